// Stand-in for DIALUP2Lib's DialupEngineClass, the COM server that drives the device's modem.
// There is no modem here: a dial is answered the way DeviceRuntime.DialupThread reads it, so
// the sequencer's dial-up steps can run. A phone number with no digit gets no answer.
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Win32.SafeHandles;

namespace DIALUP2Lib
{
	public class DialupEngineClass
	{
		// Messages handed out by GetCurrentMsg
		const int DSM_DIALUP_NOTIFY = 4027;
		const int DSM_DIALUP_DISCONNECT = 4028;
		const int DSM_DIALUP_CONNECT = 4029;

		// Stages of a dial, the param of DSM_DIALUP_NOTIFY
		const int DPC_OPEN_PORT = 1;
		const int DPC_PORT_OPENED = 2;
		const int DPC_DIALLING = 4;
		const int DPC_DEVICE_CONNECTED = 5;
		const int DPC_START_AUTHENTICATION = 7;
		const int DPC_AUTHENTICATED = 16;
		const int DPC_PROJECTING = 29;

		// RAS error: the remote end did not answer
		const int ERROR_NO_ANSWER = 678;

		const string nullAddress = "0.0.0.0";
		// The address the stand-in link is given; it leads nowhere but this machine
		const string linkAddress = "127.0.0.2";

		private Queue<int[]> messages = new Queue<int[]>();
		private string ipAddress = nullAddress;

		/// <summary>
		/// Queues every message of a dial and signals the event while one waits
		/// </summary>
		public void DialUpEx(string userName, string password, string adapter, string phoneNumber,
			int processId, int eventHandle, out int result)
		{
			lock (messages)
			{
				Notify(DPC_OPEN_PORT);
				Notify(DPC_PORT_OPENED);
				Notify(DPC_DIALLING);

				if (phoneNumber == null || phoneNumber.IndexOfAny("0123456789".ToCharArray()) < 0)
				{
					messages.Enqueue(new int[] { DSM_DIALUP_DISCONNECT, ERROR_NO_ANSWER });
				}
				else
				{
					Notify(DPC_DEVICE_CONNECTED);
					Notify(DPC_START_AUTHENTICATION);
					Notify(DPC_AUTHENTICATED);
					Notify(DPC_PROJECTING);
					messages.Enqueue(new int[] { DSM_DIALUP_CONNECT, 0 });
					ipAddress = linkAddress;
				}

				SignalEvent(eventHandle, true);
			}

			result = 0;
		}

		/// <summary>
		/// Hands out the next message; the event is reset once none is left
		/// </summary>
		public void GetCurrentMsg(int eventHandle, out int msg, out int param)
		{
			lock (messages)
			{
				int[] next = messages.Count > 0 ? messages.Dequeue() : new int[] { 0, 0 };
				msg = next[0];
				param = next[1];

				if (messages.Count == 0)
					SignalEvent(eventHandle, false);
			}
		}

		public void GetIP(int eventHandle, out string address)
		{
			lock (messages)
			{
				address = ipAddress;
			}
		}

		public void HangUp(int eventHandle)
		{
			lock (messages)
			{
				messages.Clear();
				ipAddress = nullAddress;
			}
		}

		private void Notify(int stage)
		{
			messages.Enqueue(new int[] { DSM_DIALUP_NOTIFY, stage });
		}

		/// <summary>
		/// The event arrives as the low half of its handle; under 64-bit Mono the upper half is
		/// the one this process's own handles have
		/// </summary>
		private static void SignalEvent(int eventHandle, bool set)
		{
			using (EventWaitHandle ev = new EventWaitHandle(false, EventResetMode.ManualReset))
			{
				long high = ev.SafeWaitHandle.DangerousGetHandle().ToInt64() & ~0xFFFFFFFFL;
				ev.SafeWaitHandle = new SafeWaitHandle(new IntPtr(high | (uint)eventHandle), false);

				if (set)
					ev.Set();
				else
					ev.Reset();
			}
		}
	}
}
