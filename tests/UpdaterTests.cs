using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace OutFit.Tests
{
    public class UpdaterTests
    {
        static readonly int port = Dovecot.FreePort();

        static UpdaterTests()
        {
            // the update server is the stand-in in stubs/updateserver, reached as the proxy that http_proxy names;
            // Mono reads http_proxy once per process, and an earlier start of the program here may have read it
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
            WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
        }

        static string Stub()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(d, "stubs"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            return Path.Combine(d, "stubs", "updateserver", "updateserver.py");
        }

        [Theory]
        [InlineData("2.13", "no")]
        [InlineData("2.14", "2.14")]
        [InlineData(null, "no")]   // no server reachable
        public void CheckUpdates(string newest, string expected)
        {
            Process server = null;
            if (newest != null)
            {
                server = Process.Start(new ProcessStartInfo("python3", Stub() + " " + newest + " " + port) { UseShellExecute = false, RedirectStandardOutput = true });
                server.StandardOutput.ReadLine();   // listening
            }
            try
            {
                // the program's start (Ui.Main) checks too and may still wait for a name server: its check is cancelled
                // and its answer, which goes to the UI thread, let by before this check begins
                WebClient client = (WebClient)typeof(cUpdater).GetField("client", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                if (client.IsBusy) client.CancelAsync();
                Ui.WaitFor(() => !client.IsBusy, 60000);
                Ui.Run(() => Application.DoEvents());
                List<string> answers = new List<string>();
                cUpdater.CheckUpdates(text => { lock (answers) answers.Add(text); });
                for (int i = 0; i < 200 && answers.Count == 0; i++) Thread.Sleep(50);
                Thread.Sleep(200);   // a second answer to one check would come now
                Assert.Equal(new[] { expected }, answers);
            }
            finally
            {
                if (server != null) { server.Kill(); server.WaitForExit(); }
            }
        }
    }
}
