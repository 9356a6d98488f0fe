// Stand-in for the enterprise platform the client talks to: the HTTP API (sign-in, heartbeat,
// data sync, bulletins, SMS templates, migration, …). It listens on 127.0.0.1 only and keeps its
// state in memory, seeded from seed.json beside it. Sign-in is a plain stand-in: it checks the
// seeded phone numbers and passwords.
// The push server (PushServer.cs) listens beside it.
//   mono PlatformServer.exe [--http-port 8080] [--push-port 8090] [--seed seed.json]
using System;
using System.IO;
using System.Threading;

namespace PlatformServer
{
    public class Program
    {
        public static HttpApi Start(string seedPath, int httpPort, int pushPort)
        {
            Platform platform = new Platform(seedPath);
            HttpApi api = new HttpApi(platform, httpPort);
            api.Push = new PushServer(platform, pushPort);
            api.Push.Start();
            api.Start();
            return api;
        }

        public static void Main(string[] args)
        {
            int httpPort = 8080, pushPort = 8090;
            string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--http-port") httpPort = int.Parse(args[i + 1]);
                else if (args[i] == "--push-port") pushPort = int.Parse(args[i + 1]);
                else if (args[i] == "--seed") seed = args[i + 1];
            }
            HttpApi api = Start(seed, httpPort, pushPort);
            Console.WriteLine("platform stand-in listening on " + api.BaseUrl + ", push on " + api.Push.NodeUrl);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
