using System;
using System.Diagnostics;
using System.IO;

namespace TorraVex.Tests.Droid
{
    /// <summary>
    /// Runs the app as a user does (README, "Start"): the built launcher in its own process, on a data
    /// folder, against the portal stand-in, with the user's actions as its input; answers what it printed.
    /// Two runs on the same data folder are two starts of the app.
    /// </summary>
    static class LauncherRun
    {
        public static string Run(PortalStandIn portal, string dataFolder, string actions, string uri = null, int maxSeconds = 120)
        {
            var dll = Path.Combine(PortalStandIn.SolutionFolder(), "launcher", "bin", PortalStandIn.Configuration, "net10.0", "launcher.dll");
            var start = new ProcessStartInfo("dotnet", $"\"{dll}\"" + (uri == null ? "" : $" \"{uri}\""))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.Environment["TORRAVEX_DATA"] = dataFolder;
            start.Environment["TORRAVEX_PORTAL"] = portal.Root;
            using (var process = Process.Start(start))
            {
                var error = process.StandardError.ReadToEndAsync();
                var output = process.StandardOutput.ReadToEndAsync();
                process.StandardInput.Write(actions.Replace("\r", ""));
                process.StandardInput.Close();
                if (!process.WaitForExit(maxSeconds * 1000))
                {
                    process.Kill();
                    throw new TimeoutException("The launcher ran over " + maxSeconds + " s:\n" + output.Result);
                }
                return output.Result + error.Result;
            }
        }
    }
}
