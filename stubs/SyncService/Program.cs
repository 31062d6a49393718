// Stand-in for the synchronisation service, which can't be had here: hosts EkspSynchroService
// until the process is ended.
using System;
using System.Threading;

namespace ALSAZO.Eksp.Synchro.Service
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://127.0.0.1:8733/EkspSynchroService";

            using (EkspSynchroService.Open(address))
            {
                Console.WriteLine("Synchronisation service stand-in listening on " + address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
