// Starts the store stand-in on this machine: LanviniaStore [port [catalogue.json]]; it runs until
// Enter is pressed or its input ends. motions.json beside it is an example catalogue.
using System;

namespace LanviniaStore
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (StoreServer server = new StoreServer(args.Length > 0 ? int.Parse(args[0]) : 8642, args.Length > 1 ? args[1] : null))
            {
                Console.WriteLine("store stand-in listening at " + server.Url);
                Console.ReadLine();
            }
        }
    }
}
