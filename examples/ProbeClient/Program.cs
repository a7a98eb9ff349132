/*
 * Builds a small test tree in code, hands it to the sequencer through LocalProbeLink, and prints
 * each callback the sequencer makes on this IProbeClient as one console line tagged with the
 * step's label. Main binds, sets the coordinates, lists the network interfaces, transfers the tree
 * and records it. It then blocks on testsComplete until ReceiveWamsTestsComplete sets it, runs one
 * device-free group on its own, and disconnects. Group, Modem and Step are the builders: Group
 * wraps a SystemItemNode around properties and children, and Step makes a SHELL step that runs
 * ShellTest.sh with its label.
 */
using System;
using System.Threading;
using Welvitor.Sequencer;

namespace ProbeClient
{
	/// <summary>
	/// A probe client: hands the sequencer a tree of tests through LocalProbeLink and prints every
	/// event it receives, one line each, with the step's label
	/// </summary>
	public class Program : IProbeClient
	{
		/// <summary>
		/// Manual reset, so once ReceiveWamsTestsComplete sets it, it stays set; Main waits on it
		/// only once, after Record.
		/// </summary>
		private ManualResetEvent testsComplete = new ManualResetEvent(false);

		public void ReceiveWamsTestStart(string logFile)
		{
			Console.WriteLine("[{0}] start", logFile);
		}

		public void ReceiveWamsMessage(string logFile, string message)
		{
			Console.WriteLine("[{0}] message: {1}", logFile, message);
		}

		public void ReceiveWamsTestResult(string logFile, int errorCode, string message)
		{
			Console.WriteLine("[{0}] result: {1} {2}", logFile, errorCode, message);
		}

		public void ReceiveWamsLog(string logFile, string log)
		{
			// Log text can span several lines; trimming it and turning each line break into " | "
			// keeps one console line per event, so "a\r\nb\n" prints as "a | b".
			Console.WriteLine("[{0}] log: {1}", logFile, log.Trim().Replace("\r", "").Replace("\n", " | "));
		}

		public void ReceiveWamsTestsComplete()
		{
			Console.WriteLine("tests complete");
			// Releases Main, which is blocked in WaitOne after Record.
			testsComplete.Set();
		}

		public static void Main()
		{
			Program client = new Program();
			LocalProbeLink link = new LocalProbeLink(client);

			link.BindToProbe();
			// Longitude comes first, then latitude; the tests expect $GPSLATLON to expand latitude
			// first, as "37.77,-122.42" here.
			link.SetLongLatt("-122.42", "37.77");

			string dialup, nic;
			link.GetNetworkConnections(out dialup, out nic);
			// Each list holds one interface name per line; replacing the breaks joins them with
			// commas.
			Console.WriteLine("dial-up connections: {0}", dialup.Replace(Environment.NewLine, ", "));
			Console.WriteLine("network cards: {0}", nic.Replace(Environment.NewLine, ", "));

			// The tree is Root, then Model, then the Modem device; Model carries the coordinates
			// and an empty LAN_IP_Address.
			link.TransferSettings(Group(SystemNodeTypes.Root, "Root", new RuntimePropertyBase[0],
				Group(SystemNodeTypes.Model, "Model", new RuntimePropertyBase[] {
						new RuntimeStringProperty("Latitude", "37.77"),
						new RuntimeStringProperty("Longitude", "-122.42"),
						new RuntimeStringProperty("LAN_IP_Address", "") },
					Modem())));

			link.Record();
			// No timeout: if tests-complete never arrives, Main waits forever.
			client.testsComplete.WaitOne();

			// In the tests, ExecuteSingle's events have all arrived by the time it returns, so
			// disconnecting right after is fine.
			link.ExecuteSingle(Group(SystemNodeTypes.DeviceFree, "Single", new RuntimePropertyBase[0], Step("Single")));

			link.DisconnectFromProbe();
		}

		/// <summary>
		/// The device dials through its modem, then runs each kind of step
		/// </summary>
		private static SystemItemNode Modem()
		{
			// Required: in the tests, a step like this is skipped with "Connect FAILED" when the
			// device has no connection.
			ExternalNodeType transfer = Step("Transfer", ConnectRequirements.Required);
			// $Name becomes the label, and "$Name.cmd" becomes "Transfer.cmd", the command file. A
			// bare property name such as "Size" is replaced by its value, 4096.
			transfer.CommandLine.CommandArgs = new string[] { "$Name", "$Name.cmd", "$GPSLATLON", "$IPAddress", "Size", "-v" };
			transfer.CommandLine.CommandFileName = "$Name.cmd";
			transfer.CommandLine.CommandFileArgs = new string[] { "$IPAddress", "Size" };
			transfer.Add(new RuntimePropertyBase[] { new RuntimeIntegerProperty("Size", 4096) });

			return Group(SystemNodeTypes.Device, "Modem", new RuntimePropertyBase[] {
					new RuntimeBoolProperty("DialupAdapter", true),
					new RuntimeEnumProperty("Interface", "Modem"),
					new RuntimeStringProperty("PhoneNumber", "#777"),
					new RuntimeStringProperty("Username", "probe"),
					new RuntimeStringProperty("Password", "probe"),
					new RuntimeIntegerProperty("Timeout", 30),
					new RuntimeIntegerProperty("Retries", 1),
					new RuntimeBoolProperty("CloseConnection", true) },
				new InternalNodeType("DIALUP_TEST", "Dialup", "1", 1, 0, ConnectRequirements.DontCare),
				transfer,
				Group(SystemNodeTypes.Parallel, "Parallel", new RuntimePropertyBase[0], Step("Left"), Step("Right")),
				Group(SystemNodeTypes.Serial, "Serial", new RuntimePropertyBase[0], Step("First"), Step("Second")),
				new InternalNodeType("WAIT_TIMER", "Wait", "1", 1, 1, ConnectRequirements.DontCare),
				new InternalNodeType("DISCONNECT_TEST", "Disconnect", "1", 1, 0, ConnectRequirements.DontCare));
		}

		private static SystemItemNode Group(SystemNodeTypes type, string label, RuntimePropertyBase[] properties,
			params BaseItemNode[] children)
		{
			// The enum name doubles as the test type string; the group runs once with no wait.
			SystemItemNode node = new SystemItemNode(type.ToString(), label, "1", 1, 0, type);
			node.Add(properties);
			node.Add(children);
			return node;
		}

		private static ExternalNodeType Step(string label)
		{
			// DontCare: the step runs whether or not the device is connected.
			return Step(label, ConnectRequirements.DontCare);
		}

		/// <summary>
		/// An external step running the suite's test program once, with its label as argument
		/// </summary>
		private static ExternalNodeType Step(string label, ConnectRequirements dependency)
		{
			ExternalNodeType step = new ExternalNodeType("SHELL", label, "1", 1, 0, dependency);
			step.CommandLine = new CommandLine("SHELL");
			step.CommandLine.Executable = "ShellTest.sh";
			// "$Name" passes the label; the tests show ShellTest.sh echoing it into the step's
			// log.
			step.CommandLine.CommandArgs = new string[] { "$Name" };
			step.Add(new RuntimePropertyBase[0]);
			return step;
		}
	}
}
