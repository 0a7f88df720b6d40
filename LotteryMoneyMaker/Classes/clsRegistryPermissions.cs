/*
 * Each method builds a registry permission for the given access level and key, demands it, and
 * turns success into true and a security exception into false. The methods share no state and need
 * no call order.
 */
using System.Security;
using System.Security.Permissions;

namespace Lottery_Money_Maker.Classes
{
    //used to find out if we actually have permissions to access the registry key.
    public static class clsRegistryPermissions
    {
        public static bool HavePermissionsOnKey(this RegistryPermission reg, RegistryPermissionAccess accessLevel, string key)
        {
            try
            {
                var permission = new RegistryPermission(accessLevel, key);
                // Demand checks callers on the stack and throws a SecurityException when the
                // permission is not granted, so reaching the return means it was granted.
                permission.Demand();
                return true;
            }
            catch (SecurityException)
            {
                // Only a SecurityException becomes false; any other exception reaches the caller.
                return false;
            }
        }

        /// <summary>
        /// The access level checked is the one passed in, so the caller picks read or write through
        /// it.
        /// </summary>
        public static bool CanWriteKey(this RegistryPermissionAccess accessLevel, string key)
        {
            try
            {
                var permission = new RegistryPermission(accessLevel, key);
                permission.Demand();
                return true;
            }
            catch (SecurityException)
            {
                return false;
            }
        }

        public static bool CanReadKey(this RegistryPermissionAccess accessLevel, string key)
        {
            try
            {
                var permission = new RegistryPermission(accessLevel, key);
                permission.Demand();
                return true;
            }
            catch (SecurityException)
            {
                return false;
            }
        }
    }
}
