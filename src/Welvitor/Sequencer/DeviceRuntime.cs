using System;
using System.Diagnostics;
using System.Collections;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Text.RegularExpressions;

namespace Welvitor.Sequencer
{
	/// <summary>
	/// Device node that owns the optional dial-up link; its child steps ask it to connect or hang
	/// up through CreateConnection before each run.
	/// </summary>
	internal class DeviceRuntime : WamsRuntimeNodeBase
	{
		///////////////////////////////////////////////////////////////////////
		// Private declarations
		///////////////////////////////////////////////////////////////////////
		private	bool				bUseDialup				= false;
		private	string				dialupAdapter			= null;
		private	string				phoneNumber				= null;
		private	string				userName				= null;
		private	string				password				= null;
		private	int					timeout					= Timeout.Infinite;
		private	int					retries					= 1;
		private	bool				bCloseConnection		= true;

		private DialupStates		dialState				= DialupStates.Disconnected;
		private	int					rasError				= 0;
		private	Thread				dialupThread			= null;
		private	DIALUP2Lib.DialupEngineClass	dialupEngine	= null;
		private	ManualResetEvent	syncEvent				= new ManualResetEvent(false);
		private	AutoResetEvent		connectEvent			= new AutoResetEvent(false);
		private	string				ipAddress				= nullAddress;
		/// <summary>
		/// Number of dial attempts made in the last DialupThread run; exposed through RetryCount.
		/// </summary>
		private	int					retryCount				= 0;
		/// <summary>
		/// Cleared at the start of every pass; when set, the remaining children of the current pass
		/// are skipped.
		/// </summary>
		private	bool				cantRun					= false;
		/// <summary>
		/// When set, Dial, Hangup and CreateConnection do nothing and report success, so the modem
		/// is never touched.
		/// </summary>
		private	bool				deviceFree				= false;
		private	bool				enableSignals			= false;
		private const string		nullAddress				= "0.0.0.0";

		private enum DialupCallbacks
		{
			DSM_HANGUP				= 4025,
			DSM_GET_MESSAGE			= 4026,
			DSM_DIALUP_NOTIFY		= 4027,
			DSM_DIALUP_DISCONNECT	= 4028,
			DSM_DIALUP_CONNECT		= 4029,
			DSM_DIALUP_DETACH		= 4030
		}

		internal enum DialupStates
		{
			Disconnected,
			Disconnecting,
			Connecting,
			TimedOut,
			Connected,
			Hangup,
			NoCom
		}



        internal event DialupEventHandler DialupEvent;



		///////////////////////////////////////////////////////////////////////
		// Constructor
		///////////////////////////////////////////////////////////////////////
		internal DeviceRuntime(string testType, string label, int runTimes, int waitTime, 
			ConnectRequirements connectInfo) : base(testType, label, NodeTypes.Device, 
			runTimes, waitTime, connectInfo)
		{
		}


		
		internal override void AfterCreate()
		{
			if (PropertyList == null)
				return;

			foreach(RuntimePropertyBase prop in PropertyList)
			{
				switch(prop.VariableName)
				{
					case "DialupAdapter":
						bUseDialup = 
							(prop as RuntimeBoolProperty).Value;
						break;
					case "Interface":
						dialupAdapter = 
							(prop as RuntimeEnumProperty).StringValue;
						break;
					case "UseProxy":
					case "ProxyUrl":
					case "ProxyPort":
					case "NoProxyCache":
					case "ProxyUser":
					case "ProxyPass":
					case "ComPort":
						break;
					case "PhoneNumber":
						phoneNumber =
							(prop as RuntimeStringProperty).Value;
						break;
					case "Username":
						userName =
							(prop as RuntimeStringProperty).Value;
						break;
					case "Password":
						password =
							(prop as RuntimeStringProperty).Value;
						break;
					case "Timeout":
						// Given in seconds; kept in milliseconds for the event waits and
						// Thread.Join.
						timeout =
							((prop as RuntimeIntegerProperty).Value) * 1000;
						break;
					case "Retries":
						retries =
							((prop as RuntimeIntegerProperty).Value) + 1;
						break;
					case "CloseConnection":
						bCloseConnection =
							(prop as RuntimeBoolProperty).Value;
						break;
					default:
						break;
				}
			}
		}


		
		internal override void Start()
		{
			// A device with no children has nothing to run, so no dial-up connection is ever
			// opened for it.
			if (RunTimes < 1 || Children == null)
				return;

			base.Start();

			this.cantRun = false;
			int count = 0;

			while(true)
			{
				// Only runnable node types are started here; the device itself never dials, each
				// child asks for its connection.
				foreach(WamsRuntimeNodeBase node in Children)
				{
					switch(node.NodeType)
					{
						case NodeTypes.Parallel:
						case NodeTypes.Serial:
						case NodeTypes.External:
						case NodeTypes.Internal:
							node.Start();
							break;
						default:
							break;
					}

					if (cantRun || IsAborting)
						break;
				}

				if (IsAborting)
					break;

				// Need to hangup only after successful connection, or until 
				//	the thread dies naturally
				if (!deviceFree && IsDialup && IsConnected && bCloseConnection)
					Hangup();

				// Wait for wait time, or until told to break
				if (!Wait())
					break;

				// Reset flags
				this.cantRun = false;

				// int.MaxValue means repeat until aborted or until Wait returns false.
				if (RunTimes != int.MaxValue)
				{
					if (++count == RunTimes)
						break;
				}
			}

			// Need to hangup only after successful connection, or until 
			//	the thread dies naturally
			if (!deviceFree && IsDialup && IsConnected && bCloseConnection)
				Hangup();
		}



