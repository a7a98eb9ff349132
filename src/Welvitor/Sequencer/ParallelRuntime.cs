/*
 * Runs all children of a parallel node at once, each child's Start on its own asynchronous
 * delegate call, and waits for all of them before a round ends. Rounds repeat RunTimes times, or
 * endlessly at int.MaxValue, with the base Wait between rounds. The RepeatDelay property, read in
 * AfterCreate, sets a minimum time from the start of one round to the start of the next. That time
 * is slept in one-second steps so an abort is noticed.
 */
using System;
using System.Threading;

namespace Welvitor.Sequencer
{
	internal class ParallelRuntime : WamsRuntimeNodeBase
	{
		//*********************************************************************
		//
		// internal data-members
		//
		//*********************************************************************

		private long repeatDelay = 0;

		//*********************************************************************
		//
		// internal methods
		//
		//*********************************************************************

		internal ParallelRuntime(string testType, string label, int runTimes, int waitTime,
			ConnectRequirements connectInfo)
			: base(testType, label, NodeTypes.Parallel, runTimes, waitTime, connectInfo)
		{
		}

		internal override void AfterCreate()
		{
			foreach (RuntimePropertyBase property in PropertyList)
			{
				switch (property.VariableName)
				{
					case "RepeatDelay":
						// RepeatDelay is given in seconds and stored in milliseconds, so 5 becomes
						// 5000.
						repeatDelay = ((RuntimeIntegerProperty)property).Value * 1000L;
						break;
				}
			}
		}

		private class TestClass
		{
			internal void Execute(WamsRuntimeNodeBase node)
			{
				node.Start();
			}
		}

		internal delegate void TestThread(WamsRuntimeNodeBase node);

		internal override void Start()
		{
			if (RunTimes < 1 || Children == null) return; // exit!

			base.Start();

			TestClass tc = new TestClass();
			TestThread[] testThreads = new TestThread[Children.Length];

			// make delegates
			for (int cntMem = 0; cntMem < testThreads.Length; cntMem++)
				testThreads[cntMem] = new TestThread(tc.Execute);

			WaitHandle[] waitHandles = new WaitHandle[Children.Length];
			object[] states = new object[Children.Length];

			for (int cntLoop = 0; ; )
			{
				DateTime dt = DateTime.Now;
				IAsyncResult asyncResult = null;

				// Initiate the asynchronous call.
				for (int cntMem = 0; cntMem < testThreads.Length; cntMem++)
				{
					asyncResult = testThreads[cntMem].BeginInvoke(Children[cntMem], null, null);
					waitHandles[cntMem] = asyncResult.AsyncWaitHandle;
					states[cntMem] = asyncResult;
					Thread.Sleep(0); // yield to give the thread a chance to go
				}

				// Wait for the WaitHandle to become signaled by waiting for all threads
				WaitHandle.WaitAll(waitHandles);

				// Signal all threads are done, and free each round's wait handles
				for (int cntMem = 0; cntMem < testThreads.Length; cntMem++)
				{
					// EndInvoke rethrows an exception thrown by a child's Start, which ends this
					// round and this node's Start.
					testThreads[cntMem].EndInvoke((IAsyncResult)(states[cntMem]));
					waitHandles[cntMem].Close();
				}

				if (IsAborting) return; // exit!
				if (!Wait()) return; // exit!

				if (RunTimes != int.MaxValue)
				{
					cntLoop++;
					// The count check comes before the delay, so no delay follows the last round.
					if (cntLoop >= RunTimes) break; //break
				}

				TimeSpan ts = DateTime.Now - dt;
				long ms = ts.Ticks / TimeSpan.TicksPerMillisecond;
				// Example: a RepeatDelay of 5 s and a 1200 ms round leave 3800 ms, slept as three
				// 1000 ms steps and then 800 ms.
				if (ms < repeatDelay)
				{
					ms = repeatDelay - ms;
					bool rc = false;
					while (ms >= 1000)
					{
						Thread.Sleep(1000);
						ms -= 1000;
						if (IsAborting)
						{ 
							rc = true;
							break;
						}
					}
					if (rc) return; // exit!

					Thread.Sleep((int)ms);
					if (IsAborting) break;
				}
			}
		}
	}
}
