/*
 * Names the registry root hives as enum members, numbered from zero in written order.
 */
using Microsoft.Win32;

namespace JalriVan
{
    public enum ERegistryPossibleRoots
    {
        HKEY_CLASSES_ROOT,
        HKEY_CURRENT_CONFIG,
        HKEY_CURRENT_USER,
        HKEY_DYNDATA,
        HKEY_LOCAL_MACHINE,
        HKEY_PERFORMANCE_DATA,
        HKEY_USERS,
    }
}