		internal override void Pause()
		{
			base.Pause();

			if (Children != null)
				foreach(WamsRuntimeNodeBase node in Children)
					node.Pause();
		}



		internal override void Continue()
		{
			base.Continue();

			if (Children != null)
				foreach(WamsRuntimeNodeBase node in Children)
					node.Continue();
		}



		/// <summary>
		/// Returns false only when a required connection could not be made; the caller then skips
		/// its test.
		/// </summary>
		internal bool CreateConnection(string testName, ConnectRequirements requirement)
		{
			if (deviceFree)
				return true;

			switch(requirement)
			{
				case ConnectRequirements.Required:
				{
					if (testName != null)
						WamsRuntimeManager.Caller.SendWamsMessage(testName, "Connecting ...");

					bool result = Dial();

					if (!result && testName != null)
						WamsRuntimeManager.Caller.SendWamsMessage(testName, "Connect FAILED - Skipping test");

					return result;
				}

				case ConnectRequirements.Disallowed:
				{
					// Disallowed steps need the line down, so any open connection is dropped
					// first.
					Hangup();

					return true;
				}

				case ConnectRequirements.DontCare:
				default:
				{
					return true;
				}
			}
		}


		private void SignalDialupEvent(DialupMessages message)
		{
			SignalDialupEvent(message, 0);
		}



		/// <summary>
		/// Events reach listeners only while enableSignals is set; a terminal message clears it, so
		/// no further events leak out after the connect or hangup outcome.
		/// </summary>
		private void SignalDialupEvent(DialupMessages message, int errorCode)
		{
			lock(this)
			{
				// Send event to listener
				if (enableSignals)
				{
					if (DialupEvent != null)
						DialupEvent(this, new DialupEventArgs(message, errorCode));

					switch(message)
					{
						case DialupMessages.DPC_CONNECTED:
						case DialupMessages.DPC_DISCONNECTED:
						case DialupMessages.DPC_HANGUP_COMPLETE:
						case DialupMessages.DPC_HANGUP_TIMEOUT:
						case DialupMessages.DPC_TIMEOUT:
							enableSignals = false;
							break;

						default:
							break;
					}
				}
			}

		}



		/// <summary>
		/// Blocks until the dial-up thread reports success or failure. Returns true without dialing
		/// when dial-up is off or a connection attempt is already under way or up.
		/// </summary>
		internal bool Dial()
		{
			if (deviceFree)
				return true;

			if (!bUseDialup)
				return true;

			// If not in disconnected state, bail
			if (DialState != DialupStates.Disconnected)
				return true;

			// Enable dialup events to be passed to upper level
			EnableSignals = true;

			// Initialize sync event; external modem driver will signal any messages
			connectEvent.Reset();
			dialupThread = new Thread(new ThreadStart(DialupThread));
			dialupThread.Start();

			// Wait for indication of success/failure
			connectEvent.WaitOne();

			// Kill event reporting
			EnableSignals = false;

			// Every failure path resets the thread reference, so IsConnected reads false and the
			// next Dial starts a fresh thread.
			switch(dialState)
			{
				case DialupStates.TimedOut:
					dialState = DialupStates.Disconnected;
					dialupThread = null;
					return false;

				case DialupStates.Disconnected:
					dialupThread = null;
					return false;

				case DialupStates.NoCom:
					dialState = DialupStates.Disconnected;
					dialupThread = null;
					return false;

				default:
					break;
			}

			// If no errors found, modem is connected
			return true;
		}



