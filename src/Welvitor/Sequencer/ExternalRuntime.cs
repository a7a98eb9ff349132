/*
 * Runs an external test program one or more times under a parent device node. Start first asks the
 * parent DeviceRuntime for a connection according to ConnectRequirement. Each pass then reports
 * the test start and builds the executable path, argument string and optional command file from
 * the CommandLine given through the setter. It writes that file as ASCII, checks the connection
 * again, launches the program and blocks until it exits, then reports results and waits before the
 * next pass. SubstituteVariable turns each configured item into text, either from a $-prefixed
 * built-in value or from a same-named entry in PropertyList. CommandLine must be set before Start,
 * because BuildCommandFile reads it directly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace Welvitor.Sequencer
{
	internal class ExternalRuntime : WamsRuntimeNodeBase
	{
		///////////////////////////////////////////////////////////////////////
		// Private declarations
		///////////////////////////////////////////////////////////////////////
		private	DeviceRuntime		devParent			= null;
		/// <summary>
		/// Test description from the CommandLine setter; the built* fields below hold its resolved
		/// form and are rebuilt on each pass of Start.
		/// </summary>
		private CommandLine			commandLine			= null;
		/// <summary>
		/// Full path under ShellTestPath, or null when the file does not exist, in which case no
		/// program is launched.
		/// </summary>
		private string				builtExeName		= null;
		private string				builtCommandLine	= null;
		private string				builtCommandFileName = null;
		private string				builtCommandFile	= null;

		/// <summary>
		/// Running test program; set only between Process.Start and its exit inside Start.
		/// </summary>
		private Process				activeProcess		= null;


		/// <summary>
		/// Wraps an existing native handle so it can be used as a WaitHandle.
		/// </summary>
		private class ProcessWait : WaitHandle
		{
			internal ProcessWait(IntPtr handle)
			{
				Handle = handle;
			}
		}

		///////////////////////////////////////////////////////////////////////
		// Constructor
		///////////////////////////////////////////////////////////////////////
		internal ExternalRuntime(string testType, string label, int runTimes, int waitTime, 
			ConnectRequirements connectInfo, DeviceRuntime devParent) : base(testType, 
			label, NodeTypes.External, runTimes, waitTime, connectInfo)
		{
			this.devParent = devParent;
		}



		internal override void Start()
		{
			// A RunTimes below 1 runs nothing and reports nothing.
			if (RunTimes < 1)
				return;

			base.Start();

			// Make sure the connection is there when asked
			if (!devParent.CreateConnection(Label, ConnectRequirement) || 
				IsAborting)
			{
				// On a failed connection or a pending abort the node returns before any start or
				// result message is sent.
				return;
			}
		
			int count = 0;
			while(true)
			{
				// First, tell any test driver running that we're starting
				SendWamsTestStart();

				// Build all dynamic information to run test
				BuildCommandLine();
				BuildCommandFile();

				// If we have the command file, build it
				bool error = false;
				// The file is written only when both its name and its contents were built; the
				// false argument overwrites any existing file.
				if (builtCommandFileName != null && builtCommandFile != null)
				{
					StreamWriter commandFileWriter = null;

					try
					{
						commandFileWriter = new StreamWriter(builtCommandFileName, false, Encoding.ASCII);
						commandFileWriter.Write(builtCommandFile);
					}
					catch
					{
						error = true;
					}
					finally
					{
						if (commandFileWriter != null)
							commandFileWriter.Close();
					}
				}

				// If no errors in writing command file, start process
				if (!error)
				{
					// Make sure the connection is still connected; if it's
					//	not, re-dial and try again
					if (!devParent.IsConnected && 
						!devParent.CreateConnection(Label, ConnectRequirement))
					{
						// The connection may have dropped since the first check, so the parent is
						// asked to dial again; if that fails, the program is skipped but results
						// are still reported.
						error = true;
					}

					if (!error && builtExeName != null)
					{
						// Run the test program and wait until it's done
						ProcessStartInfo info = new ProcessStartInfo();
						info.FileName = builtExeName;
						if (builtCommandLine != null)
							info.Arguments = builtCommandLine;
						// Shell execution is used, so the argument string is passed as one line
						// and output is not captured.
						info.UseShellExecute = true;
						info.WindowStyle = ProcessWindowStyle.Minimized;

						activeProcess = Process.Start(info);
						// Blocks this node's thread until the test program exits; the wait has no
						// timeout.
						activeProcess.WaitForExit();

						// Done right after return
						activeProcess.Dispose();
						activeProcess = null;
						info = null;
					}
				}

				// An abort skips the result report and any further passes.
				if (IsAborting)
				{
					return;
				}

				// Tell any test driver running that we's finished
				SendWamsTestResults();

				// When managed to here, wait if we need to repeat
				if (!Wait())
					return;

				// int.MaxValue means repeat until Wait returns false or an abort is seen. For
				// RunTimes 3, count becomes 1, 2 and 3, and the loop stops after the third pass.
				if (RunTimes != int.MaxValue)
				{
					if (++count >= RunTimes)
						break;
				}
			}
		}



		private void BuildCommandLine()
		{
			if (commandLine == null || commandLine.Executable == null)
				return;

			// Build name of executable, first make sure it exists
			builtExeName = Path.Combine(WamsRuntimeManager.ShellTestPath, commandLine.Executable);

			if (!File.Exists(builtExeName))
			{
				builtExeName = null;
				return;
			}

			// Arguments are optional; without them the executable runs with no arguments.
			if (commandLine == null || commandLine.CommandArgs == null || commandLine.CommandArgs.Length == 0)
				return;

			// Build exe command line
			StringBuilder builder = new StringBuilder();
			foreach(string item in commandLine.CommandArgs)
			{
				// Each item is substituted with quoting and followed by a space, and the trailing
				// space is dropped below. Example: "-t $Name.log" with Label "Run1" becomes -t
				// "Run1.log".
				builder.Append(SubstituteVariable(item, true) + " ");
			}

			builtCommandLine = builder.ToString(0, builder.Length - 1);
		}


		/// <summary>
		/// Builds each file argument as one CRLF-terminated line, then all piped arguments on a
		/// single line, each followed by '|'. For example, a and b give "a|b|" plus CRLF.
		/// </summary>
		private void BuildCommandFile()
		{
			if (commandLine.CommandFileName == null)
				return;

			// Build name of command file
			builtCommandFileName = SubstituteVariable(commandLine.CommandFileName, false);

			// Build file
			StringBuilder builder = new StringBuilder();
			if (commandLine.CommandFileArgs != null)
			{
				foreach(string item in commandLine.CommandFileArgs)
				{
					builder.Append(SubstituteVariable(item, false) + "\r\n");
				}
			}

			if (commandLine.CommandFilePipedArguments != null)
			{
				foreach(string item in commandLine.CommandFilePipedArguments)
				{
					builder.Append(SubstituteVariable(item, false) + "|");
				}
				builder.Append("\r\n");
			}

			builtCommandFile = builder.ToString();
		}



		/// <summary>
		/// Resolves one configured item; addQuotes wraps string-like values in double quotes on
		/// both sides.
		/// </summary>
		private string SubstituteVariable(string varName, bool addQuotes)
		{
			string leadQuote = addQuotes ? "\"" : "";

			// Special case - dash property
			if (varName.Length == 0)
				return "";

			int index = -1;
			StringBuilder builder = new StringBuilder();

			// Check for dash
			if (varName[0] == '-' || varName[0] == '/')
			{
				varName = varName.TrimEnd();
				index = varName.IndexOf(' ');
				if (index < 0)
					return varName;

				builder.Append(varName.Substring(0, index) + " ");
				varName = varName.Substring(index).Trim();
			}

			// Strip off modifier, if any
			string modifier = "";
			// Text after the first '.' is a modifier; only $Name uses it, and every other case
			// drops it.
			index = varName.IndexOf('.');
			if (index >= 0)
			{
				modifier = varName.Substring(index+1);
				varName = varName.Substring(0, index);

				if (varName.Length == 0)
					return "";
			}

			// Figure out if property is a built-in value, or
			//	a custom variable
			if (varName[0] == '$')
			{
				// Unknown built-ins return an empty string, which also drops any switch already
				// added to the builder.
				switch(varName.Substring(1))
				{
					case "IPAddress":
						// IPAddress, Type, Active, RunTimes and WaitTime are never quoted.
						builder.Append(devParent.IPAdress);
						break;
					case "GPSDATETIME":
						builder.Append(leadQuote + GpsDateTime + leadQuote);
						break;
					case "GPSLATLON":
						builder.Append(leadQuote + GpsLatLong + leadQuote);
						break;
					case "Name":
						if (modifier.Length == 0)
							builder.Append(leadQuote + Label + leadQuote);
						else
							builder.Append(leadQuote + Label + "." + modifier + leadQuote);
						break;
					case "Type":
						builder.Append(TestType);
						break;
					case "FirehunterFolder":
						builder.Append(leadQuote + WamsRuntimeManager.FirehunterPath + leadQuote);
						break;
					case "Active":
						builder.Append('1');
						break;
					case "RunTimes":
						builder.Append(RunTimes);
						break;
					case "WaitTime":
						builder.Append(TimeToWait);
						break;
					default:
						return "";
				}

				return builder.ToString();
			}
			else
			{
				RuntimePropertyBase variable = null;

				// Custom variables match by exact name, and the first match wins.
				foreach(RuntimePropertyBase prop in PropertyList)
				{
					if (prop.VariableName == varName)
					{
						variable = prop;
						break;
					}
				}

				// An unmatched name is passed through literally, after its switch and without its
				// modifier.
				if (variable == null)
					return builder.Append(varName).ToString();

				switch(variable.VariableType)
				{
					case RuntimePropertyTypes.String:
					{
						string value = (variable as RuntimeStringProperty).Value.Trim();
						// A blank string value yields an empty result, so its switch is dropped as
						// well.
						if (value.Length == 0)
							return "";
						builder.Append(leadQuote + value + leadQuote);
						break;
					}

					case RuntimePropertyTypes.Bool:
						// Bool values are written as 1 or 0.
						builder.Append((variable as RuntimeBoolProperty).Value ? "1" : "0");
						break;

					case RuntimePropertyTypes.Integer:
						builder.Append((variable as RuntimeIntegerProperty).Value);
						break;

					case RuntimePropertyTypes.Float:
						builder.Append((variable as RuntimeFloatProperty).Value.ToString());
						break;

					case RuntimePropertyTypes.Enum:
						builder.Append(leadQuote + (variable as RuntimeEnumProperty).StringValue + leadQuote);
						break;

					default:
						return "";
				}

				return builder.ToString();
			}
		}




		/// <summary>
		/// Write-only; the node reads it only while building each pass.
		/// </summary>
		internal CommandLine CommandLine
		{
			set
			{
				commandLine = value;
			}
		}
	}
}
