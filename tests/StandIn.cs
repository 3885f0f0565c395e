/*
 * Starts InsightServer.exe under mono as a child process with a port and a new temporary folder,
 * and waits until that port accepts TCP connections. URLs and content files are then built against
 * the running server, and Dispose kills the process and then removes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace WebServiceClient.Tests
{
    // Runs the stand-in server (stubs/InsightServer) on a free localhost port over a fresh content folder.
    public sealed class StandIn : IDisposable
    {
        /// <summary>
        /// A new GUID for each instance keeps the folders of parallel or leftover runs apart.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
        public readonly int Port;
        readonly Process process;

        public StandIn() : this(ClientTests.FreePort())
        {
        }

        internal StandIn(int port)
        {
            Port = port;
            Directory.CreateDirectory(Folder);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InsightServer.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port + " \"" + Folder + "\" 4096") { UseShellExecute = false, WorkingDirectory = Path.GetTempPath() });
            // Polls up to 100 times at 100 ms, about ten seconds, and returns on the first
            // connection that succeeds.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("localhost", Port).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("The stand-in server did not start: " + exe);
        }

        public string Url(string path)
        {
            // The path is appended after the slash, so callers pass it without a leading slash.
            return "http://localhost:" + Port + "/" + path;
        }

        // A file of the content, written with the given text.
        public string Put(string path, string text)
        {
            string file = Path.Combine(Folder, path);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, text);
            return file;
        }

        public void Dispose()
        {
            // Waiting for exit before the delete lets the server release the folder first.
            process.Kill();
            process.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }
}
