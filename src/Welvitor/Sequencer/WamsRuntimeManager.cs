/*
 * Static entry point that turns an item tree into runtime nodes and drives them. BuildTree must
 * run first to set the root that Record, Stop, Pause and Continue act on, and ExecuteSingle runs
 * one test under a temporary device. Paths are resolved once by the static constructor, and
 * neither Record nor ExecuteSingle starts tests when no test path was found. Nodes reach the sink
 * stored by the last BuildTree or ExecuteSingle through Caller, and GPS values are shared under a
 * lock.
 */
using System;
using DIALUP2Lib;

namespace Welvitor.Sequencer
{
	public class WamsRuntimeManager
	{
		static DeviceRuntime _singleTest = null;
		static ProbeSinkBase _caller = null;
		static RootRuntime _root = null;
		
		/// <summary>
		/// These are null when path detection fails; the readonly fields are filled through out
		/// arguments in the static constructor.
		/// </summary>
		static readonly string _firehunterPath = null;
		static readonly string _shellTestPath = null;
		static readonly string _resourcePath = null;

		/// <summary>
		/// Positions start as "0" until SetGPSPosition replaces them.
		/// </summary>
		static string _longitude = "0";
		static string _lattitude = "0";

		static WamsRuntimeManager()
		{
			PathDetection.SetPaths(out _shellTestPath, out _resourcePath, out _firehunterPath);
		}

		public static void BuildTree(BaseItemNode itemList, ProbeSinkBase caller)
		{
			// The sink is stored even when the item is rejected below, and a rejected item also
			// leaves any previous root in place.
			_caller = caller;

			SystemItemNode systemItem = itemList as SystemItemNode;
			if (systemItem == null || systemItem.SystemNodeType != SystemNodeTypes.Root)
				return; // exit!

			_root = (RootRuntime)CreateNode(itemList, null);

			if (itemList.Children != null)
				_root.Children = IterateBuildTree(itemList, null);
		}

		private static WamsRuntimeNodeBase[] IterateBuildTree(BaseItemNode itemList, 
			DeviceRuntime device)
		{
			WamsRuntimeNodeBase[] nodeList = new WamsRuntimeNodeBase[itemList.Children.Length];
			int newIndex = 0;

			foreach (BaseItemNode child in itemList.Children)
			{
				nodeList[newIndex] = CreateNode(child, device);

				// A device node becomes the device for its own subtree and for every later
				// sibling; for example, children [Device A, Dialup, Device B, Disconnect] give the
				// dialup test device A and the disconnect test device B.
				if (nodeList[newIndex].NodeType == NodeTypes.Device)
					device = (DeviceRuntime)nodeList[newIndex];

				if (child.Children != null)
					nodeList[newIndex].Children = IterateBuildTree(child, device);

				newIndex++;
			}

			return nodeList;
		}

