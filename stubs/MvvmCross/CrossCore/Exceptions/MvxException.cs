// Stand-in for MvvmCross 3.x Cirrious.CrossCore.Exceptions: MvxException (a formatted message)
// and the ToLongString extension that writes an exception with all its inner exceptions.
using System;
using System.Globalization;
using System.Text;

namespace Cirrious.CrossCore.Exceptions
{
    public class MvxException : Exception
    {
        public MvxException()
        {
        }

        public MvxException(string message)
            : base(message)
        {
        }

        public MvxException(string messageFormat, params object[] messageFormatArguments)
            : base(string.Format(CultureInfo.InvariantCulture, messageFormat, messageFormatArguments))
        {
        }

        public MvxException(Exception innerException, string messageFormat, params object[] formatArguments)
            : base(string.Format(CultureInfo.InvariantCulture, messageFormat, formatArguments), innerException)
        {
        }
    }

    public static class MvxExceptionExtensionMethods
    {
        public static string ToLongString(this Exception exception)
        {
            if (exception == null)
                return "null exception";
            var text = new StringBuilder();
            for (var current = exception; current != null; current = current.InnerException)
            {
                if (current != exception)
                    text.Append("InnerException: ");
                text.AppendFormat("{0}: {1}", current.GetType().Name, current.Message).AppendLine();
                text.AppendLine(current.StackTrace);
            }
            return text.ToString();
        }
    }
}
