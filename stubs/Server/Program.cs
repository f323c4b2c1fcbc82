// Starts the stand-in server: StandIn.exe [folder with seed.xml and dotNETVersionInfo.xml] [listener prefix]
using System;
using System.Threading;

namespace StandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : AppDomain.CurrentDomain.BaseDirectory;
            string prefix = args.Length > 1 ? args[1] : "http://*:80/";
            new StandInServer(folder, Console.Out).Start(prefix);
            Console.WriteLine("DalreLor stand-in server listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
