using System;

namespace torneTec.EIF.Messages.Definitions
{
    /// <summary>
    /// This describes the different message types
    /// </summary>
    [Flags]
    public enum MessageType
    {
        /// <summary>
        /// Info messages are shown always. They are just informational.
        /// </summary>
        info,
        /// <summary>
        /// Warning messages are shown always. Suggestion for the user to act, but may not be.
        /// </summary>
        warning,
        /// <summary>
        /// Error messages are shown always. They indicate, that proceeding is not recommended.
        /// Depending on severity or the fleximmodel.xml plugin definition section, conversion is terminated.
        /// </summary>
        error,
    }
}
