/*
 * Connects a probe client to the test runtime. ProbeLinkBase declares the control commands.
 * LocalProbeLink carries them out in process by forwarding them to static WamsRuntimeManager
 * methods, and each of its bool methods returns true. ProbeSinkBase is the callback side that the
 * runtime uses to report test start, messages, results, logs and completion. BindToProbe must come
 * first, because it creates the sink that TransferSettings and ExecuteSingle hand to the runtime;
 * DisconnectFromProbe unbinds that sink and clears it.
 */
namespace Welvitor.Sequencer
{
	public abstract class ProbeLinkBase
	{
		public abstract bool		BindToProbe();
		public abstract void		DisconnectFromProbe();

		public abstract bool		GetNetworkConnections(out string dialup, out string nic);

		public abstract bool		TransferSettings(BaseItemNode testItems);
		public abstract bool		Record();
		public abstract bool		Stop();
		public abstract bool		Pause();
		public abstract bool		Continue();
		public abstract bool		ExecuteSingle(BaseItemNode testItem);

		public abstract void		SetLongLatt(string longitude, string lattitude);


		protected ProbeLinkBase(IProbeClient parent)
		{
			this.parent = parent;
		}

		protected ProbeSinkBase		Driver
		{
			get {return driver;}
			set {driver = value;}
		}

		public IProbeClient			Parent
		{
			get {return parent;}
		}

		private ProbeSinkBase		driver			= null;
		private IProbeClient		parent;
	}



	public class LocalProbeLink : ProbeLinkBase
	{
		public LocalProbeLink(IProbeClient parent) : base(parent)
		{
		}

  
		public override bool BindToProbe()
		{
			// A new sink is created on each bind and given this link as its client.
			Driver = new LocalProbeSink();
			((LocalProbeSink)Driver).BindToClient(this);

			return true;
		}



		public override bool GetNetworkConnections(out string dialup, out string nic)
		{
			WamsRuntimeManager.GetNetworkConnections(out dialup, out nic);

			return true;
		}



		/// <summary>
		/// Requires a prior BindToProbe, since Driver is cast and used here.
		/// </summary>
		public override void DisconnectFromProbe()
		{
			((LocalProbeSink)Driver).BindToClient(null);
			Driver = null;
		}



		public override bool TransferSettings(BaseItemNode testItems)
		{
			// The current sink is passed along, so nodes built from these items report through it.
			WamsRuntimeManager.BuildTree(testItems, Driver);

			return true;
		}



		public override bool Record()
		{
			WamsRuntimeManager.Record();

			return true;
		}



		public override bool Stop()
		{
			WamsRuntimeManager.Stop();

			return true;
		}



		public override bool Pause()
		{
			WamsRuntimeManager.Pause();

			return true;
		}



		public override bool Continue()
		{
			WamsRuntimeManager.Continue();

			return true;
		}



		public override bool ExecuteSingle(BaseItemNode testItem)
		{
			// Runs one item with the same sink that TransferSettings uses.
			WamsRuntimeManager.ExecuteSingle(testItem, Driver);

			return true;
		}



		public override void SetLongLatt(string longitude, string lattitude)
		{
			WamsRuntimeManager.SetGPSPosition(longitude, lattitude);
		}
	}







	public abstract class ProbeSinkBase
	{
		/// <summary>
		/// Link that this sink reports to; derived sinks set it when bound.
		/// </summary>
		protected ProbeLinkBase	Client
		{
			get {return client;}
			set {client = value;}
		}

		private ProbeLinkBase	client			= null;

		protected ProbeSinkBase()
		{
		}


		internal abstract bool SendWamsTestStart(string logFile);
		internal abstract bool SendWamsMessage(string logFile, string message);
		internal abstract bool SendWamsTestResult(string logFile, int errorCode, string message);
		internal abstract bool SendWamsLog(string logFile, string log);
		internal abstract bool SendWamsTestsComplete();
	}
}
