using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace Welvitor.Sequencer.Tests
{
	/// <summary>
	/// Under dotnet test the executable is the SDK's test host, so the Sequencer folder is found
	/// through PathDetection's registry route: its value points at the test output's Sequencer
	/// folder before WamsRuntimeManager is first touched. The tests run in a folder of their own.
	/// </summary>
	public class SequencerFixture : IDisposable
	{
		private string sequencerKey;
		private string workFolder;

		public SequencerFixture()
		{
			sequencerKey = (string)typeof(PathDetection)
				.GetField("SequencerKey", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			// CodeBase, not Location: the runner shadow-copies the test assembly
			string output = Path.GetDirectoryName(new Uri(typeof(SequencerFixture).Assembly.CodeBase).LocalPath);

			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(sequencerKey))
				key.SetValue("Resources", Path.Combine(output, "Sequencer"));

			workFolder = Path.Combine(Path.GetTempPath(), "sequencer-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(workFolder);
			Directory.SetCurrentDirectory(workFolder);
		}

		public void Dispose()
		{
			Registry.LocalMachine.DeleteSubKeyTree(sequencerKey, false);
			Directory.SetCurrentDirectory(Path.GetTempPath());
			Directory.Delete(workFolder, true);
		}
	}

	[CollectionDefinition("Sequencer")]
	public class SequencerCollection : ICollectionFixture<SequencerFixture>
	{
	}

	/// <summary>
	/// Records each event a client receives, one line each
	/// </summary>
	public class RecordingClient : IProbeClient
	{
		public readonly List<string> Events = new List<string>();
		public readonly ManualResetEvent Complete = new ManualResetEvent(false);

		public void ReceiveWamsTestStart(string logFile) { Add("start " + logFile); }
		public void ReceiveWamsMessage(string logFile, string message) { Add("message " + logFile + " " + message); }
		public void ReceiveWamsTestResult(string logFile, int errorCode, string message) { Add("result " + logFile + " " + errorCode + " " + message); }
		public void ReceiveWamsLog(string logFile, string log) { Add("log " + logFile + " " + log.Replace("\r", "")); }
		public void ReceiveWamsTestsComplete() { Add("complete"); Complete.Set(); }

		public List<string> Snapshot()
		{
			lock (Events)
				return new List<string>(Events);
		}

		/// <summary>
		/// Waits until an event equal to the given one has arrived
		/// </summary>
		public bool WaitFor(string expected, int seconds)
		{
			for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(50))
				if (Snapshot().Contains(expected))
					return true;
			return false;
		}

		private void Add(string text)
		{
			lock (Events)
				Events.Add(text);
		}
	}
}
