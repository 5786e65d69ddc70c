// Stand-in for the logistics web service: starts it on the port given, on localhost.
using System;
using System.Threading;

namespace LogisticsService
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            ServiceWcf.Start(port);
            Console.WriteLine("Logistics stand-in service at http://localhost:" + port + "/ServiceWcf.svc");
            Console.WriteLine("User " + ServiceWcf.User + ", password " + ServiceWcf.Password + ", key " + ServiceWcf.Key);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
