/*
 * Kinds of runtime nodes, used by parents to pick which children to start.
 */
namespace Welvitor.Sequencer
{
	internal enum NodeTypes
	{
		Root,
		Model,
		Persistent,
		Device,
		Parallel,
		Serial,
		External,
		Internal,
	}
}

// End of file
