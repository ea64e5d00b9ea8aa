// Part of the stand-in of the WaterMonitorService WCF service, whose web project is not part of this code.
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Xml;

namespace WaterMonitorService
{
    /// <summary>
    /// WaterMonitorService.exe [dataFile] [port]: hosts the service at
    /// http://localhost:PORT/WaterMonitorService.svc and the site's Reports/ and Images/ files on
    /// the same port, then runs until killed.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string siteRoot = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            string dataFile = args.Length > 0 ? args[0] : Path.Combine(siteRoot, "data.txt");
            int port = args.Length > 1 ? int.Parse(args[1]) : 8090;

            MonitorService service = new MonitorService(new DataFile(dataFile), Path.Combine(siteRoot, "Reports"));

            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;

            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(IWaterMonitorService), binding, "http://localhost:" + port + "/WaterMonitorService.svc");
            host.Open();

            new SiteServer(siteRoot, port).Start();

            Console.WriteLine("WaterMonitorService ready on http://localhost:" + port + "/");
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
