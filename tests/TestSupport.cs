/*
 * Shared helpers for the test classes: reflection calls into private members, temporary movie
 * folders, a settings.xml written beside the runner before the main form is built, polling of the
 * scripts' log file, and console capture. MovieSite and FixedPages each point
 * WebRequest.DefaultWebProxy at a loopback port for as long as they live and clear it on Dispose,
 * so tests hold them in using blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms, the settings.xml beside the runner and the web proxy are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class Support
    {
        /// <summary>
        /// Finds members of any access, instance or static; GetMethod with these flags throws
        /// AmbiguousMatchException when a name is overloaded.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static string RepoRoot
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                // Climbs from the runner's folder until one holds stubs/moviesite.py; above the
                // root GetDirectoryName gives null and Path.Combine throws, so the search cannot
                // loop forever.
                while (!File.Exists(Path.Combine(dir, "stubs", "moviesite.py")))
                    dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        public static string Stub(string name) { return Path.Combine(RepoRoot, "stubs", name); }

        public static object Call(object target, string name, params object[] args)
        {
            // Rethrows the handler's own exception so a test sees it, not the reflection wrapper.
            try { return target.GetType().GetMethod(name, Any).Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static object CallStatic(string typeName, string name, params object[] args)
        {
            // Unlike Call, exceptions thrown inside the method stay wrapped in
            // TargetInvocationException.
            return Type.GetType(typeName, true).GetMethod(name, Any).Invoke(null, args);
        }

        public static T Get<T>(object target, string name)
        {
            // Reads a private field, such as a designer control, by name; a wrong T throws
            // InvalidCastException.
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static string TempDir()
        {
            // The GUID keeps each test's folder apart from every other run.
            string dir = Path.Combine(Path.GetTempPath(), "dvdtests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Makes folder/VIDEO_TS/VIDEO_TS.IFO below root and returns the VIDEO_TS folder.</summary>
        public static string AddMovie(string root, string folder)
        {
            string dir = Path.Combine(root, folder, "VIDEO_TS");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "VIDEO_TS.IFO"), "");
            return dir;
        }

        /// <summary>
        /// Start writes here, the folder of the running application, and the form is expected to
        /// read the file from here.
        /// </summary>
        public static string SettingsPath { get { return Path.Combine(Application.StartupPath, "settings.xml"); } }

        /// <summary>Writes settings.xml beside the runner and starts the main form over it.</summary>
        public static DVD_Displayer.frmMain Start(int depth, string location, string playerLocation, string parameters)
        {
            // Values are pasted into the XML unescaped, so callers must pass text without quotes,
            // angle brackets or ampersands; Other comes first and Rec, the default, second.
            File.WriteAllText(SettingsPath,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<options>\n  <searchDepth>" + depth + "</searchDepth>\n" +
                "  <defaultPlayer name=\"Rec\" location=\"" + playerLocation + "\" parameters=\"" + parameters + "\" />\n" +
                "  <locations>" + location + "</locations>\n" +
                "  <players name=\"Other\" location=\"/bin/true\" parameters=\"\" />\n" +
                "  <players name=\"Rec\" location=\"" + playerLocation + "\" parameters=\"" + parameters + "\" />\n</options>\n");
            // An empty argument array starts the form with no command-line input.
            return new DVD_Displayer.frmMain(new string[0]);
        }

        /// <summary>Waits up to ten seconds for the stand-ins' log to hold a line starting with prefix.</summary>
        public static string WaitForLog(string log, string prefix)
        {
            // Each of up to 100 tries rereads the whole file, then waits 100 ms; returns null when
            // no such line appears.
            for (int i = 0; i < 100; i++)
            {
                if (File.Exists(log))
                    foreach (string line in File.ReadAllLines(log))
                        if (line.StartsWith(prefix)) return line;
                Thread.Sleep(100);
            }
            return null;
        }

        public static string CaptureConsole(Action run)
        {
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            // Both streams were saved first, so the finally restores them even if run throws; the
            // single newline answers one Enter prompt at once.
            Console.SetIn(new StringReader("\n"));
            try { run(); }
            finally { Console.SetOut(oldOut); Console.SetIn(oldIn); }
            return output.ToString();
        }
    }

    /// <summary>
    /// Runs stubs/moviesite.py on a free loopback port with its own version file, and points the
    /// program's web requests at it as their proxy while the test runs.
    /// </summary>
    sealed class MovieSite : IDisposable
    {
        readonly Process server;
        /// <summary>
        /// The file the script is given; tests rewrite it to change the version text the site
        /// reports.
        /// </summary>
        public readonly string VersionFile = Path.GetTempFileName();

        public MovieSite(string newestRelease)
        {
            File.WriteAllText(VersionFile, newestRelease + "\n");
            // Binding port 0 has the system pick a free port, which is read and released for the
            // script to bind.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = Process.Start(new ProcessStartInfo("python3", "\"" + Support.Stub("moviesite.py") + "\" " + port + " \"" + VersionFile + "\"") { UseShellExecute = false, RedirectStandardError = true });
            // Standard error is redirected and drained by an empty handler so the script's error
            // output cannot fill the pipe and stall it.
            server.ErrorDataReceived += delegate { };
            server.BeginErrorReadLine();
            // Up to 100 connection attempts 100 ms apart; after that the constructor carries on
            // whether or not the server answered.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
        }

        public void Dispose()
        {
            // The proxy is cleared first so later requests no longer go to the server, and
            // WaitForExit ensures the process is gone before its version file is deleted.
            WebRequest.DefaultWebProxy = null;
            server.Kill();
            server.WaitForExit();
            File.Delete(VersionFile);
        }
    }

    /// <summary>
    /// Answers the program's web requests, as their proxy on a loopback port, with fixed pages by
    /// their full URL and 404 for any other: for pages the movie site stand-in never sends.
    /// </summary>
    sealed class FixedPages : IDisposable
    {
        /// <summary>
        /// Port 0 has the system pick a free loopback port, read back from LocalEndpoint once
        /// started.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        public FixedPages(Dictionary<string, string> pages)
        {
            listener.Start();
            // One background thread serves clients one after another and does not keep the process
            // alive.
            new Thread(delegate()
            {
                // Stop in Dispose makes the blocked AcceptTcpClient throw SocketException or
                // ObjectDisposedException, which end the thread quietly.
                try
                {
                    while (true)
                        using (TcpClient client = listener.AcceptTcpClient())
                        {
                            NetworkStream stream = client.GetStream();
                            StreamReader reader = new StreamReader(stream);
                            // A request to a proxy carries the full URL as the second
                            // space-separated token of its first line, which is the dictionary
                            // key.
                            string url = reader.ReadLine().Split(' ')[1];
                            // Reads and drops the headers up to the blank line that ends them.
                            while (reader.ReadLine() != "") { }
                            string page;
                            bool found = pages.TryGetValue(url, out page);
                            byte[] body = Encoding.UTF8.GetBytes(found ? page : "");
                            // Content-Length and Connection: close tell the client where the body
                            // ends.
                            byte[] head = Encoding.ASCII.GetBytes((found ? "HTTP/1.0 200 OK" : "HTTP/1.0 404 Not Found") +
                                "\r\nContent-Type: text/html\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                            stream.Write(head, 0, head.Length);
                            stream.Write(body, 0, body.Length);
                        }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        }

        public void Dispose()
        {
            // The proxy is cleared before the listener stops so no later request goes to the
            // closed port.
            WebRequest.DefaultWebProxy = null;
            listener.Stop();
        }
    }
}