		private static WamsRuntimeNodeBase CreateNode(BaseItemNode node, DeviceRuntime device)
		{
			WamsRuntimeNodeBase newNode = null;

			SystemItemNode systemItem = node as SystemItemNode;
			InternalNodeType internalNode = node as InternalNodeType;
			ExternalNodeType externNode = node as ExternalNodeType;

			// Unmatched internal types leave newNode null, and the property or AfterCreate step
			// then throws.
			if (systemItem != null)
			{
				switch (systemItem.SystemNodeType)
				{
					case SystemNodeTypes.Root:
						newNode = new RootRuntime
							(node.TestType, node.Label, node.RunTimes, node.WaitTime, node.Dependency);
						break;
					case SystemNodeTypes.Model:
						newNode = new ModelRuntime
							(node.TestType, node.Label, node.RunTimes, node.WaitTime, node.Dependency);
						break;
					case SystemNodeTypes.Persistent:
						// A plain node: no runtime runs its children, and its parents pass over it
						newNode = new WamsRuntimeNodeBase
							(node.TestType, node.Label, NodeTypes.Persistent, node.RunTimes, node.WaitTime, node.Dependency);
						break;
					case SystemNodeTypes.Device:
						newNode = new DeviceRuntime
							(node.TestType, node.Label, node.RunTimes, node.WaitTime, node.Dependency);
						break;
					case SystemNodeTypes.DeviceFree:
						newNode = new DeviceRuntime
							(node.TestType, node.Label, node.RunTimes, node.WaitTime, node.Dependency);
						((DeviceRuntime)newNode).DeviceFree = true;
						break;
					case SystemNodeTypes.Parallel:
						newNode = new ParallelRuntime
							(node.TestType, node.Label, node.RunTimes, node.WaitTime, node.Dependency);
						break;
					case SystemNodeTypes.Serial:
						newNode = new SerialRuntime
							(node.TestType, node.Label, node.RunTimes, node.WaitTime, node.Dependency);
						break;
				}
			}
			else if (internalNode != null)
			{
				switch (internalNode.TestType)
				{
					// Test type strings are matched exactly, including case.
					case "DIALUP_TEST":
						newNode = new DialupTest
							(node.TestType, node.Label, node.RunTimes, node.WaitTime, node.Dependency, device);
						break;
					case "DISCONNECT_TEST":
						newNode = new DisconnectTest
							(node.TestType, node.Label, node.RunTimes, node.WaitTime, node.Dependency, device);
						break;
					case "WAIT_TIMER":
						newNode = new Wait(node.TestType, node.Label, node.WaitTime);
						break;
				}
			}
			else if (externNode != null)
			{
				newNode = new ExternalRuntime
					(node.TestType, node.Label, node.RunTimes, node.WaitTime, node.Dependency, device);
				((ExternalRuntime)newNode).CommandLine = externNode.CommandLine;
			}

			if (node.PropertyList != null)
			{
				// The runtime node shares the item's property list, so building twice from one
				// item keeps the properties.
				newNode.PropertyList = node.PropertyList;
			}

			// AfterCreate runs after the property list is attached, so nodes can read their
			// settings, such as a parallel node's RepeatDelay.
			newNode.AfterCreate();
			return newNode;
		}


		public static void ExecuteSingle(BaseItemNode item, ProbeSinkBase caller)
		{
			_caller = caller;

			SystemItemNode systemItem = item as SystemItemNode;
			if (systemItem == null) return; // exit! can't happen
			if (systemItem.Children == null) return; // exit! no children

			// The wrapper runs once with no wait, and only the item's first child is built under
			// it.
			_singleTest = new DeviceRuntime
				(systemItem.TestType, systemItem.Label, 1, 0,systemItem.Dependency);

			if (systemItem.SystemNodeType == SystemNodeTypes.DeviceFree) 
				_singleTest.DeviceFree = true;

			WamsRuntimeNodeBase[] nb = new WamsRuntimeNodeBase[1];
			nb[0] = CreateNode(item.Children[0], _singleTest);
			_singleTest.Children = nb;

			// Without a test path the wrapper is built but not started, and it stays in
			// _singleTest.
			if (_shellTestPath == null)
				return;

			_singleTest.Start();
			// After Start returns, the temporary tree is released.
			_singleTest.Children = null;
			_singleTest = null;
		}



		public static void Record()
		{
			if (_shellTestPath == null) return; // exit!

			_root.Start();
		}

		public static void Stop()
		{
			_root.Stop();
		}

		public static void Pause()
		{
			_root.Pause();
		}

		public static void Continue()
		{
			_root.Continue();
		}

		public static void GetNetworkConnections(out string dialup, out string nic)
		{
			DATASERVER2Lib.DataEngine3Class engine = new DATASERVER2Lib.DataEngine3Class();
			Int32 dev;

			nic = dialup = null;
			// The dialup list arrives through nic first and is trimmed into dialup before nic is
			// reused for the network card list; the device counts are discarded.
			engine.GetDialupEntries(out nic, out dev);
			dialup = nic.Trim();

			engine.GetNICEntries(out nic, out dev);
			nic = nic.Trim();
		}

		internal static void SetGPSPosition(string longitude, string lattitude)
		{
			// must lock to prevent memory tear
			lock (typeof(WamsRuntimeManager))
			{
				// Both values change under one lock, so a reader never pairs a new longitude with
				// an old latitude.
				_longitude = longitude.Trim();
				_lattitude = lattitude.Trim();
			}
		}

		internal static void GetGPSPosition(out string longitude, out string lattitude)
		{
			// must lock to prevent memory tear
			lock (typeof(WamsRuntimeManager))
			{
				longitude = _longitude;
				lattitude = _lattitude;
			}
		}

		internal static ProbeSinkBase Caller { get { return _caller; } }
		internal static string FirehunterPath { get { return _firehunterPath; } }
		internal static string ShellTestPath { get { return _shellTestPath;} }

	}
}
