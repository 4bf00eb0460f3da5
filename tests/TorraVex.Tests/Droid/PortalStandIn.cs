using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;

namespace TorraVex.Tests.Droid
{
    /// <summary>
    /// The built portal stand-in (stubs/PortalServer), run on a free port of 127.0.0.1 until disposed;
    /// a class fixture for the tests that run the app against it.
    /// </summary>
    public sealed class PortalStandIn : IDisposable
    {
        readonly Process _process;

        /// <summary>The tests' own coupon (30 Pro days), added at the stand-in's start: its data redeems none.</summary>
        public const string Coupon = "TEST-PRO-30";

        /// <summary>The stand-in's root address, e.g. http://127.0.0.1:40123.</summary>
        public string Root { get; }

        public PortalStandIn()
        {
            var dll = Path.Combine(SolutionFolder(), "stubs", "PortalServer", "bin", Configuration, "net10.0", "PortalServer.dll");
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Root = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            _process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --urls {Root} --quiet=true --coupon {Coupon}=30")
            {
                WorkingDirectory = Path.GetDirectoryName(dll),
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            using (var client = new HttpClient())
            {
                for (var i = 0; i < 100; i++)
                {
                    try
                    {
                        if (client.GetAsync(Root + "/Config").Result.IsSuccessStatusCode)
                            return;
                    }
                    catch (AggregateException) { }
                    Thread.Sleep(200);
                }
            }
            Dispose();
            throw new InvalidOperationException("The portal stand-in did not start: " + dll);
        }

        public void Dispose()
        {
            if (!_process.HasExited)
                _process.Kill();
        }

        /// <summary>The build configuration the tests run in (Debug, Release).</summary>
        internal static string Configuration => new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;

        internal static string SolutionFolder()
        {
            var folder = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "TorraVex.sln")))
                folder = Path.GetDirectoryName(folder);
            return folder;
        }
    }
}
