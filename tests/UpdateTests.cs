/*
 * Runs Settings.Update(true) against update-server.exe under mono, sending its requests through
 * that server as the default web proxy. It checks the request line and what happens to the
 * downloaded file in local application data. Each check starts and kills its own server.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Temp_Taskbar.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// The name is used as it stands. Update leaves the served text here.
        /// </summary>
        static readonly string downloaded = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/ramcpuversion.txt";

        // Runs the update check against the stand-in update server serving this version, and
        // gives back the request line the server got.
        static string Check(string version)
        {
            // Port 0 lets the system pick a free port. It is released at once so the server can
            // bind it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // The version is quoted so text with spaces, like "no version", stays one argument.
            ProcessStartInfo start = new ProcessStartInfo("mono", "update-server.exe " + port + " \"" + version + "\"");
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process server = Process.Start(start))
            {
                try
                {
                    // The server's first line is its listening message, so waiting for it means it
                    // is ready before the check.
                    server.StandardOutput.ReadLine();
                    // Through a proxy the request line carries the full URL, which the server
                    // accepts.
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
                    Settings.Update(true);
                    // The second output line is the request line the server logged.
                    return server.StandardOutput.ReadLine();
                }
                finally
                {
                    // The server loops forever, so it has to be killed.
                    server.Kill();
                }
            }
        }

        [Fact]
        public void CheckOfAVersionThatIsNotNewerRemovesTheDownload()
        {
            // A leftover file lets the test see that the check deletes it.
            File.WriteAllText(downloaded, "left behind");

            Assert.Equal("GET http://updates.example/temptaskversion.zip HTTP/1.1", Check("1.0"));
            Assert.False(File.Exists(downloaded));
        }

        [Fact]
        public void CheckOfTextThatIsNoVersionStaysSilent()
        {
            // Text that is no version must not throw. The served text stays in the downloaded
            // file.
            Check("no version");

            Assert.Equal("no version", File.ReadAllText(downloaded));
        }
    }
}
