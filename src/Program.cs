/*
 * Hosts the DataCollector WCF service over basic HTTP at a fixed localhost address, serving
 * requests until Enter is pressed on the console.
 */
using System;
using System.ServiceModel;

namespace ErrorDiagnosticsService
{
    public class Program
    {
        public static void Main()
        {
            ServiceHost host = new ServiceHost(typeof(DataCollector), new Uri("http://localhost:8080/DataCollector"));
            // The empty relative address places the endpoint at the base URI itself.
            host.AddServiceEndpoint(typeof(IDataCollectorService), new BasicHttpBinding(), "");
            host.Open();
            Console.WriteLine("Listening at http://localhost:8080/DataCollector; press Enter to stop.");
            Console.ReadLine();
            host.Close();
        }
    }
}
