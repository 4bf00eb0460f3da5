// Stand-in for MvvmCross 3.x Cirrious.CrossCore.Platform trace: IMvxTrace (the sink the setup's
// CreateDebugTrace supplies), MvxTraceLevel and the static MvxTrace that formats and forwards to
// the sink registered in IoC (or to the console when none is; with the TORRAVEX_TRACE environment
// variable set, to the console as well).
using System;
using System.Globalization;

namespace Cirrious.CrossCore.Platform
{
    public enum MvxTraceLevel
    {
        Diagnostic,
        Warning,
        Error
    }

    public interface IMvxTrace
    {
        void Trace(MvxTraceLevel level, string tag, Func<string> message);
        void Trace(MvxTraceLevel level, string tag, string message);
        void Trace(MvxTraceLevel level, string tag, string message, params object[] args);
    }

    public static class MvxTrace
    {
        public const string DefaultTag = "mvx";

        private static readonly bool AlsoToConsole = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("TORRAVEX_TRACE"));

        public static void Trace(MvxTraceLevel level, string message, params object[] args)
        {
            TaggedTrace(level, DefaultTag, message, args);
        }

        public static void TaggedTrace(MvxTraceLevel level, string tag, string message, params object[] args)
        {
            var text = args == null || args.Length == 0
                ? message
                : string.Format(CultureInfo.InvariantCulture, message, args);
            IMvxTrace sink;
            var registered = Mvx.TryResolve(out sink) && sink != null;
            if (registered)
                sink.Trace(level, tag, text);
            if (!registered || AlsoToConsole)
                Console.Error.WriteLine("{0} {1}: {2}", tag, level, text);
        }

        public static void Trace(string message, params object[] args)
        {
            Trace(MvxTraceLevel.Diagnostic, message, args);
        }

        public static void Warning(string message, params object[] args)
        {
            Trace(MvxTraceLevel.Warning, message, args);
        }

        public static void Error(string message, params object[] args)
        {
            Trace(MvxTraceLevel.Error, message, args);
        }
    }
}
