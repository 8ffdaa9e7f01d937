/*
 * Returns the isolated store scoped to the current user, the application domain's identity and the
 * assembly's identity.
 */
using System.IO.IsolatedStorage;

namespace TalviTec.PPSP.Portability.Helper
{
    public static class IsolatedStorageHelper
    {
        /// <summary>
        /// 現在のDomainの独立したストレージを返します
        /// </summary>
        public static IsolatedStorageFile GetUserStore()
        {
            return IsolatedStorageFile.GetUserStoreForDomain();
        }
    }
}
