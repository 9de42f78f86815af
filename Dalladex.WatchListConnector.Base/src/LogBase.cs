/*
 * Abstract logging contract: a subclass records either an exception or a text message, each tagged
 * with a MessageType severity.
 */
using System;
using System.Runtime.InteropServices;

namespace Dalladex.WatchListConnector.Base
{
    [ComVisible(false)]
    public abstract class LogBase
    {
        public abstract void RecordMessage(Exception exception, MessageType severity);

        public abstract void RecordMessage(string message, MessageType severity);
    }
}
