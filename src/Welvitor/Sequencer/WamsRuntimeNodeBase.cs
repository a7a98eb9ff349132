using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace Welvitor.Sequencer
{
    /// <summary>
    /// Implementation of a runtime execution node
    /// </summary>
    internal class WamsRuntimeNodeBase
    {
        // Nested enumerations
        private enum ExecuteStates { Stopped, Running, Paused, Abort };

        // Private members for this instance
        private WamsRuntimeNodeBase[] children;
        private string label, testType;
        private NodeTypes nodeType;
        private InternalTestTypes internalTestType;
        private string logFile, errFile;
        private int runTimes, waitTime;
        private ConnectRequirements connectInfo;
        private RuntimePropertyBase[] properties = null;
        private ExecuteStates execState = ExecuteStates.Stopped;

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="testType">Associated test type</param>
        /// <param name="label">Name</param>
        /// <param name="nodeType">Node type - for internal use only</param>
        /// <param name="runTimes">Number of times to run (loop)</param>
        /// <param name="waitTime">Wait time between loops</param>
        /// <param name="connectInfo">Connect requirements</param>
        internal WamsRuntimeNodeBase(string testType, string label, NodeTypes nodeType, int runTimes, int waitTime,
                                     ConnectRequirements connectInfo)
        {
            this.testType = testType;		// "Signaling/Paging"
            this.label = label;
            this.nodeType = nodeType;
            this.runTimes = runTimes;
            this.waitTime = waitTime;
            this.connectInfo = connectInfo;
            this.logFile = label + ".log";
            this.errFile = label + ".err";
        }

        /// <summary>
        /// Called after we are created and after we have a properties list
        /// </summary>
        internal virtual void AfterCreate()
        {
        }

        /// <summary>
        /// Child nodes list
        /// </summary>
        internal WamsRuntimeNodeBase[] Children { get { return children; } set { children = value; } }

        /// <summary>
        /// Starts execution of the current node & all children
        /// </summary>
        internal virtual void Start()
        {
            lock (this)
            {
                execState = ExecuteStates.Running;
            }
        }

        /// <summary>
        /// Stops execution of node & all children
        /// </summary>
        internal void Stop()
        {
            // Children are stopped before this node, inside this node's lock, so no child is left
            // running under a stopped parent.
            lock (this)
            {
                // Children first
                if (this.Children != null)
                    foreach (WamsRuntimeNodeBase child in this.Children)
                        child.Stop();
                // Indicate abort & let the node derived class know
                execState = ExecuteStates.Abort;
                // OnStop runs while the state is Abort, so IsAborting is already true for any loop
                // it needs to end.
                OnStop();
                // Stopped also reads as aborting in IsAborting, so a node that was never started
                // or has finished is treated as one that must not run.
                execState = ExecuteStates.Stopped;
            }
        }


        protected virtual void OnStop()
        {
        }


        /// <summary>
        /// Pauses execution & all children
        /// </summary>
        internal virtual void Pause()
        {
            lock (this)
            {
                // Children first
                if (this.Children != null)
                    foreach (WamsRuntimeNodeBase child in this.Children)
                        child.Pause();
                // Paused does not count as aborting; Wait keeps sleeping while paused, and only
                // loops that check IsPaused will hold still.
                execState = ExecuteStates.Paused;
            }
        }

        /// <summary>
        /// Resume after pause
        /// </summary>
        internal virtual void Continue()
        {
            lock (this)
            {
                // Children first
                if (this.Children != null)
                    foreach (WamsRuntimeNodeBase child in this.Children)
                        child.Continue();
                execState = ExecuteStates.Running;
            }
        }


        /// <summary>
        /// Execute an (optional) wait interval. Returns TRUE if completed or FALSE if aborting
        /// </summary>
        /// <returns></returns>
        protected bool Wait()
        {
            // A waitTime of zero or below finishes at once; a negative value also skips the loop.
            if (waitTime == 0) return true;
            // Waits in one-second steps so an abort is noticed within about a second, e.g.
            // waitTime 30 gives at most 30 checks.
            for (int c = 0; c < waitTime; c++)
            {
                // Returns false before the full interval has passed, so callers can tell an
                // aborted wait from a finished one.
                if (this.IsAborting) return false;
                Thread.Sleep(1000);
            }
            return true;
        }

        /// <summary>
        /// Template for starting test
        /// </summary>
        protected void SendWamsTestStart()
        {
            WamsRuntimeManager.Caller.SendWamsTestStart(label);
        }

        /// <summary>
        /// Template for sending a message
        /// </summary>
        /// <param name="message"></param>
        protected void SendWamsMessage(string message)
        {
            WamsRuntimeManager.Caller.SendWamsMessage(label, message);
        }

        /// <summary>
        /// Template for sending results
        /// </summary>
        protected void SendWamsTestResults()
        {
            // Send log/results if we have some
            // Log first
            if (File.Exists(logFile))
            {
                try
                {
                    // The text is read into memory and the reader closed before the delete, so the
                    // file is no longer held open.
                    StreamReader sr = new StreamReader(logFile);
                    string logText = sr.ReadToEnd();
                    sr.Close();
                    // The local log is deleted only after the server accepts it, so a failed send
                    // leaves it for a later attempt.
                    if (WamsRuntimeManager.Caller.SendWamsLog(label, logText) == true)
                        File.Delete(logFile);
                }
                catch
                {
                }
            }
            // err/success next
            if (File.Exists(errFile))
            {
                // Stays null if the read fails, and that sends the code down the same early return
                // as a badly formed file.
                string errText = null;
                try
                {
                    StreamReader sr = new StreamReader(errFile);
                    errText = sr.ReadToEnd().Trim();
                    sr.Close();
                }
                catch
                {
                }
                // The file holds "<code> <message>", e.g. "2 DIALUP_TEST timed out" gives code 2
                // and message "DIALUP_TEST timed out".
                int sep = errText == null ? -1 : errText.IndexOf(' ');
                // With no space, or a space at index 0, the file is left in place and no result is
                // sent.
                if (sep < 1)
                    return;
                // int.Parse is outside the try, so a prefix that is not a number throws to the
                // caller.
                int result = int.Parse(errText.Substring(0, sep));
                string message = errText.Substring(sep + 1).Trim();
                if (WamsRuntimeManager.Caller.SendWamsTestResult(label, result, message) == true)
                    File.Delete(errFile);
            }
        }

        /// <summary>
        /// Node/Test name
        /// </summary>
        internal string Label
        {
            get { return label; }
        }

        /// <summary>
        /// Test type
        /// </summary>
        protected string TestType
        {
            get { return testType; }
        }

        /// <summary>
        /// Number of times to run this test
        /// </summary>
        internal int RunTimes
        {
            get { return runTimes; }
        }

        /// <summary>
        /// Connect requirements (used by all derived test classes)
        /// </summary>
        internal ConnectRequirements ConnectRequirement
        {
            get { return connectInfo; }
        }

        /// <summary>
        /// Gets/Sets the associated property object (ouch ...)
        /// </summary>
        internal RuntimePropertyBase[] PropertyList
        {
            get { return properties; }
            set { properties = value; }
        }

        /// <summary>
        /// Node type - for internal use only
        /// </summary>
        internal NodeTypes NodeType
        {
            get { return nodeType; }
        }

        /// <summary>
        /// Property get/set
        /// </summary>
        internal InternalTestTypes InternalTest
        {
            get { return internalTestType; }
            set { internalTestType = value; }
        }

        /// <summary>
        /// Indicates if user has requested an abort
        /// </summary>
        protected bool IsAborting
        {
            get
            {
                // Reads the state under the same lock that Stop, Pause and Continue take, so no
                // half-updated state is seen.
                lock (this)
                {
                    return ((execState == ExecuteStates.Abort) ||
                        (execState == ExecuteStates.Stopped));
                }
            }
        }

        /// <summary>
        /// Indicates if user has requested a pause
        /// </summary>
        protected bool IsPaused
        {
            get
            {
                lock (this)
                {
                    return (execState == ExecuteStates.Paused);
                }
            }
        }

        /// <summary>
        /// Wait time between loops
        /// </summary>
        protected int TimeToWait
        {
            get { return waitTime; }
        }


        /// <summary>
        /// The log file name
        /// </summary>
        protected string LogFile { get { return logFile; } }

        /// <summary>
        /// The error filename
        /// </summary>
        protected string ErrorFile { get { return errFile; } }

        /// <summary>
        /// Gets GPS.datetime as a formatted string
        /// </summary>
        protected string GpsDateTime
        {
            get
            {
                StringBuilder sb = new StringBuilder ();
	            // Uses UTC, so the seconds count below and the time text agree whatever the local
	            // time zone.
	            DateTime dtick = DateTime.UtcNow;
	            DateTime d1970 = new DateTime( 1970, 1 , 1);
	            TimeSpan ts = dtick - d1970;
	            sb.Append(dtick.Year.ToString() +"/");
	            sb.Append(dtick.Month.ToString()+"/");
	            sb.Append(dtick.Day.ToString() +"/");
	            // Whole seconds since 1970-01-01 UTC
	            sb.Append(ts.Ticks / TimeSpan.TicksPerSecond + ",");
	            // The invariant "T" format gives a 24-hour time such as "14:05:09" on any system
	            // locale.
	            sb.Append(dtick.ToString ("T", DateTimeFormatInfo.InvariantInfo));
	            return sb.ToString();
            }
        }

        /// <summary>
        /// Gets GPS.LatLong  as a formatted string
        /// </summary>
        protected string GpsLatLong
        {
            get
            {
	            string latitude, longitude;
	            WamsRuntimeManager.GetGPSPosition(out latitude, out longitude);

	            // Longitude comes before latitude in the output.
	            return longitude + "," + latitude;
            }
        }
    }
}
