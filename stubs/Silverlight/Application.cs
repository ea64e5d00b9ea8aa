// Stand-in of the Silverlight runtime (System.Windows): the application object, its host, the
// dispatcher and message boxes. Only what src/ uses; no layout and no drawing. What a user would
// see of a message box or a browser call is written as one line to the console.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Threading;

namespace System.Windows
{
    public class Application
    {
        private static Application current;
        private UIElement rootVisual;
        private readonly SilverlightHost host = new SilverlightHost();
        private readonly ResourceDictionary resources = new ResourceDictionary();

        public Application()
        {
            current = this;
        }

        public static Application Current
        {
            get { return current; }
        }

        public SilverlightHost Host
        {
            get { return host; }
        }

        public ResourceDictionary Resources
        {
            get { return resources; }
        }

        // As in Silverlight, the root visual can be set only once.
        public UIElement RootVisual
        {
            get { return rootVisual; }
            set
            {
                if (rootVisual != null)
                {
                    throw new InvalidOperationException("RootVisual can be set only once.");
                }
                rootVisual = value;
                rootVisual.Attach(true);
            }
        }

        public event EventHandler<StartupEventArgs> Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            Markup.XamlLoader.Load(component, resourceLocator);
        }

        // What the plug-in does once it has created the application object.
        public void Start()
        {
            // Mono's WCF client holds a pool thread for each call under way; with the pool's few
            // threads a page's calls waited seconds for one another, which Silverlight's don't.
            ThreadPool.SetMinThreads(64, 64);
            Dispatch(() => Startup?.Invoke(this, new StartupEventArgs()));
        }

        // What the plug-in does when the page that hosts it goes away.
        public void Stop()
        {
            Dispatch(() => Exit?.Invoke(this, EventArgs.Empty));
        }

        [ThreadStatic]
        private static int depth;

        // Runs code of the application that the runtime calls (an event handler, a timer tick, an
        // input). As in Silverlight, an exception that the application lets escape goes to
        // Application.UnhandledException; unhandled there, it escapes to the caller.
        public static void Dispatch(Action action)
        {
            if (depth > 0)
            {
                action();
                return;
            }
            depth++;
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Application app = current;
                var args = new ApplicationUnhandledExceptionEventArgs(ex);
                if (app != null && app.UnhandledException != null)
                {
                    app.UnhandledException(app, args);
                }
                if (!args.Handled)
                {
                    throw;
                }
            }
            finally
            {
                depth--;
            }
        }
    }

    public class SilverlightHost
    {
        // The address of the application package; set by the host before the application starts.
        public Uri Source { get; set; }
    }

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex)
        {
            ExceptionObject = ex;
        }

        public Exception ExceptionObject { get; set; }
        public bool Handled { get; set; }
    }

    public class Deployment
    {
        private static readonly Deployment current = new Deployment();
        private readonly Dispatcher dispatcher = new Dispatcher();

        public static Deployment Current
        {
            get { return current; }
        }

        public Dispatcher Dispatcher
        {
            get { return dispatcher; }
        }
    }

    public class ResourceDictionary : Dictionary<object, object>
    {
    }

    public enum Visibility
    {
        Visible,
        Collapsed
    }

    public struct Point
    {
        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    public enum MessageBoxButton
    {
        OK,
        OKCancel
    }

    public enum MessageBoxResult
    {
        None,
        OK,
        Cancel
    }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
        {
            Console.WriteLine("MessageBox: " + messageBoxText);
            return MessageBoxResult.OK;
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            Console.WriteLine("MessageBox: " + messageBoxText + " [" + caption + "]");
            return MessageBoxResult.OK;
        }
    }
}

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        // Runs the action later on a pool thread, as application code.
        public void BeginInvoke(Action a)
        {
            ThreadPool.QueueUserWorkItem(state => Application.Dispatch(a));
        }
    }

    public class DispatcherTimer
    {
        private Timer timer;

        public TimeSpan Interval { get; set; }

        public event EventHandler Tick;

        public void Start()
        {
            Stop();
            timer = new Timer(state => Application.Dispatch(() => Tick?.Invoke(this, EventArgs.Empty)), null, Interval, Interval);
        }

        public void Stop()
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
        }
    }
}
