using System;
using Microsoft.Win32;

namespace JalriVan
{
    /// <summary>
    /// Writes values in the Windows registry.
    /// </summary>
    public class WinRegistry
    {
        /// <summary>
        /// Creates (or overwrites) the value under the key of the given root; false when the registry
        /// refuses it.
        /// </summary>
        public bool CreateValue(ERegistryPossibleRoots root, string key, string name, object value)
        {
            try
            {
                using (RegistryKey subkey = GetRoot(root).CreateSubKey(key))
                {
                    subkey.SetValue(name, value);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static RegistryKey GetRoot(ERegistryPossibleRoots root)
        {
            switch (root)
            {
                case ERegistryPossibleRoots.HKEY_CLASSES_ROOT: return Registry.ClassesRoot;
                case ERegistryPossibleRoots.HKEY_CURRENT_CONFIG: return Registry.CurrentConfig;
                case ERegistryPossibleRoots.HKEY_CURRENT_USER: return Registry.CurrentUser;
                case ERegistryPossibleRoots.HKEY_PERFORMANCE_DATA: return Registry.PerformanceData;
                case ERegistryPossibleRoots.HKEY_USERS: return Registry.Users;
                default: return Registry.LocalMachine;
            }
        }
    }
}
