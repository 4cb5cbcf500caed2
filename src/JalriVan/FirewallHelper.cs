using System;
using NetFwTypeLib;

namespace JalriVan
{
    /// <summary>
    /// Lets programs through the Windows firewall, through its COM manager (HNetCfg.FwMgr). Where that
    /// COM class does not exist (not Windows), the calls throw.
    /// </summary>
    public class FirewallHelper
    {
        private static readonly Lazy<FirewallHelper> lazy = new Lazy<FirewallHelper>(() => new FirewallHelper());
        public static FirewallHelper Instance { get { return lazy.Value; } }

        private FirewallHelper()
        {
        }

        /// <summary>
        /// Adds the program to the firewall's authorized applications under the given name.
        /// </summary>
        public void GrantAuthorization(string applicationFullPath, string appName)
        {
            INetFwMgr manager = (INetFwMgr)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwMgr", true));
            INetFwAuthorizedApplication app = (INetFwAuthorizedApplication)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwAuthorizedApplication", true));
            app.Name = appName;
            app.ProcessImageFileName = applicationFullPath;
            manager.LocalPolicy.CurrentProfile.AuthorizedApplications.Add(app);
        }
    }
}
