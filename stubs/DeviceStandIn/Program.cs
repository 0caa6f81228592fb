// Stand-in for the device (a gas volume corrector): console entry. Start:
//   mono stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe [port [device password [key file [its password]]]]
// port defaults to 8090; the device password ("" for none) is asked by the device for the commands
// that read or change it; the key file (*.encrypt) gives the AES keys 1-7 of encrypted communication.
using System;
using System.Linq;

namespace DeviceStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 8090;
            if (args.Length > 0 && !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: DeviceStandIn.exe [port [device password [key file [its password]]]]");
                return 2;
            }
            var zarizeni = new StandIn();
            zarizeni.Log = s => Console.WriteLine(s);
            if (args.Length > 1) zarizeni.Zarizeni.HesloZarizeni = args[1];
            if (args.Length > 2) zarizeni.NactiKlice(args[2], args.Length > 3 ? args[3] : null);
            zarizeni.Start(port);
            Console.WriteLine("device stand-in listening on 127.0.0.1:" + zarizeni.Port + (string.IsNullOrEmpty(zarizeni.Zarizeni.HesloZarizeni) ? "" : ", device password set")
                + (args.Length > 2 ? ", keys " + string.Join(" ", Enumerable.Range(1, 7).Where(i => zarizeni.Klice[i] != null)) : "") + " (Ctrl+C ends)");
            var konec = new System.Threading.ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; konec.Set(); };
            konec.WaitOne();
            zarizeni.Stop();
            return 0;
        }
    }
}