		/// <summary>
		/// Ends the connection by setting DialState to Hangup and waking the dial-up thread through
		/// syncEvent; the thread itself calls HangUp on the engine.
		/// </summary>
		internal void Hangup()
		{
			if (deviceFree)
				return;

			if (!bUseDialup)
				return;

			lock(this)
			{
				// If no thread, bail
				if (dialupThread == null)
				{
					dialState = DialupStates.Disconnected;
					return;
				}
			}

			EnableSignals = true;

			SignalDialupEvent(DialupMessages.DPC_START_HANGUP);
			DialState = DialupStates.Hangup;

			syncEvent.Set();

			// Waits up to timeout for the thread to finish; if it does not, the thread is
			// aborted below and a hangup timeout is reported.
			if (connectEvent.WaitOne(timeout, false))
			{
				try
				{
					dialupThread.Join(timeout);
				}
				catch {}

				dialupThread = null;

				SignalDialupEvent(DialupMessages.DPC_HANGUP_COMPLETE);				

				return;
			}		

			// If the thread failed to finish within timeout, kill it
			dialupThread.Abort();

			try
			{
				dialupThread.Join(timeout);
			}
			catch {}

			dialupThread = null;

			SignalDialupEvent(DialupMessages.DPC_HANGUP_TIMEOUT);
		}



		/// <summary>
		/// Runs one dial-up session: dials with retries, reports the result through connectEvent,
		/// then stays alive holding the line until syncEvent is set again.
		/// </summary>
		private void DialupThread()
		{
			this.rasError = 0;

			// First, create the real dialup object
			try
			{
				dialupEngine = new DIALUP2Lib.DialupEngineClass();
			}
			catch
			{
				// The engine object could not be created, so Dial sees NoCom and fails at once.
				DialState = DialupStates.NoCom;
				connectEvent.Set();

				return;
			}


			DialState = DialupStates.Connecting;
			SignalDialupEvent(DialupMessages.DPC_START);

			int result;
			int param1;
			int msg;
			bool error = false;
			bool done = false;
			
			// This is the main thread, but may need to reset it so 
			//	process all in thread try/catch block
			try
			{
				retryCount = 0;

				// Each pass is one dial attempt; a timeout or a disconnect dials again while
				// retries remain, and the last attempt reports it.
				while(!done && retryCount < retries)
				{
					dialupEngine.DialUpEx(userName, password, dialupAdapter,
						phoneNumber, System.Diagnostics.Process.GetCurrentProcess().Id,
						syncEvent.Handle.ToInt32(), out result);
					error = false;

					while(!error)
					{
						// Wait for signal to start
						if (!syncEvent.WaitOne(timeout, false))
						{
							if (retryCount + 1 < retries)
								break;

							retryCount++;
							DialState = DialupStates.TimedOut;
							SignalDialupEvent(DialupMessages.DPC_TIMEOUT);

							connectEvent.Set();
							return;
						}

						// By definition, this should be a message
						dialupEngine.GetCurrentMsg(syncEvent.Handle.ToInt32(), out msg, out param1);

						DialupCallbacks message = (DialupCallbacks)msg;
						switch(message)
						{
							case DialupCallbacks.DSM_DIALUP_NOTIFY:
							{
								// Pass to listener
								SignalDialupEvent((DialupMessages)param1);
								break;
							}

							case DialupCallbacks.DSM_DIALUP_DISCONNECT:
							{
								rasError = param1;

								if (retryCount + 1 < retries)
								{
									error = true;
									break;
								}

								retryCount++;
								dialState = DialupStates.Disconnected;
								SignalDialupEvent(DialupMessages.DPC_DISCONNECTED, rasError);

								connectEvent.Set();
								return;
							}

							case DialupCallbacks.DSM_DIALUP_CONNECT:
							{
								dialState = DialupStates.Connected;

								// Drop out of sub-loop and out of retrying loop
								error = true;
								done = true;
								break;
							}
						}
					}

					retryCount++;
				}

				

				// Quit here if connect failed
				if (DialState != DialupStates.Connected)
					return;

				// Get the dialed IP and return true - still connected
				dialupEngine.GetIP(syncEvent.Handle.ToInt32(), out ipAddress);

				// Runs before DPC_CONNECTED is signalled, so the route table is already updated
				// when Dial returns.
				UpdateRouteMetrics();

				SignalDialupEvent(DialupMessages.DPC_CONNECTED);
				connectEvent.Set();
			

				// Wait for signal to end connection
				syncEvent.WaitOne();

				// If disconnect was normal, signal disconnect, if our hangup,
				//	return normal status to caller
				if (DialState == DialupStates.Hangup)
				{
					dialState = DialupStates.Disconnecting;
					dialupEngine.HangUp(syncEvent.Handle.ToInt32());

					return;
				}

				// Event signaled here should be disconnect, check error
				dialupEngine.GetCurrentMsg(syncEvent.Handle.ToInt32(), out msg, out param1);

				if (msg == (int)DialupCallbacks.DSM_DIALUP_DISCONNECT)
					rasError = param1;
			}
			catch(ThreadAbortException)
			{
			}
			finally
			{
				// Clean up
				if (dialupEngine != null && Marshal.IsComObject(dialupEngine))
					Marshal.ReleaseComObject(dialupEngine);

				// Whichever way the thread leaves, it always ends Disconnected and sets
				// connectEvent, so neither Dial nor Hangup waits forever.
				lock(this)
				{
					dialupEngine = null;
					dialState = DialupStates.Disconnected;
				}

				connectEvent.Set();
			}
		}



