/*
 * Plain data holders that describe a test tree before it is turned into runtime nodes.
 * BaseItemNode keeps the settings given to its constructor, plus a child array and a property
 * array attached later through the two Add overloads. The subclasses add a system node type,
 * nothing, or a CommandLine respectively.
 */
using System;

namespace Welvitor.Sequencer
{
	//
	// Base class for all other types of nodes.
	//	Contains only properties, no behavior.
	//
	public class BaseItemNode
	{
		protected BaseItemNode(string testType, string label, string version, 
			int runTimes, int waitTime, ConnectRequirements dependency)
		{
			this.testType		= testType;
			this.label			= label;
			this.version		= version;
			this.runTimes		= runTimes;
			this.waitTime		= waitTime;
			this.dependency		= dependency;
		}



		internal BaseItemNode[] Children
		{
			get {return nodeList;}
		}



		/// <summary>
		/// Replaces the whole child array rather than appending to it; children are null until this
		/// is called.
		/// </summary>
		public void Add(BaseItemNode[] children)
		{
			nodeList = children;
		}




		internal string Label
		{
			get {return label;}
		}



		/// <summary>
		/// Replaces the whole property array in the same way; PropertyList can also set it
		/// internally.
		/// </summary>
		public void Add(RuntimePropertyBase[] props)
		{
			propertyList = props;
		}



		internal RuntimePropertyBase[] PropertyList
		{
			get {return propertyList;}
			set {propertyList = value;}
		}



		internal string Version
		{
			get {return version;}
		}



		/// <summary>
		/// Whether the item needs a connection, forbids one, or does not care.
		/// </summary>
		internal ConnectRequirements Dependency
		{
			get {return dependency;}
		}



		internal int RunTimes
		{
			get {return runTimes;}
		}



		internal int WaitTime
		{
			get {return waitTime;}
		}



		internal string TestType
		{
			get {return testType;}
		}

		private string				testType;
		private string				label;
		private string				version;
		private ConnectRequirements	dependency;
		private int					runTimes;
		private int					waitTime;

		private BaseItemNode[]		nodeList			= null;
		private RuntimePropertyBase[] propertyList		= null;
	}



	public class SystemItemNode : BaseItemNode
	{
		/// <summary>
		/// System nodes are always created with ConnectRequirements.DontCare.
		/// </summary>
		public SystemItemNode(string testType, string label, string version, 
			int runTimes, int waitTime, SystemNodeTypes type) : base(testType, 
			label, version, runTimes, waitTime, ConnectRequirements.DontCare)
		{
			this.sysNodeType	= type;
		}

		internal SystemNodeTypes SystemNodeType
		{
			get {return sysNodeType;}
		}

		private SystemNodeTypes		sysNodeType;
	}



	public class InternalNodeType : BaseItemNode
	{
		public InternalNodeType(string testType, string label, string version, 
			int runTimes, int waitTime, ConnectRequirements dependency) : 
			base(testType, label, version, runTimes, waitTime, dependency)
		{
		}
	}



	public class ExternalNodeType : BaseItemNode
	{
		public ExternalNodeType(string testType, string label, string version, 
			int runTimes, int waitTime, ConnectRequirements dependency) : 
			base(testType, label, version, runTimes, waitTime, dependency)
		{
		}

		/// <summary>
		/// Describes the executable, its arguments and an optional command file for an external
		/// test.
		/// </summary>
		public CommandLine			CommandLine
		{
			get {return commandLine;}
			set {commandLine = value;}
		}

		private CommandLine			commandLine			= null;
	}
}
