// Stand-in for the device (a gas volume corrector): console entry. Start:
//   mono stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe [port]   (default 8090)
using System;

namespace DeviceStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 8090;
            if (args.Length > 0 && !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: DeviceStandIn.exe [port]");
                return 2;
            }
            var zarizeni = new StandIn();
            zarizeni.Log = s => Console.WriteLine(s);
            zarizeni.Start(port);
            Console.WriteLine("device stand-in listening on 127.0.0.1:" + zarizeni.Port + " (Ctrl+C ends)");
            var konec = new System.Threading.ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; konec.Set(); };
            konec.WaitOne();
            zarizeni.Stop();
            return 0;
        }
    }
}
