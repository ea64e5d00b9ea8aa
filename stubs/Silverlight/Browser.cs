// Stand-in of the browser bridge: the document's properties are kept, and each call is written as a
// line to the console, where a user or a test reads it.
using System;
using System.Collections.Generic;

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        private static readonly HtmlDocument document = new HtmlDocument();
        private static readonly HtmlWindow window = new HtmlWindow();

        public static HtmlDocument Document
        {
            get { return document; }
        }

        public static HtmlWindow Window
        {
            get { return window; }
        }
    }

    public class ScriptObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public void SetProperty(string name, object value)
        {
            Console.WriteLine("HtmlPage: SetProperty " + name + " = " + value);
            lock (properties)
            {
                properties[name] = value;
            }
        }

        public object GetProperty(string name)
        {
            object value;
            lock (properties)
            {
                properties.TryGetValue(name, out value);
            }
            Console.WriteLine("HtmlPage: GetProperty " + name + " -> " + value);
            return value;
        }
    }

    public class HtmlDocument : ScriptObject
    {
    }

    public class HtmlWindow : ScriptObject
    {
        public void Navigate(Uri navigateToUri)
        {
            Console.WriteLine("HtmlPage: Navigate " + navigateToUri.AbsoluteUri);
        }

        public object Eval(string code)
        {
            Console.WriteLine("HtmlPage: Eval " + code);
            // This always returns null here, whereas the browser bridge's Eval returns the value
            // the script evaluates to.
            return null;
        }
    }
}
