/*
 * Enumerations naming internal test kinds, adapter kinds and connection requirements for sequencer
 * nodes.
 */
namespace Welvitor.Sequencer
{
	internal enum InternalTestTypes
	{
		Dialup, 
		Disconnect,
		Wait
	}

}

namespace Welvitor.Sequencer
{
	public enum AdapterTypes
	{
		Dialup,
		Nic
	}

	public enum ConnectRequirements
	{
		Required,
		Disallowed,
		DontCare
	}

}
