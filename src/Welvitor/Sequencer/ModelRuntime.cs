/*
 * Runs a model node by starting its device, parallel and serial children in order, one round after
 * another. It repeats for RunTimes rounds, or without end when RunTimes is int.MaxValue, and calls
 * the base Wait between rounds. It stops early on abort or when Wait returns false. Pause and
 * Continue pass down to every child after the base call.
 */
namespace Welvitor.Sequencer
{
	internal class ModelRuntime : WamsRuntimeNodeBase
	{
		//*********************************************************************
		//
		// internal methods
		//
		//*********************************************************************

		internal ModelRuntime(string testType, string label, int runTimes, int waitTime,
			ConnectRequirements connectInfo)
			: base(testType, label, NodeTypes.Model, runTimes, waitTime, connectInfo)
		{

		}

		internal override void AfterCreate()
		{
			foreach(RuntimePropertyBase property in PropertyList)
			{
				switch (property.VariableName)
				{

					case "FirehunterFolder":
						break;

					case "Latitude":
						break;

					case "Longitude":
						break;

					case "FH_Export":
						break;

					case "LAN_IP_Address":
						break;

					case "FH_Host":
						break;

					case "FH_Username":
						break;

					case "FH_Password":
						break;

					case "FH_Directory":
						break;

					case "FH_Export_Prefix":
						break;

					case "FH_DeleteTempFtpFile":
						break;

				}
			}
		}

		internal override void Start()
		{
			// Zero runs or no children means nothing is started, not even the base Start.
			if (RunTimes == 0 || Children == null) return; // exit!

			base.Start();

			for (int cntLoop = 0; ;)
			{
				foreach (WamsRuntimeNodeBase child in Children)
				{
					// Any other node type, such as Persistent, is passed over.
					switch (child.NodeType)
					{
						case NodeTypes.Device:
						case NodeTypes.Parallel:
						case NodeTypes.Serial:
							child.Start();
							if (IsAborting) return; // exit!
							break;
					}
				}

				if (IsAborting) return; // exit!
				if (!Wait()) return; // exit!
				
				// int.MaxValue marks endless repetition, so the counter is never advanced; for
				// example, RunTimes 3 leaves after the third round's Wait.
				if (RunTimes != int.MaxValue)
				{
					cntLoop++;
					if (cntLoop == RunTimes) break;
				}
			}
		}

		internal override void Pause()
		{
			base.Pause();
			if (Children != null)
				foreach (WamsRuntimeNodeBase child in Children)
					child.Pause();
		}

		internal override void Continue()
		{
			base.Continue();
			if (Children != null)
				foreach (WamsRuntimeNodeBase child in Children)
					child.Continue();
		}			

	}
}
