using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Welvitor.Sequencer.Tests
{
	/// <summary>
	/// The collection shares SequencerFixture, and xUnit runs one collection's tests one after
	/// another; this matters because the fixture sets a process-wide current folder and registry
	/// value.
	/// </summary>
	[Collection("Sequencer")]
	public class SequencerTests
	{
		private const string ShellTest = "ShellTest.sh";

		private static SystemItemNode Group(SystemNodeTypes type, string label, int runTimes, params BaseItemNode[] children)
		{
			SystemItemNode node = new SystemItemNode(type.ToString(), label, "1", runTimes, 0, type);
			node.Add(new RuntimePropertyBase[0]);
			node.Add(children);
			return node;
		}

		/// <summary>
		/// runTimes and waitTime let tests loop a step; StopEndsARecord passes int.MaxValue for a
		/// step that runs until stopped.
		/// </summary>
		private static ExternalNodeType Step(string label, int runTimes, int waitTime, ConnectRequirements dependency)
		{
			ExternalNodeType step = new ExternalNodeType("SHELL", label, "1", runTimes, waitTime, dependency);
			CommandLine commandLine = new CommandLine("SHELL");
			commandLine.Executable = ShellTest;
			commandLine.CommandArgs = new string[] { "$Name" };
			step.CommandLine = commandLine;
			step.Add(new RuntimePropertyBase[0]);
			return step;
		}

		private static ExternalNodeType Step(string label)
		{
			return Step(label, 1, 0, ConnectRequirements.DontCare);
		}

		private static InternalNodeType Internal(string testType, string label)
		{
			return new InternalNodeType(testType, label, "1", 1, 0, ConnectRequirements.DontCare);
		}

		/// <summary>
		/// A device dialling through the stand-in modem, once more when a dial fails; with no
		/// Timeout it waits without limit
		/// </summary>
		private static SystemItemNode Modem(string label, string phoneNumber, params BaseItemNode[] children)
		{
			SystemItemNode device = new SystemItemNode("DEVICE", label, "1", 1, 0, SystemNodeTypes.Device);
			device.Add(new RuntimePropertyBase[] {
				new RuntimeBoolProperty("DialupAdapter", true),
				new RuntimeEnumProperty("Interface", "Modem"),
				new RuntimeStringProperty("PhoneNumber", phoneNumber),
				new RuntimeStringProperty("Username", "user"),
				new RuntimeStringProperty("Password", "secret"),
				new RuntimeIntegerProperty("Retries", 1),
				new RuntimeBoolProperty("CloseConnection", true) });
			device.Add(children);
			return device;
		}

		private static LocalProbeLink Bind(RecordingClient client, params BaseItemNode[] devices)
		{
			LocalProbeLink link = new LocalProbeLink(client);
			link.BindToProbe();
			link.TransferSettings(Group(SystemNodeTypes.Root, "Root", 1,
				Group(SystemNodeTypes.Model, "Model", 1, devices)));
			return link;
		}

		/// <summary>
		/// Records a tree Root, Model, the given devices, and returns what the client received
		/// </summary>
		private static List<string> Record(params BaseItemNode[] devices)
		{
			RecordingClient client = new RecordingClient();
			LocalProbeLink link = Bind(client, devices);
			link.Record();
			// Bounded at 60 seconds, so a hung sequencer fails the test instead of blocking the
			// run.
			Assert.True(client.Complete.WaitOne(60000), "tests-complete did not arrive");
			link.DisconnectFromProbe();
			return client.Snapshot();
		}

		[Fact]
		public void RecordReportsStartLogResultThenComplete()
		{
			// A device-free group reports nothing of its own; only its step's start, log (its one
			// argument), result 0 SUCCESS and the final complete appear.
			List<string> events = Record(Group(SystemNodeTypes.DeviceFree, "Device", 1, Step("Step")));

			Assert.Equal(new[] { "start Step", "log Step Step\n", "result Step 0 SUCCESS", "complete" }, events);

			// A Persistent node builds too, and the model passes over it
			events = Record(Group(SystemNodeTypes.Persistent, "Persistent", 1, Step("Kept")),
				Group(SystemNodeTypes.DeviceFree, "Device", 1, Step("Step")));
			// The Persistent group's step "Kept" adds no events, so the list is unchanged.
			Assert.Equal(new[] { "start Step", "log Step Step\n", "result Step 0 SUCCESS", "complete" }, events);
		}

		[Fact]
		public void ExternalStepBuildsCommandLineAndCommandFile()
		{
			ExternalNodeType step = Step("Cmd");
			// Traced: "-s Text" gives "-s" and the trimmed "hello world", Flag gives "1", Count
			// "7", Ratio "2.5", Choice "B". "-b Blank" drops out because Blank is only spaces; "-t
			// " becomes "-t", $Type becomes "SHELL", $Unknown vanishes, and "/x" and "Other" stay
			// as written.
			step.CommandLine.CommandArgs = new string[] { "$Name", "$Name.cmd", "$GPSLATLON", "-s Text", "Flag",
				"Count", "Ratio", "Choice", "-b Blank", "/x", "-t ", "$Type", "$Unknown", "Other" };
			step.CommandLine.CommandFileName = "$Name.cmd";
			step.CommandLine.CommandFileArgs = new string[] { "Count", "$Name", "Text" };
			// Piped arguments form one line joined by "|" with a trailing "|": the literal "a" and
			// Count give "a|7|".
			step.CommandLine.CommandFilePipedArguments = new string[] { "a", "Count" };
			step.Add(new RuntimePropertyBase[] {
				new RuntimeStringProperty("Text", " hello world "),
				new RuntimeBoolProperty("Flag", true),
				new RuntimeIntegerProperty("Count", 7),
				new RuntimeFloatProperty("Ratio", 2.5f),
				new RuntimeEnumProperty("Choice", "B"),
				new RuntimeStringProperty("Blank", "  ") });

			RecordingClient client = new RecordingClient();
			LocalProbeLink link = Bind(client, Group(SystemNodeTypes.DeviceFree, "Device", 1, step));
			// Longitude -122.5 and latitude 47.25 make $GPSLATLON expand to "47.25,-122.5".
			link.SetLongLatt("-122.5", "47.25");
			link.Record();
			Assert.True(client.Complete.WaitOne(60000));

			string args = "Cmd\nCmd.cmd\n47.25,-122.5\n-s\nhello world\n1\n7\n2.5\nB\n/x\n-t\nSHELL\nOther\n";
			string file = "7\nCmd\nhello world\na|7|\n";
			// The script writes the arguments and then the command file, so the log is their
			// concatenation.
			Assert.Contains("log Cmd " + args + file, client.Snapshot());
			Assert.Contains("result Cmd 0 SUCCESS", client.Snapshot());
		}

		[Fact]
		public void StepWithNoArgumentsRunsItsProgram()
		{
			ExternalNodeType step = Step("Bare");
			step.CommandLine.CommandArgs = new string[0];

			RecordingClient client = new RecordingClient();
			LocalProbeLink link = new LocalProbeLink(client);
			link.BindToProbe();
			// ExecuteSingle needs no TransferSettings beforehand.
			link.ExecuteSingle(Group(SystemNodeTypes.DeviceFree, "Device", 1, step));

			// Without a label argument the program writes ".log"
			Assert.Equal(new[] { "start Bare" }, client.Snapshot());
			// Relative to the fixture's work folder, which is the current directory.
			Assert.True(File.Exists(".log"));
		}

		[Fact]
		public void ParallelGroupRunsEachChildRunTimes()
		{
			List<string> events = Record(Group(SystemNodeTypes.DeviceFree, "Device", 1,
				Group(SystemNodeTypes.Parallel, "Parallel", 2, Step("P1"), Step("P2"))));

			// Only counts are checked, not the order of the two children.
			Assert.Equal(2, events.Count(e => e == "start P1"));
			Assert.Equal(2, events.Count(e => e == "start P2"));
		}

		[Fact]
		public void SerialGroupRunsChildrenInOrderRunTimes()
		{
			List<string> events = Record(Group(SystemNodeTypes.DeviceFree, "Device", 1,
				Group(SystemNodeTypes.Serial, "Serial", 2, Step("A"), Step("B"))));

			// The serial group finishes A then B before starting the next round.
			Assert.Equal(new[] { "start A", "start B", "start A", "start B" }, events.Where(e => e.StartsWith("start")));
		}

		[Fact]
		public void WaitTimerReportsItsStart()
		{
			List<string> events = Record(Group(SystemNodeTypes.DeviceFree, "Device", 1, Internal("WAIT_TIMER", "Wait")));

			// A wait timer reports only its start: no log and no result.
			Assert.Equal(new[] { "start Wait", "complete" }, events);
		}

		[Fact]
		public void DialupTestConnectsAndDisconnectTestHangsUp()
		{
			// A culture whose decimal separator is a comma must not add fields to the logs
			List<string> events;
			// This affects threads started afterwards; a comma decimal would split a number into
			// two fields and change the 17-field count below. The finally block restores it for
			// the other tests.
			CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
			try
			{
				events = Record(Modem("Modem", "5551234",
					Internal("DIALUP_TEST", "Dial"), Internal("DISCONNECT_TEST", "Hang")));
			}
			finally
			{
				CultureInfo.DefaultThreadCurrentCulture = null;
			}

			string dialLog = events.Single(e => e.StartsWith("log Dial "));
			Assert.StartsWith("log Dial DIALUP_TEST,1,Dial,", dialLog);
			Assert.DoesNotContain("0.0.0.0", dialLog);
			Assert.Equal(17, dialLog.Split(',').Length);
			Assert.Contains(",0,0,,100,100,", dialLog);
			string hangLog = events.Single(e => e.StartsWith("log Hang "));
			Assert.StartsWith("log Hang DISCONNECT_TEST,1,Hang,", hangLog);
			// A hang-up row has nine comma-separated fields.
			Assert.Equal(9, hangLog.Split(',').Length);
			Assert.Equal(new[] { "start Dial", "result Dial 0 SUCCESS", "start Hang", "result Hang 0 SUCCESS", "complete" },
				events.Where(e => !e.StartsWith("log ")));
		}

		[Fact]
		public void FailedDialSkipsTheRestOfThePassAndRequiredSteps()
		{
			// Neither "no number" nor "none" contains a digit, so both dials fail.
			List<string> events = Record(
				Modem("Modem", "no number", Internal("DIALUP_TEST", "Dial"), Step("After")),
				Modem("Modem2", "none", Step("Needs", 1, 0, ConnectRequirements.Required)));

			Assert.Contains("result Dial 2 DIALUP_TEST failed. RAS error = 678", events);
			// Two attempts (one retry), in the same fields as a connected dial's row
			string dialLog = events.Single(e => e.StartsWith("log Dial "));
			Assert.Equal(17, dialLog.Split(',').Length);
			Assert.EndsWith(",2,1,DIALUP_TEST failed. RAS error = 678,200,-Infinity,-Infinity,-Infinity,-Infinity,-Infinity,0.0.0.0\n",
				dialLog);
			// After follows the failed dial in the same pass, so it never starts.
			Assert.DoesNotContain("start After", events);
			// Modem2 has no dial step; its Required step tries to connect itself, fails, and gets
			// only these two messages, with no start or result.
			Assert.Equal(new[] { "message Needs Connecting ...", "message Needs Connect FAILED - Skipping test" },
				events.Where(e => e.Contains("Needs")));
		}

		[Fact]
		public void ExecuteSingleRunsOneStepAgainWithItsProperties()
		{
			ExternalNodeType step = Step("Single");
			step.CommandLine.CommandArgs = new string[] { "$Name", "$Name.cmd" };
			step.CommandLine.CommandFileName = "$Name.cmd";
			step.CommandLine.CommandFileArgs = new string[] { "Count" };
			step.Add(new RuntimePropertyBase[] { new RuntimeIntegerProperty("Count", 7) });
			SystemItemNode device = Group(SystemNodeTypes.DeviceFree, "Device", 1, step);

			RecordingClient client = new RecordingClient();
			LocalProbeLink link = new LocalProbeLink(client);
			link.BindToProbe();
			link.ExecuteSingle(device);
			// A second run of the same tree must repeat the same events, with the properties still
			// applied.
			link.ExecuteSingle(device);

			string[] once = { "start Single", "log Single Single\nSingle.cmd\n7\n", "result Single 0 SUCCESS" };
			// Checked right after the calls with no wait, so ExecuteSingle's events have all
			// arrived when it returns.
			Assert.Equal(once.Concat(once), client.Snapshot());
		}

		[Fact]
		public void ErrFileWithoutCodeIsNeitherSentNorDeleted()
		{
			ExternalNodeType step = Step("NoCode");
			step.CommandLine.Executable = "Missing.sh";
			// A pre-written .err with text but no code must be left alone, and no result event
			// sent.
			File.WriteAllText("NoCode.err", "SUCCESS");

			RecordingClient client = new RecordingClient();
			LocalProbeLink link = new LocalProbeLink(client);
			link.BindToProbe();
			link.ExecuteSingle(Group(SystemNodeTypes.DeviceFree, "Device", 1, step));

			Assert.Equal(new[] { "start NoCode" }, client.Snapshot());
			Assert.Equal("SUCCESS", File.ReadAllText("NoCode.err"));
		}

		[Fact]
		public void RecordOfGroupsWithoutChildrenCompletes()
		{
			RecordingClient client = new RecordingClient();
			LocalProbeLink link = new LocalProbeLink(client);
			link.BindToProbe();
			// Nothing is added to this root: it has neither properties nor children.
			link.TransferSettings(new SystemItemNode("Root", "Root", "1", 1, 0, SystemNodeTypes.Root));
			link.Record();
			Assert.True(client.Complete.WaitOne(30000), "a root without children did not complete");

			SystemItemNode model = new SystemItemNode("Model", "Model", "1", 1, 0, SystemNodeTypes.Model);
			model.Add(new RuntimePropertyBase[0]);
			// The event is still set from the first record and would otherwise pass at once.
			client.Complete.Reset();
			link.TransferSettings(Group(SystemNodeTypes.Root, "Root", 1, model));
			link.Record();
			Assert.True(client.Complete.WaitOne(30000), "a model without children did not complete");
			// The run thread ends just after tests-complete; Pause and Continue come once it has
			Thread.Sleep(1000);
			// Neither call may throw or hang once the run has ended.
			link.Pause();
			link.Continue();
		}

		[Fact]
		public void StopEndsARecord()
		{
			RecordingClient client = new RecordingClient();
			LocalProbeLink link = Bind(client, Group(SystemNodeTypes.DeviceFree, "Device", 1,
				Step("Forever", int.MaxValue, 1, ConnectRequirements.DontCare)));
			link.Record();
			// WaitFor polls every 50 ms, so Stop comes only after the endless step has started.
			Assert.True(client.WaitFor("start Forever", 30));

			link.Stop();

			// Tests-complete is still sent after a stop.
			Assert.True(client.Complete.WaitOne(30000), "the record did not end");
		}

		[Fact]
		public void PauseHoldsARecordAndContinueResumesIt()
		{
			RecordingClient client = new RecordingClient();
			// A device with nothing added comes first; the run must pass over it to reach Loop.
			LocalProbeLink link = Bind(client, new SystemItemNode("DEVICE", "Empty", "1", 1, 0, SystemNodeTypes.DeviceFree),
				Group(SystemNodeTypes.DeviceFree, "Device", 1, Step("Loop", 4, 1, ConnectRequirements.DontCare)));
			link.Record();
			// Paused once the first run has ended, while the step waits before the next
			Assert.True(client.WaitFor("result Loop 0 SUCCESS", 30));

			link.Pause();
			// Counted once paused; after sleeping longer than the one-unit wait, the count must be
			// unchanged.
			int starts = client.Snapshot().Count(e => e == "start Loop");
			Thread.Sleep(4000);
			Assert.Equal(starts, client.Snapshot().Count(e => e == "start Loop"));

			link.Continue();
			Assert.True(client.Complete.WaitOne(60000), "the record did not go on");
			// All four runs happen after Continue, so none was lost while paused.
			Assert.Equal(4, client.Snapshot().Count(e => e == "start Loop"));
		}

		[Fact]
		public void GetNetworkConnectionsListsThisMachinesInterfaces()
		{
			string dialup, nic;
			new LocalProbeLink(new RecordingClient()).GetNetworkConnections(out dialup, out nic);

			// Both lists are split on CR and LF, dropping empty entries.
			string[] listed = (dialup + "\n" + nic).Split(new[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
			// On Linux, /sys/class/net has one entry per interface; both sides are sorted before
			// comparing.
			string[] present = Directory.GetDirectories("/sys/class/net").Select(Path.GetFileName).ToArray();
			Assert.Equal(present.OrderBy(n => n), listed.OrderBy(n => n));
		}
	}
}
