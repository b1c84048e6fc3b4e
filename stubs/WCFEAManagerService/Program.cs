// Stand-in for the WCFEAManagerService server, which can't be had: hosts one EAManagerService with the keys,
// accounts and address of App.config and the assigned parameters of EAParameters.xml, until it is stopped.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;
using EAManager.WebServiceReference;

namespace WCFEAManagerService
{
    public static class Program
    {
        public static void Main()
        {
            NameValueCollection accounts = (NameValueCollection)ConfigurationManager.GetSection("accounts");
            Dictionary<int, string> userNames = accounts.AllKeys.ToDictionary(int.Parse, number => accounts[number]);
            List<EAParameterCollection> assignedParameters;
            using (FileStream file = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EAParameters.xml")))
            {
                assignedParameters = (List<EAParameterCollection>)new DataContractSerializer(typeof(List<EAParameterCollection>)).ReadObject(file);
            }
            EAManagerService service = new EAManagerService(ConfigurationManager.AppSettings["WhiteKey"], ConfigurationManager.AppSettings["BlackKey"], userNames, assignedParameters);
            string address = ConfigurationManager.AppSettings["ServiceAddress"];
            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(IWCFEAManagerService), new BasicHttpBinding(), address);
            host.Open();
            Console.WriteLine("WCFEAManagerService stand-in listening on " + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
