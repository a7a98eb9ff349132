/*
 * Defines the callbacks for test start, messages, results, logs and completion. It also defines a
 * local sink that hands each report straight to the bound client's parent and always reports
 * success. IProbeClient lists the matching receive methods.
 */
namespace Welvitor.Sequencer
{
	public delegate void TestStartEventHandler(string logFile);
	public delegate void TestMessageEventHandler(string logFile, string message);
	public delegate void TestResultEventHandler(string logFile, int errorCode, string message);
	public delegate void TestLogEventHandler(string logFile, string log);
	public delegate void TestCompleteEventHandler();

    public enum ProbeLinkTypes
    {
        Local = 0,
    }

	public class LocalProbeSink : ProbeSinkBase
	{
		/// <summary>
		/// The call runs on the sending thread and returns after the receiver does.
		/// </summary>
		internal override bool SendWamsTestStart(string logFile)
		{
			Client.Parent.ReceiveWamsTestStart(logFile);
			return true;
		}

		internal override bool SendWamsMessage(string logFile, string message)
		{
			Client.Parent.ReceiveWamsMessage(logFile, message);
			return true;
		}

		internal override bool SendWamsTestResult(string logFile, int errorCode, string message)
		{
			Client.Parent.ReceiveWamsTestResult(logFile, errorCode, message);
			return true;
		}

		internal override bool SendWamsLog(string logFile, string log)
		{
			Client.Parent.ReceiveWamsLog(logFile, log);
			return true;
		}

		internal override bool SendWamsTestsComplete()
		{
			Client.Parent.ReceiveWamsTestsComplete();
			return true;
		}

		/// <summary>
		/// Must be called before any Send method, since each one goes through Client.Parent.
		/// </summary>
		public void BindToClient(LocalProbeLink client)
		{
			this.Client = client;
		}
	}

	public interface IProbeClient
	{
		void ReceiveWamsTestStart(string logFile);
		void ReceiveWamsMessage(string logFile, string message);
		void ReceiveWamsTestResult(string logFile, int errorCode, string message);
		void ReceiveWamsLog(string logFile, string log);
		void ReceiveWamsTestsComplete();
	}
}
