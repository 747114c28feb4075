// Stand-in for the object server, a separate Java program that cannot be had here. It serves the
// project's own info.obba.server.ObbaServerDisp_ (see Servant.cs) through the Ice stand-in, on
// tcp -h 127.0.0.1 -p 10000 (-p N to change the port), identity "obba". See the README.
using System;

namespace ObbaServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 10000;
            for(int i = 0; i + 1 < args.Length; ++i)
            {
                if(args[i] == "-p")
                {
                    port = int.Parse(args[i + 1]);
                }
            }
            Ice.Communicator communicator = start(port);
            Console.WriteLine("Obba server stand-in listening on 127.0.0.1:" + port);
            Console.CancelKeyPress += (sender, e) =>
                {
                    e.Cancel = true;
                    communicator.shutdown();
                };
            communicator.waitForShutdown();
            communicator.destroy();
            return 0;
        }

        /// <summary>Serves a new Servant as "obba" on the loopback address and port.</summary>
        public static Ice.Communicator start(int port)
        {
            Ice.Communicator communicator = Ice.Util.initialize(new Ice.InitializationData());
            Ice.ObjectAdapter adapter = communicator.createObjectAdapterWithEndpoints("Obba", "tcp -h 127.0.0.1 -p " + port);
            adapter.add(new Servant(communicator), Ice.Util.stringToIdentity("obba"));
            adapter.activate();
            return communicator;
        }
    }
}
