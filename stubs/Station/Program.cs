// Stand-in for a client station of the café, written for this program: a console that connects
// to the server, prints every message and file it receives and sends what is typed.
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using JalriVan;
using Newtonsoft.Json;

namespace Station
{
    public static class Program
    {
        /// <summary>
        /// Station.exe [host] [port] [transfer_port] [name] [mac]; then type "COMMAND arg arg...".
        /// </summary>
        public static void Main(string[] args)
        {
            string host = args.Length > 0 ? args[0] : "127.0.0.1";
            int port = args.Length > 1 ? int.Parse(args[1]) : 8000;
            int transfer_port = args.Length > 2 ? int.Parse(args[2]) : 8001;
            string name = args.Length > 3 ? args[3] : Environment.MachineName;
            string mac = args.Length > 4 ? args[4] : NetworkInterface.GetAllNetworkInterfaces()
                .Select(n => n.GetPhysicalAddress().ToString()).FirstOrDefault(m => m.Length == 12 && m != "000000000000") ?? "000000000000";
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "received");

            StationClient station = new StationClient();
            station.MessageReceived += m => Console.WriteLine("< " + m.Command + " " + JsonConvert.SerializeObject(m));
            station.FileReceived += f => Console.WriteLine("< file " + f + " (" + new FileInfo(f).Length + " bytes)");
            station.Disconnected += () => { Console.WriteLine("< DISCONNECT"); Environment.Exit(0); };
            station.Connect(host, port, transfer_port, name, mac, typeof(Program).Assembly.GetName().Version.ToString(), folder);
            Console.WriteLine("Connected to " + host + ":" + port + " as " + name + " (" + mac + "); type COMMAND arg arg...");

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                COMMAND command;
                if (words.Length == 0)
                    continue;
                if (Enum.TryParse(words[0], true, out command))
                    station.Send(command, words.Skip(1).ToArray());
                else
                    Console.WriteLine("? " + string.Join(", ", Enum.GetNames(typeof(COMMAND))));
            }
            station.Close();
        }
    }
}
