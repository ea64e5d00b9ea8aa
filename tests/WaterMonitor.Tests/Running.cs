using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using SilverlightHost;
using Xunit;

namespace WaterMonitor.Tests
{
    // The tests share the console, the application object and the service's port: they run one at a time.
    [CollectionDefinition("app", DisableParallelization = true)]
    public class AppCollection
    {
    }

    // The service stand-in on its own data, started for a test class and stopped by its process id.
    public class ServiceFixture : IDisposable
    {
        private Process process;

        public ServiceFixture()
        {
            Start();
        }

        // Starts the service, unless it runs, on the data it starts with.
        public void Start()
        {
            if (process != null && !process.HasExited)
            {
                return;
            }
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            process = Process.Start(new ProcessStartInfo("mono", "WaterMonitorService.exe")
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            string line = process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("WaterMonitorService ready"))
            {
                Assert.Fail("The service stand-in did not start: " + line);
            }
        }

        // Stops the service, as an outage does: the app's calls then fail.
        public void Stop()
        {
            process.Kill();
            process.WaitForExit();
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                Stop();
            }
        }
    }

    // The app as the host example starts it, with what it writes to the console kept for the test.
    public class Running
    {
        private static readonly StringWriter output = new StringWriter();

        static Running()
        {
            Console.SetOut(TextWriter.Synchronized(output));
        }

        public Running(string source = "http://localhost:8090/ClientBin/WaterMonitor.xap")
        {
            foreach (ChildWindow window in ChildWindow.OpenWindows)
            {
                window.Close();
            }
            lock (output)
            {
                output.GetStringBuilder().Clear();
            }
            Host = new PluginHost(new Uri(source));
        }

        public PluginHost Host { get; private set; }

        public string[] Lines
        {
            get
            {
                lock (output)
                {
                    return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                }
            }
        }

        public void Do(params string[] commands)
        {
            foreach (string command in commands)
            {
                Host.Execute(command);
            }
        }

        public T Find<T>(string name) where T : class
        {
            return Host.Find<T>(name);
        }

        // Service replies come on their own threads: waits until the condition holds, at most 20 s.
        public void WaitFor(Func<bool> condition, string what)
        {
            for (int i = 0; i < 400; i++)
            {
                try
                {
                    if (condition())
                    {
                        return;
                    }
                }
                catch (InvalidOperationException)
                {
                }
                catch (NullReferenceException)
                {
                }
                Thread.Sleep(50);
            }
            Assert.Fail("Timed out waiting for " + what + Environment.NewLine + Host.Render() + string.Join(Environment.NewLine, Lines));
        }

        public void WaitForLine(string line)
        {
            WaitFor(() => Lines.Contains(line), line);
        }

        public string[] Messages
        {
            get { return Lines.Where(l => l.StartsWith("MessageBox: ")).ToArray(); }
        }

        // An error in a handler is reported a moment later: waits that moment, then checks that none was.
        public void NoErrorReported()
        {
            Thread.Sleep(1000);
            Assert.DoesNotContain(Lines, l => l.StartsWith("HtmlPage: Eval"));
        }

        // How many handlers the service client of a page or dialog has on one of its Completed events.
        public static int Handlers(object owner, string completedEvent)
        {
            object client = owner.GetType().GetField("client", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
            Delegate handlers = (Delegate)client.GetType().GetField(completedEvent, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(client);
            return handlers == null ? 0 : handlers.GetInvocationList().Length;
        }

        // Waits for the page to open a report on the service's site, and gives its address.
        public string ReportAddress()
        {
            const string navigate = "HtmlPage: Navigate ";
            WaitFor(() => Lines.Any(l => l.StartsWith(navigate + "http://localhost:8090/Reports/")), "the report's address");
            return Lines.First(l => l.StartsWith(navigate)).Substring(navigate.Length);
        }

        public static string Download(string address)
        {
            return new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(address);
        }

        public Page CurrentPage
        {
            get { return Find<Frame>("ContentFrame").Content as Page; }
        }

        public void LogIn(string user, string password)
        {
            Do("type textBox1 " + user, "type passwordBox1 " + password, "click button1");
            WaitFor(() => Find<Image>("image1") != null, "the main page");
        }

        // Logs in as the administrator and shows the page behind the link.
        public void Open(string link)
        {
            LogIn("admin", "admin123");
            Do("click " + link);
        }
    }
}
