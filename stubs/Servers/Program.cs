// Starts one of the stand-in servers (stubs/) on 127.0.0.1 and keeps it running until the process is killed.
using System;
using System.Threading;

namespace Obdavia.StandInServers
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2 || !int.TryParse(args[1], out var port))
                return usage();

            IDisposable server;
            switch (args[0])
            {
                case "licence":
                    server = new LicenceServer(port);
                    Console.WriteLine($"licence server stand-in listening on {((LicenceServer)server).Url}");
                    break;
                case "ewus": server = new EwusServer(port); Console.WriteLine($"eWUŚ stand-in listening on {((EwusServer)server).Url}"); break;
                case "update":
                    if (args.Length < 3)
                        return usage();
                    server = new UpdateServer(port, args[2]);
                    Console.WriteLine($"update server stand-in listening on {((UpdateServer)server).Url}, description at {((UpdateServer)server).SettingsUrl}");
                    break;
                default:
                    return usage();
            }
            using (server)
                Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static int usage()
        {
            Console.Error.WriteLine("usage: Obdavia.StandInServers.exe licence <port> | ewus <port> | update <port> <folder>");
            return 1;
        }
    }
}
