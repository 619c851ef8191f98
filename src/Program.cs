// Stand-in for IIS: hosts Service1 until the process is stopped.
using System;
using System.ServiceModel.Web;
using System.Threading;

namespace QUIZIServices
{
    public class Program
    {
        public static void Main()
        {
            WebServiceHost host = new WebServiceHost(typeof(Service1), new Uri("http://localhost:8080/Service1.svc"));
            host.Open();
            Console.WriteLine("Service1 listens at " + host.BaseAddresses[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
