/*
 * Thin static wrappers over the current AppDomain and over assembly names.
 */
using System.Reflection;

namespace TalviTec.PPSP.Portability.Helper
{
    /// <summary>
    /// Assemblyの操作を行うHelper
    /// </summary>
    public static class AssemblyHelper
    {
        /// <summary>
        /// 現在のAppDomainにロードされているAssemblyの配列を返却する
        /// </summary>
        /// <returns>現在のAppDomainにロードされているAssemblyの配列</returns>
        public static Assembly[] GetAssemblies()
        {
            // The array is a snapshot, so assemblies loaded after the call are not in it.
            return System.AppDomain.CurrentDomain.GetAssemblies();
        }

        /// <summary>
        /// 現在のカレントドメインの基準ディレクトリのパスを取得
        /// </summary>
        /// <returns></returns>
        public static string GetBaseDirectory()
        {
            return System.AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// アセンブリのVersionを取得
        /// </summary>
        /// <param name="asm">アセンブリ</param>
        /// <returns></returns>
        public static System.Version GetAssemblyVersion(Assembly asm)
        {
            // This is the assembly version from the assembly name, not the file version, and a
            // null asm throws NullReferenceException.
            return asm.GetName().Version;
        }
    }
}
