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
        /// 0 when the event carries no error, which is what the one-argument constructor passes.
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
        /// A RAS error code such as 680 or 678; DialupTest maps these to cdmaStatus values.
        /// </summary>
        internal int ErrorCode { get { return errorCode; } }
    }
}
