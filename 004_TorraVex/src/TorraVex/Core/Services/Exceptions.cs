using System;

namespace TorraVex.Core.Services
{
    /// <summary>
    /// Base of the app's own errors; DisplayableMessage, when set, is the text shown to the user
    /// instead of the generic error message.
    /// </summary>
    public class ExceptionBase : Exception
    {
        public ExceptionBase()
        {
        }

        public ExceptionBase(string message) : base(message)
        {
        }

        public ExceptionBase(string message, Exception innerException) : base(message, innerException)
        {
        }

        public string DisplayableMessage { get; set; }
    }

    /// <summary>
    /// The network could not be reached; view models show the connection error for it.
    /// </summary>
    public class NoConnectionException : ExceptionBase
    {
        public NoConnectionException()
        {
        }

        public NoConnectionException(string message) : base(message)
        {
        }

        public NoConnectionException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// An in-app purchase did not complete; IsCanceled tells a purchase the user cancelled from
    /// one that failed.
    /// </summary>
    public class IAPException : ExceptionBase
    {
        public IAPException(string message, bool isCanceled) : base(message)
        {
            IsCanceled = isCanceled;
        }

        public bool IsCanceled { get; private set; }
    }
}
