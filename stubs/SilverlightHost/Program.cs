// Host example: SilverlightHost.exe [site address]. Starts the app as the plug-in does, on the site of
// the service stand-in, then reads one command a line and shows the screen after each.
using System;
using System.Threading;

namespace SilverlightHost
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Uri source = new Uri(args.Length > 0 ? args[0] : "http://localhost:8090/ClientBin/WaterMonitor.xap");
            PluginHost host = new PluginHost(source);
            Console.WriteLine("Commands: type NAME TEXT | click NAME | select NAME ITEM | move NAME X Y | show | quit");
            string line = "show";
            while (line != null && line.Trim() != "quit")
            {
                try
                {
                    host.Execute(line);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("error: " + ex.Message);
                }
                // Service replies arrive on their own threads; give them a moment before showing.
                Thread.Sleep(500);
                Console.Write(host.Render());
                Console.Write("> ");
                line = Console.ReadLine();
            }
            host.App.Stop();
        }
    }
}
