// Stand-in for the MinoTia PAP service: hosts the in-memory AdministrativeFunctions with BasicHttpBinding.
// Usage: mono PolicyAdministrationPoint.exe [address] [seed file]
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace MinoTia.Security.Authorization.PolicyAdministrationPoint
{
    public static class Program
    {
        public const string DefaultAddress = "http://localhost:8731/PolicyAdministrationPoint";

        public static ServiceHost Open(string address, string seedFile)
        {
            var host = new ServiceHost(new AdministrativeFunctions(seedFile), new Uri(address));
            host.AddServiceEndpoint(typeof(IAdministrativeFunctions), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            var address = args.Length > 0 ? args[0] : DefaultAddress;
            var seedFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.txt");
            using (Open(address, seedFile))
            {
                Console.WriteLine("PAP stand-in serving at " + address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
