using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Welvitor.Sequencer
{
    /// <summary>
    /// Perform a "Dialup" test for (a) WamsDialup device(s).  The RAS (Dialup) wrapper is
	/// used to establish the connection.
    /// </summary>
    internal partial class DialupTest : WamsRuntimeNodeBase
    {
        const int _SUCCESS = 0;
        const int _FAILURE = 2;
        private const string infString = "-Infinity";

        private DeviceRuntime devParent = null;
        private int rasError;
        private bool timedOut;
        private DateTime startTime, endConnectTime, startProjectTime, endAuthTime, endNetwkConnTime;

        /// <summary>
        /// Default ctor based on an owning device
        /// </summary>
        /// <param name="testType"></param>
        /// <param name="label"></param>
        /// <param name="runTimes"></param>
        /// <param name="waitTime"></param>
        /// <param name="connectInfo"></param>
        /// <param name="devParent"></param>
        internal DialupTest(string testType, string label, int runTimes, int waitTime, ConnectRequirements connectInfo,
                            DeviceRuntime devParent)
            : base(testType, label, NodeTypes.Internal, runTimes, waitTime, connectInfo)
        {
            this.InternalTest = InternalTestTypes.Dialup;
            this.devParent = devParent;
        }

        /// <summary>
        /// Start the test
        /// </summary>
        internal override void Start()
        {
            // A zero or negative run count means the test does nothing and never hooks the event.
            if (this.RunTimes < 1)
                return;
            if (!devParent.IsDialup)
                return;

            base.Start();

            // Hook dialup event for results
            devParent.DialupEvent += new DialupEventHandler(this.DialupCallback);

            // Each loop
            int count = 0;
            while (true)
            {
                // hangup first
                if (devParent.IsConnected)
                    devParent.Hangup();

                // Test
                if (this.IsAborting) break;

                SendWamsTestStart();
                if (devParent.Dial() == false)
                {
                    // A failed Dial still sends whatever results exist, then ends every later
                    // loop.
                    SendWamsTestResults();
                    break;
                }

                // Test wait (dialup takes ~ 30 secs)
                if (this.IsAborting) break;

                SendWamsTestResults();

                if (this.Wait() == false) break;

                // Need a break condition?
                if (this.RunTimes != int.MaxValue)
                    if (++count == this.RunTimes)
                        break;
            }
            // If the device ends the test without a connection, it is marked as unable to run
            // later tests.
            if (devParent.IsConnected == false)
                devParent.CantRun = true;

            // unhook event
            devParent.DialupEvent -= new DialupEventHandler(this.DialupCallback);
        }

        /// <summary>
        /// Saves the time each stage of the dial is reached; the outcome writes the results
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="a"></param>
        private void DialupCallback(object sender, DialupEventArgs a)
        {
            switch (a.Message)
            {
                case DialupMessages.DPC_START:
                    rasError = 0;
                    timedOut = false;
                    endConnectTime = startProjectTime = endAuthTime = endNetwkConnTime = DateTime.MinValue;
                    startTime = DateTime.Now;
                    break;
                case DialupMessages.DPC_DEVICE_CONNECTED:
                    endConnectTime = DateTime.Now;
                    break;
                case DialupMessages.DPC_AUTHENTICATED:
                    endAuthTime = DateTime.Now;
                    break;
                case DialupMessages.DPC_PROJECTING:
                    startProjectTime = DateTime.Now;
                    break;
                case DialupMessages.DPC_CONNECTED:
                    endNetwkConnTime = DateTime.Now;
                    WriteConnectResults();
                    break;
                case DialupMessages.DPC_DISCONNECTED:
                    rasError = a.ErrorCode;
                    WriteConnectResults();
                    break;
                case DialupMessages.DPC_TIMEOUT:
                    timedOut = true;
                    WriteConnectResults();
                    break;
            }
        }

        /// <summary>
        /// Write the results that were saved at each stage of the process
        /// </summary>
        private void WriteConnectResults()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("DIALUP_TEST,1,{0},{1},{2},", Label, GpsDateTime, GpsLatLong);

            // If timeout or failure to connect     or ??? fail
            string messageText = "";
            bool bSkip = false;
            // The failure checks run in order and only the first match writes the error file and
            // sets bSkip.
            if (timedOut == true)
            {
                bSkip = true;
                messageText = "DIALUP_TEST timed out";
                if (rasError > 0)
                    messageText += " - RAS error " + rasError;
                WriteErrorFile(false, messageText);
            }
            if (!bSkip && endNetwkConnTime.Ticks == 0)
            {
                bSkip = true;
                messageText = "DIALUP_TEST failed to connect";
                WriteErrorFile(false, messageText);
            }
            if (!bSkip && devParent.IPAdress == "0.0.0.0")
            {
                bSkip = true;
                messageText = "DIALUP_TEST failed to get and IP address";
                WriteErrorFile(false, messageText);
            }
            if (!bSkip && rasError == -1)
            {
                bSkip = true;
                messageText = "DIALUP_TEST failed";
                WriteErrorFile(false, messageText);
            }
            // CdmaStatus; a failure check leaves it 0, which the status field below writes as 2
            int cdmaStatus = 0;
            if (!bSkip)
            {
                // RAS error codes map to cdmaStatus groups; for unknown codes, how far the stages
                // got decides between 500, 600 and 700.
                switch (rasError)
                {
                    case 0:
                        cdmaStatus = 100;
                        break;

                    case 680:
                    case 692:
                        cdmaStatus = 200;
                        break;

                    case 676:
                        cdmaStatus = 300;
                        break;

                    case 678: 
                        cdmaStatus = 400;
                        break;

                    case 999: 
                        cdmaStatus = 700;
                        break;
                    default:
                        if ((endNetwkConnTime.Ticks != 0) || (endAuthTime.Ticks != 0))
                            cdmaStatus = 700;
                        else if (endConnectTime.Ticks != 0)
                            cdmaStatus = 600;
                        else
                            cdmaStatus = 500;
                        break;
                }
            }
            // Only status 100 counts as a pass (0); every other status is written as 2.
            sb.AppendFormat("{0},", cdmaStatus == 100 ? _SUCCESS : _FAILURE);

            // RetryCount
            int retryCount = this.devParent.RetryCount - 1;
            sb.AppendFormat("{0},", retryCount.ToString());

            // Message text
            if (cdmaStatus != 100)
            {
                // Any status other than 100 overwrites an earlier error file with the RAS error
                // message, and the timing fields become failures.
                bSkip = true;
                messageText = "DIALUP_TEST failed. RAS error = " + rasError;
                WriteErrorFile(false, messageText);
            }
            sb.AppendFormat("{0},", messageText);

            // All end times are < 0 on error
            sb.AppendFormat("{0},", (!bSkip && (endConnectTime.Ticks != 0)) ? "100" : "200");
            // Once bSkip is set, every timing field below is "-Infinity", even for stages that did
            // finish.
            sb.AppendFormat("{0},", bSkip ? infString : "100");
            // Connect time
            int deltaConnect = -1;
            if (!bSkip && (endConnectTime.Ticks != 0))
            {
                TimeSpan ts = endConnectTime - startTime;
                deltaConnect = (int)ts.TotalMilliseconds;
            }
            // Milliseconds go to seconds, e.g. 2500 ms gives "2.5" in any culture, so no comma
            // splits a field.
            float f = deltaConnect / 1000f;
            sb.AppendFormat("{0},", deltaConnect >= 0 ? f.ToString(CultureInfo.InvariantCulture) : infString);

            // Login time
            deltaConnect = -1;
            if (!bSkip && (endAuthTime.Ticks != 0))
            {
                // Login time is measured from the end of the connect stage, not from the start.
                TimeSpan ts = endAuthTime - endConnectTime;
                deltaConnect = (int)ts.TotalMilliseconds;
            }
            f = deltaConnect / 1000f;
            sb.AppendFormat("{0},", deltaConnect >= 0 ? f.ToString(CultureInfo.InvariantCulture) : infString);

            // Project network time
            deltaConnect = -1;
            if (!bSkip && (endNetwkConnTime.Ticks != 0))
            {
                // Measured from startProjectTime, so this covers only the network projection
                // stage.
                TimeSpan ts = endNetwkConnTime - startProjectTime;
                deltaConnect = (int)ts.TotalMilliseconds;
            }
            f = deltaConnect / 1000f;
            sb.AppendFormat("{0},", deltaConnect >= 0 ? f.ToString(CultureInfo.InvariantCulture) : infString);

            // Total time
            deltaConnect = -1;
            if (!bSkip && (endNetwkConnTime.Ticks != 0))
            {
                TimeSpan ts = endNetwkConnTime - startTime;
                deltaConnect = (int)ts.TotalMilliseconds;
            }
            f = deltaConnect / 1000f;
            sb.AppendFormat("{0},", deltaConnect >= 0 ? f.ToString(CultureInfo.InvariantCulture) : infString);
            sb.Append(devParent.IPAdress + "\r\n");

            // The success line is written only when no failure check or error status matched.
            if (!bSkip)
                WriteErrorFile(true, null);

            // Write log as a file in case it doesn't make it to the server
            string strFilename = Path.Combine(Directory.GetCurrentDirectory(), this.Label + ".log");
            StreamWriter sw = null;
            try
            {
                // Write ASCII
                sw = new StreamWriter(strFilename, false, Encoding.ASCII);
                sw.Write(sb.ToString());
            }
            catch
            {
            }
            finally
            {
                if (sw != null)
                    sw.Close();
            }
        }

        /// <summary>
        /// Writes the error text in ASCII
        /// </summary>
        /// <param name="bSuccess"></param>
        /// <param name="msg"></param>
        private void WriteErrorFile(bool bSuccess, string msg)
        {
            StringBuilder sb = new StringBuilder();
            if (bSuccess)
            {
                sb.Append("0 SUCCESS\r\n");
            }
            else
            {
                // "2 " marks failure; the space after the code is what SendWamsTestResults splits
                // on.
                sb.Append("2 " + msg + "\r\n");
            }

            // Write log as a file in case it doesn't make it to the server
            string strFilename = Path.Combine(Directory.GetCurrentDirectory(), this.Label + ".err");
            StreamWriter sw = null;
            try
            {
                // Write ASCII
                sw = new StreamWriter(strFilename, false, Encoding.ASCII);
                sw.Write(sb.ToString());
            }
            catch
            {
            }
            finally
            {
                if (sw != null)
                    sw.Close();
            }
        }
    }

    /// <summary>
    /// Perform a "DISCONNECT" test.  The RAS (Dialup) wrapper is
	/// used to hang up the connection.
    /// </summary>
    internal partial class DisconnectTest : WamsRuntimeNodeBase
    {
        private const string infString = "-Infinity";

        private DeviceRuntime devParent = null;
        private bool timedOut;
        private DateTime startTime, endHangupTime;

        /// <summary>
        /// Default ctor based on an owning device
        /// </summary>
        /// <param name="testType"></param>
        /// <param name="label"></param>
        /// <param name="runTimes"></param>
        /// <param name="waitTime"></param>
        /// <param name="connectInfo"></param>
        /// <param name="devParent"></param>
        internal DisconnectTest(string testType, string label, int runTimes, int waitTime, ConnectRequirements connectInfo,
                            DeviceRuntime devParent)
            : base(testType, label, NodeTypes.Internal, runTimes, waitTime, connectInfo)
        {
            this.InternalTest = InternalTestTypes.Disconnect;
            this.devParent = devParent;
        }

        /// <summary>
        /// Start the test
        /// </summary>
        internal override void Start()
        {
            if (this.RunTimes < 1)
                return;
            // Only runs when there is a line to hang up; a zero run count also skips it.
            if (!devParent.IsConnected)
                return;

            base.Start();

            // Hook dialup event for results
            devParent.DialupEvent += new DialupEventHandler(this.DialupCallback);

            SendWamsTestStart();
            devParent.Hangup();

            // Test wait
            Wait();
            if (!this.IsAborting)
                SendWamsTestResults();

            // unhook event
            devParent.DialupEvent -= new DialupEventHandler(this.DialupCallback);
        }

        /// <summary>
        /// Saves the hangup's start and end; the outcome writes the results
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="a"></param>
        private void DialupCallback(object sender, DialupEventArgs a)
        {
            switch (a.Message)
            {
                case DialupMessages.DPC_START_HANGUP:
                    timedOut = false;
                    endHangupTime = DateTime.MinValue;
                    startTime = DateTime.Now;
                    break;
                case DialupMessages.DPC_HANGUP_COMPLETE:
                    endHangupTime = DateTime.Now;
                    WriteConnectResults();
                    break;
                case DialupMessages.DPC_HANGUP_TIMEOUT:
                    timedOut = true;
                    WriteConnectResults();
                    break;
            }
        }

        /// <summary>
        /// Write the results that were saved at each stage of the process
        /// </summary>
        private void WriteConnectResults()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("DISCONNECT_TEST,1,{0},{1},{2},", Label, GpsDateTime, GpsLatLong);

            // If timeout or failure to connect     or ??? fail
            bool bSkip = false;
            if (timedOut == true)
            {
                bSkip = true;
                WriteErrorFile(false, "DISCONNECT_TEST timed out");
            }
            // A missing hangup end time counts as failure, even though the message text says
            // "failed to connect".
            if (!bSkip && endHangupTime.Ticks == 0)
            {
                bSkip = true;
                WriteErrorFile(false, "DISCONNECT_TEST failed to connect");
            }
            sb.AppendFormat("{0},", bSkip ? "2" : "0");

            int deltaConnect = -1;
            if (!bSkip)
            {
                TimeSpan ts = endHangupTime - startTime;
                // Hangup time in ms from startTime to endHangupTime; a negative result would print
                // "-Infinity".
                deltaConnect = (int)ts.TotalMilliseconds;
            }
            if (deltaConnect >= 0)
            {
                float f = deltaConnect / 1000f;
                sb.Append(f.ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                sb.Append(infString);
            }
            sb.Append("\r\n");

            if (!bSkip)
                WriteErrorFile(true, null);

            // Write log as a file in case it doesn't make it to the server
            string strFilename = Path.Combine(Directory.GetCurrentDirectory(), this.Label + ".log");
            {
                StreamWriter sw = null;
                try
                {
                    // Write ASCII
                    sw = new StreamWriter(strFilename, false, Encoding.ASCII);
                    sw.Write(sb.ToString());
                }
                catch
                {
                }
                finally
                {
                    if (sw != null)
                        sw.Close();
                }
            }
        }

        /// <summary>
        /// Writes the error text in ASCII
        /// </summary>
        /// <param name="bSuccess"></param>
        /// <param name="msg"></param>
        private void WriteErrorFile(bool bSuccess, string msg)
        {
            // Same "<code> <message>" layout that SendWamsTestResults parses; 0 is success, 2 is
            // failure.
            string strMessage = bSuccess ? "0 SUCCESS\r\n" : "2 " + msg + "\r\n";

            // Write log as a file in case it doesn't make it to the server
            string strFilename = Path.Combine(Directory.GetCurrentDirectory(), this.Label + ".err");
            StreamWriter sw = null;
            try
            {
                // Write ASCII
                sw = new StreamWriter(strFilename, false, Encoding.ASCII);
                sw.Write(strMessage);
            }
            catch
            {
            }
            finally
            {
                if (sw != null)
                    sw.Close();
            }
        }
    }

    /// <summary>
    /// A node that only sends a start message and then waits; it runs once and has no connect
    /// requirement.
    /// </summary>
    internal class Wait : WamsRuntimeNodeBase
    {
        internal Wait(string testType, string label, int waitTime)
            : base(testType, label, NodeTypes.Internal, 1, waitTime, ConnectRequirements.DontCare)
        {
            this.InternalTest = InternalTestTypes.Wait;
        }

        internal override void Start()
        {
            base.Start();
            SendWamsTestStart();
            // The base Wait result is ignored; an abort simply cuts the wait short.
            Wait();
        }
    }
}
