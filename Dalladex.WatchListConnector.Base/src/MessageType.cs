/*
 * Severity levels for LogBase.RecordMessage; the members are unnumbered, so Debug is 0 and Failure
 * is 4.
 */
using System.Runtime.InteropServices;

namespace Dalladex.WatchListConnector.Base
{
    [ComVisible(false)]
    public enum MessageType
    {
        Debug,
        Info,
        Warning,
        Error,
        Failure
    }
}
