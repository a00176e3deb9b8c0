/*
 * Stand-in for the BumpYard core system service, which can't be had here. It hosts the client's own
 * contract over basicHttpBinding and answers GetService from the records in a data file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using BampYardTestDataPower.BumpYardCoreSystemService;

namespace BumpYardService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class CoreSystemServiceStandIn : IBumpYardCoreSystemService
    {
        private readonly string dataFile;

        public CoreSystemServiceStandIn(string dataFile)
        {
            this.dataFile = dataFile;
        }

        public CoreSystemServiceResult GetService(int ServiceID)
        {
            List<CoreSystemService> services;
            try
            {
                using (var stream = File.OpenRead(dataFile))
                {
                    services = (List<CoreSystemService>)new DataContractSerializer(typeof(List<CoreSystemService>)).ReadObject(stream);
                }
            }
            catch (Exception ex)
            {
                return new CoreSystemServiceResult { ErrorCode = DataErrorCode.SYSTEM_ERROR, SystemErrorMessage = ex.Message };
            }

            CoreSystemService service = services.Find(s => s.ServiceId == ServiceID);
            return new CoreSystemServiceResult
            {
                CoreSystemService = service,
                ErrorCode = service == null ? DataErrorCode.NO_DATA : DataErrorCode.SUCCESS
            };
        }

        public Task<CoreSystemServiceResult> GetServiceAsync(int ServiceID)
        {
            return Task.FromResult(GetService(ServiceID));
        }
    }

    public static class Program
    {
        public const string DefaultAddress = "http://localhost:8731/BumpYardCoreSystemService";

        public static ServiceHost CreateHost(string address, string dataFile)
        {
            var host = new ServiceHost(new CoreSystemServiceStandIn(dataFile), new Uri(address));
            host.AddServiceEndpoint(typeof(IBumpYardCoreSystemService), new BasicHttpBinding(), "");
            return host;
        }

        private static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : DefaultAddress;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "services.xml");
            CreateHost(address, dataFile).Open();
            Console.WriteLine("Stand-in BumpYard core system service at {0}, records from {1}", address, dataFile);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
