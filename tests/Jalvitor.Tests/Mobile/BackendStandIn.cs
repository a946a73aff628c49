/*
 * Starts the UdbBackend program found under the solution's stubs folder as a dotnet process on a
 * free loopback port, waits until it answers HTTP, hands its address and process to the test body,
 * then kills it. The seeded overload reads seed.json beside the backend's dll, lets the caller
 * change it, and passes the result as a temporary file with --seed, which is deleted after the
 * run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The back end's stand-in (stubs/UdbBackend) started on a port of its own for the body,
    /// which gets its address and process; killed afterwards.
    /// </summary>
    internal static class BackendStandIn
    {
        public static Task RunAsync(Func<string, Process, Task> body) => RunAsync(body, (string[])null);

        /// <summary>
        /// The same, seeded from seed.json as the change given leaves it (a copy, --seed).
        /// </summary>
        public static async Task RunAsync(Func<string, Process, Task> body, Action<Newtonsoft.Json.Linq.JObject> changeSeed)
        {
            var seed = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(Path.Combine(Path.GetDirectoryName(BackendDll()), "seed.json")));
            changeSeed(seed);
            var seedPath = Path.GetTempFileName();
            File.WriteAllText(seedPath, seed.ToString());
            try { await RunAsync(body, new[] { "--seed", seedPath }); }
            finally { File.Delete(seedPath); }
        }

        /// <summary>
        /// Walks up from the test's base directory to the folder holding Jalvitor.sln, then takes
        /// the first UdbBackend.dll found anywhere under the backend's bin folder.
        /// </summary>
        private static string BackendDll()
        {
            var root = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(root.FullName, "Jalvitor.sln")))
                root = root.Parent;
            return Directory.GetFiles(Path.Combine(root.FullName, "stubs", "UdbBackend", "bin"), "UdbBackend.dll", SearchOption.AllDirectories).First();
        }

        private static async Task RunAsync(Func<string, Process, Task> body, string[] arguments)
        {
            var backendDll = BackendDll();
            // Port 0 makes the OS choose a free port; the listener stops right away so the backend
            // can bind that port itself.
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            var address = $"http://localhost:{((IPEndPoint)socket.LocalEndpoint).Port}/";
            socket.Stop();

            var start = new ProcessStartInfo("dotnet") { UseShellExecute = false, RedirectStandardOutput = true };
            start.ArgumentList.Add(backendDll);
            start.ArgumentList.Add("--urls");
            start.ArgumentList.Add(address);
            foreach (var argument in arguments ?? Array.Empty<string>())
                start.ArgumentList.Add(argument);
            using var backend = Process.Start(start);
            try
            {
                using (var probe = new System.Net.Http.HttpClient())
                    for (var i = 0; i < 100; i++)
                    {
                        // Any response, an error status included, means the backend is ready; a
                        // connection failure waits 200 ms and retries, and after 100 failures the
                        // body runs anyway.
                        try { await probe.GetAsync(address); break; }
                        catch (System.Net.Http.HttpRequestException) { await Task.Delay(200); }
                    }
                await body(address, backend);
            }
            finally
            {
                // Kills the whole process tree, even when the body throws.
                backend.Kill(true);
            }
        }
    }
}
