// Stand-in for the HCAI web service (which cannot be reached from here).
// A console program that answers the six SOAP operations of IService (SendNeCSTMessage, GetFacilityInfo,
// GetInsurerList, UpdateFacilityInfo, AddProviderInfo, UpdateProviderInfo) on the loopback address of its
// setting HCAIServiceAddress, from the accounts, facility and insurers of HCAIData.xml. It runs until killed.

using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace HCAIService
{
    class Program
    {
        static int Main(string[] args)
        {
            string address = ConfigurationManager.AppSettings["HCAIServiceAddress"];
            string dataFile = ConfigurationManager.AppSettings["HCAIDataFile"] ?? "HCAIData.xml";
            if (String.IsNullOrEmpty(address))
            {
                Console.Error.WriteLine("The setting HCAIServiceAddress is missing.");
                return 1;
            }
            dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dataFile);

            HCAIServer server = new HCAIServer(address, dataFile);
            server.Start();
            Console.WriteLine("HCAI stand-in listening on " + address);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
