// Stand-in for the licence service: the server asks it for its licence when it starts, and the
// registration wizard (frmFirstConfig) sends it the registration. This stand-in refuses every
// request, so no licence is ever given. Run alone, it answers each request line on its input with
// REFUSED.
using System;

namespace LicenseService
{
    public static class Service
    {
        public const string REFUSED = "REFUSED";

        /// <summary>
        /// Asks for this server's licence. A licence comes back as its fields (company, server id,
        /// days left, trial); a refusal as null, which is every answer here.
        /// </summary>
        public static string[] Check(string server)
        {
            return Answer("CHECK " + server);
        }

        /// <summary>
        /// Registers the server for the company with the key; answered like Check.
        /// </summary>
        public static string[] Register(string server, string company, string key)
        {
            return Answer("REGISTER " + server + " " + company + " " + key);
        }

        private static string[] Answer(string request)
        {
            return null;
        }

        public static void Main()
        {
            string request;
            while ((request = Console.ReadLine()) != null)
            {
                Console.WriteLine(Answer(request) == null ? REFUSED : "");
            }
        }
    }
}
