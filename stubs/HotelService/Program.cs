// Stand-in for the WCF service on IIS (HotelWCFSurIIS) that the program's HotelClient calls: it hosts
// ServiceHotel at the address of its App.config and runs until it is stopped.
using System;
using System.ServiceModel;
using System.Threading;

namespace HotelService
{
    public static class Program
    {
        public static void Main()
        {
            using (ServiceHost host = new ServiceHost(new ServiceHotel()))
            {
                host.Open();
                Console.WriteLine("Service à l'écoute sur " + host.Description.Endpoints[0].Address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
