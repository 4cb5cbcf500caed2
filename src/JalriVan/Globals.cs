using System.Globalization;

namespace JalriVan
{
    /// <summary>
    /// State shared by the whole program: set by the start, the licence check and the operator login.
    /// </summary>
    public static class Globals
    {
        public static string database;
        public static string crypt_key;
        public static Employers.Employer current_employer;
        public static LicenseInfo license;
        public static CultureInfo ci = CultureInfo.CurrentCulture;
        public static string CMD_SEPARATOR = "";
        public static string udp_port = "8001";
        public static string action_str_pause = "Action1";
        public static string action_str_resume = "Retomar";
        public static string action_str_cancel = "Cancelar";
    }

    /// <summary>
    /// What the licence service answers for this server.
    /// </summary>
    public class LicenseInfo
    {
        public string company;
        public string id;
        public int validity;
        public bool is_trial;
    }
}
