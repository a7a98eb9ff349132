/*
 * Carries dial-up progress from the device to listeners as a stage value plus an error code,
 * through a delegate that subscribers hook and unhook around each test. DialupTest and
 * DisconnectTest timestamp the stages they handle and write results when a final stage arrives.
 */
namespace Welvitor.Sequencer
{
    /// <summary>
    /// Event handler type for dialup messages
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="a"></param>
    internal delegate void DialupEventHandler(object sender, DialupEventArgs a);

    /// <summary>
    /// Specific message contents & params for caller use
    /// </summary>
    internal class DialupEventArgs
    {
        private DialupMessages message;		// RAS/Dialup caller message
        /// <summary>
        /// Stays 0 when the one-argument constructor is used. DialupTest reads it on
        /// DPC_DISCONNECTED, where -1 or a non-zero code marks the dial as failed.
        /// </summary>
        private int errorCode = 0;

        internal DialupEventArgs(DialupMessages message, int errorCode)
        {
            this.message = message;
            this.errorCode = errorCode;
        }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="message"></param>
        internal DialupEventArgs(DialupMessages message) : this(message,0)
        {
        }

        // Properties
        internal DialupMessages Message { get { return message; } }
        /// <summary>
        /// There is no setter, so both values are fixed once the object is built.
        /// </summary>
        internal int ErrorCode { get { return errorCode; } }
    }

    /// <summary>
    /// Connection stages run from 0 to 32. Hangup and timeout messages start at 10000, kept apart
    /// from that range.
    /// </summary>
    internal enum DialupMessages
    {
        /// <summary>
        /// DialupTest clears its saved times and error and restarts its clock here, so this must
        /// come before the other stages.
        /// </summary>
        DPC_START								= 0,
        DPC_OPEN_PORT							= 1,
        DPC_PORT_OPENED							= 2,
        DPC_DIALTONE							= 3,
        DPC_DIALLING							= 4,
        DPC_DEVICE_CONNECTED					= 5,
        DPC_ALL_DEVICES_CONNECTED				= 6,
        DPC_START_AUTHENTICATION				= 7,
        DPC_AUTHENTICATION_NOTIFY				= 8,
        DPC_AUTHENTICATION_RETRY				= 9,
        DPC_AUTHENTICATION_CALLBACK				= 10,
        DPC_AUTHENTICATION_CHANGE_PASSWD		= 11,
        DPC_AUTHENTICATION_PROJECT				= 12,
        DPC_AUTHENTICATION_LINK_SPEED			= 13,
        DPC_AUTHENTICATION_ACK					= 14,
        DPC_RE_AUTHENTICATION					= 15,
        DPC_AUTHENTICATED						= 16,
        DPC_CALLBACK_PREPARE					= 17,
        DPC_WAIT_MODEM_RESET					= 18,
        DPC_CALLBACK_WAIT						= 19,
        DPC_PROJECTED							= 20,
        DPC_CALLBACK_COMPLETE					= 21,
        DPC_SUB_ENTRY_CONNECTED					= 22,
        DPC_SUB_ENTRY_DISCONNECTED				= 23,
        DPC_INTERACTIVE							= 24,
        DPC_RETRY_AUTHENTICATION				= 25,
        DPC_CALLBACK_SET_BY_CALLER				= 26,
        DPC_PASSWD_EXPIRED 						= 27,
        DPC_AUTHORIZING							= 28,
        DPC_PROJECTING							= 29,
        DPC_CONNECTED							= 30,
        /// <summary>
        /// Ends a dial attempt. DialupTest stores the error code and writes its results.
        /// </summary>
        DPC_DISCONNECTED							= 31,
        DPC_DISCONNECTING						= 32,

        /// <summary>
        /// DisconnectTest resets its timer on this message and writes results on
        /// DPC_HANGUP_COMPLETE or DPC_HANGUP_TIMEOUT.
        /// </summary>
        DPC_START_HANGUP						= 10000,
        DPC_HANGUP_COMPLETE						= 10001,
        DPC_HANGUP_TIMEOUT						= 10002,
        DPC_TIMEOUT								= 10003
    }
}
