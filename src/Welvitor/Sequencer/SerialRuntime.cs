namespace Welvitor.Sequencer
{
	internal class SerialRuntime : WamsRuntimeNodeBase
	{
		//*********************************************************************
		//
		// internal methods
		//
		//*********************************************************************

		internal SerialRuntime(string testType, string label, int runTimes, int waitTime,
			ConnectRequirements connectInfo)
			: base(testType, label, NodeTypes.Serial, runTimes, waitTime, connectInfo)
		{
		}

		internal override void Start()
		{
			// Fewer than one run or no children means nothing starts, including base.Start().
			if (RunTimes < 1 || Children == null) return; // exit!

			base.Start();

			for (int cntLoop = 0; ; )
			{
				// One child after another, in list order
				foreach (WamsRuntimeNodeBase child in Children)
				{
					child.Start();
					if (IsAborting) return; // exit!
				}

				if (RunTimes != int.MaxValue)
				{
					cntLoop++;
					if (cntLoop >= RunTimes) break; //break
				}

				// The wait comes between rounds only
				if (!Wait()) return; // exit!
			}
		}
	}
}