		private struct RouteItem
		{
			internal RouteItem(string gateway, string ifc)
			{
				this.gateway = gateway;
				this.ifc = ifc;
			}

			internal string	gateway;
			internal string	ifc;
		}


		private static void UpdateRouteMetrics()
		{
			lock(typeof(DeviceRuntime))
			{

				// First, find all adapters using the   'route print 0.0.0.0' command
				ProcessStartInfo info = new ProcessStartInfo();
				info.FileName			= "route";
				info.Arguments			= "print 0.0.0.0";
				info.RedirectStandardOutput		= true;
				info.UseShellExecute	= false;
				info.CreateNoWindow		= true;

				Process proc = Process.Start(info);

				ArrayList adapterList = new ArrayList();
                    
				string line;
				while(true)
				{
					line = proc.StandardOutput.ReadLine();
					if (line == null)
						break;

					line = line.Trim();
					if (line.StartsWith(nullAddress))
					{
						line = Regex.Replace(line, @"[\s]+", " ");		// Get rid of tabs too
						string[] items = line.Split();

						// Only rows that split into exactly five fields are used: destination,
						// mask, gateway, interface, metric. Rows whose metric is already 1 are
						// left out.
						if (items.Length == 5)
						{
							// First item will be zero if this is a mapping to top, 
							//	and not an adapter. If last two elements are not zero,
							//	then the adapter is enabled
							if (items[4] != "1")
							{
								adapterList.Add( new RouteItem(items[2], items[3]) );
							}
						}
					}
				}

				// Read to the end before waiting, so a long listing cannot fill the pipe
				proc.WaitForExit();

				// If no adapters, bail now
				if (adapterList.Count == 0)
				{
					proc.Dispose();
					return;
				}


				// Next, disable all adapters but the network interface (not WinPost, etc.),
				//	thus enabling WinPost traffic
				info.RedirectStandardOutput = false;
				foreach(RouteItem item in adapterList)
				{
					IPAddress gatewayAddress;
					if (!IPAddress.TryParse(item.gateway, out gatewayAddress))
						continue;

					info.Arguments	= "add " + nullAddress + " " + gatewayAddress.ToString() + 
						" mask " + nullAddress + " metric 1";

					// Starts the same Process object again with the updated arguments, so each
					// gateway gets its own route command.
					proc.Start();
					proc.WaitForExit();
				}

				proc.Dispose();
			}
		}



		private bool EnableSignals
		{
			get
			{
				lock(this)
				{
					return enableSignals;
				}
			}

			set
			{
				lock(this)
				{
					enableSignals = value;
				}
			}
		}



		internal bool IsDialup
		{
			get
			{
				return (bUseDialup && dialupAdapter != null);
			}
		}



		internal bool IsConnected
		{
			get
			{
				// Holds true while a dial-up thread reference exists, including while a dial is
				// still in progress.
				return (dialupThread != null);
			}
		}



		internal DialupStates DialState
		{
			get
			{
				lock(this)
				{
					return dialState;
				}
			}

			set
			{
				lock(this)
				{
					dialState = value;
				}
			}
		}



		internal string IPAdress
		{
			get
			{
				return ipAddress;
			}
		}



		internal bool CantRun
		{
			get
			{
				return cantRun;
			}
			set
			{
				cantRun = value;
			}
		}



		internal bool DeviceFree
		{
			get
			{
				return deviceFree;
			}
			set
			{
				deviceFree = value;
			}
		}



		internal int RetryCount
		{
			get
			{
				return retryCount;
			}
		}

	}
}
