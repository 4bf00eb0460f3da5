// Stand-in for Xamarin Insights (crash and usage reporting): it records nothing here.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Xamarin
{
    public enum ReportSeverity
    {
        Warning,
        Error,
    }

    public static class Insights
    {
        public static void Initialize(string apiKey, Context appContext) { }

        public static void Report(Exception exception, ReportSeverity warningLevel = ReportSeverity.Warning) { }

        public static void Identify(string uid, IDictionary<string, string> table) { }
    }
}
