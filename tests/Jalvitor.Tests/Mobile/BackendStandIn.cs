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
        public static async Task RunAsync(Func<string, Process, Task> body)
        {
            var root = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(root.FullName, "Jalvitor.sln")))
                root = root.Parent;
            var backendDll = Directory.GetFiles(Path.Combine(root.FullName, "stubs", "UdbBackend", "bin"), "UdbBackend.dll", SearchOption.AllDirectories).First();
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            var address = $"http://localhost:{((IPEndPoint)socket.LocalEndpoint).Port}/";
            socket.Stop();

            var start = new ProcessStartInfo("dotnet") { UseShellExecute = false, RedirectStandardOutput = true };
            start.ArgumentList.Add(backendDll);
            start.ArgumentList.Add("--urls");
            start.ArgumentList.Add(address);
            using var backend = Process.Start(start);
            try
            {
                using (var probe = new System.Net.Http.HttpClient())
                    for (var i = 0; i < 100; i++)
                    {
                        try { await probe.GetAsync(address); break; }
                        catch (System.Net.Http.HttpRequestException) { await Task.Delay(200); }
                    }
                await body(address, backend);
            }
            finally
            {
                backend.Kill(true);
            }
        }
    }
}
