using System;

namespace Welvitor.Sequencer
{
	public enum SystemNodeTypes
	{
		Root,
		Model,
		Persistent,
		Device,
		/// <summary>
		/// DeviceFree is built as a device runtime with its DeviceFree flag set.
		/// </summary>
		DeviceFree, // one "device" for both dialup and nics
		Parallel,
		Serial,
	}

	public enum RuntimePropertyTypes
	{
		String,
		Bool,
		Integer,
		Float,
		Enum
	}
}
