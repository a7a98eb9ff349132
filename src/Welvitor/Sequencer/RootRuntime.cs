/*
 * Runs the test tree's root on a dedicated thread so Start returns at once, then lets callers
 * pause, resume and stop that thread. syncEvent is reset while the thread is being launched, so
 * OnStop waits until Start has finished creating and starting it.
 */
using System.Threading;

namespace Welvitor.Sequencer
{
	internal class RootRuntime : WamsRuntimeNodeBase
	{
		//*********************************************************************
		//
		// private data-members
		//
		//*********************************************************************

		private Thread runLoop = null;
		private ManualResetEvent syncEvent = new ManualResetEvent(true);

		//*********************************************************************
		//
		// internal methods
		//
		//*********************************************************************

		internal RootRuntime(string testType, string label, int runTimes, int waitTime,
			ConnectRequirements connectInfo)
			: base(testType, label, NodeTypes.Root, runTimes, waitTime, connectInfo)
		{ 

		}

		internal override void Start()
		{
			base.Start();

			// Reset before the thread exists and Set after it starts, so OnStop blocks across the
			// whole launch.
			syncEvent.Reset();

			runLoop = new Thread(new ThreadStart(RunLoop));

			runLoop.Start();
			syncEvent.Set();
		}

		protected override void OnStop()
		{
			syncEvent.WaitOne();
		}

		internal override void Pause()
		{
			base.Pause();

			lock (this)
			{
				// A finished thread is dropped here, so a later Continue does nothing.
				if (runLoop == null || runLoop.IsAlive == false)
				{
					runLoop = null;
					return;
				}
			}

			// Thread.Suspend freezes the run loop wherever it is, and Continue resumes it.
			runLoop.Suspend();
		}

		internal override void Continue()
		{
			base.Continue();

			lock (this)
			{
				if (runLoop != null && runLoop.IsAlive)
					runLoop.Resume();
			}
		}

		/// <summary>
		/// Runs only the first child, if any; the completion event is sent only when that child
		/// returns normally.
		/// </summary>
		private void RunLoop()
		{
			try
			{
				if (Children != null && Children.Length > 0)
					Children[0].Start();
				WamsRuntimeManager.Caller.SendWamsTestsComplete();
			}
			catch (ThreadAbortException)
			{
			}
		}
	}
}
