using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace LightShow.Tests
{
    /// <summary>All the tests share the one stand-in, which ends with them.</summary>
    [CollectionDefinition("Service stand-in")]
    public class ServiceStandIn : ICollectionFixture<ServiceStandIn>, IDisposable
    {
        public ServiceStandIn()
        {
            StandIn.Start();
        }

        public void Dispose()
        {
            StandIn.Stop();
        }
    }

    /// <summary>
    /// The PowerBiosServer stand-in, started once for the test run with settings of its own: an
    /// event log folder, a port and a mixer file. The tests read what it prints and type into it.
    /// </summary>
    public static class StandIn
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "lightshow-tests-" + Process.GetCurrentProcess().Id);
        public static readonly string Mixer = Path.Combine(Folder, "mixer");
        private static readonly List<string> lines = new List<string>();
        private static Process service;

        /// <summary>Sets the settings and starts the stand-in, before any event log is used.</summary>
        public static void Start()
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllText(Mixer, "30 0\n");
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(Folder, "log"));
            Environment.SetEnvironmentVariable("LIGHTSHOW_MIXER", Mixer);
            Environment.SetEnvironmentVariable("LIGHTSHOW_PRODUCT_ID", null);
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "asound.conf"));
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Environment.SetEnvironmentVariable("POWERBIOSSERVER_PORT", ((IPEndPoint)probe.LocalEndpoint).Port.ToString());
            probe.Stop();

            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PowerBiosServer.exe");
            service = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            service.OutputDataReceived += (sender, e) => { lock (lines) { if (e.Data != null) lines.Add(e.Data); } };
            service.ErrorDataReceived += (sender, e) => { lock (lines) { if (e.Data != null) lines.Add("stderr " + e.Data); } };
            service.BeginOutputReadLine();
            service.BeginErrorReadLine();
            Assert.True(WaitUntil(() => { lock (lines) { return lines.Any(line => line.StartsWith("listening")); } }, 30000), "the service stand-in did not start: " + string.Join("\n", lines));
        }

        public static void Stop()
        {
            if (!service.HasExited)
                service.Kill();
        }

        public static int Mark
        {
            get { lock (lines) { return lines.Count; } }
        }

        /// <summary>The commands that the stand-in printed from mark on, as "command n value".</summary>
        public static List<string> Since(int mark)
        {
            lock (lines)
            {
                return lines.Skip(mark).Where(line => line.StartsWith("command ")).ToList();
            }
        }

        public static bool Printed(int mark, string line, int milliseconds = 10000)
        {
            return WaitUntil(() => Since(mark).Contains(line), milliseconds);
        }

        /// <summary>Waits until the stand-in has printed count commands from mark on, and gives them.</summary>
        public static List<string> Commands(int mark, int count)
        {
            WaitUntil(() => Since(mark).Count >= count, 10000);
            Thread.Sleep(200);
            return Since(mark);
        }

        /// <summary>
        /// Presses a hotkey: the line goes into OutLog as the service writes it. Mono's event log
        /// drops an entry that comes while it is still ending the notice of the one before, so the
        /// press waits for that first.
        /// </summary>
        public static void Press(string line)
        {
            Thread.Sleep(300);
            service.StandardInput.WriteLine(line);
            service.StandardInput.Flush();
        }

        public static bool WaitUntil(Func<bool> condition, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    return false;
                Thread.Sleep(20);
            }
            return true;
        }
    }
}
