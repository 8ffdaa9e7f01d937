using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using CALTAVIA.ClientTool.DropUtilityCommon;
using CALTAVIA.ClientTool.GenericDropUtilityApp;

namespace GenericDropUtility.Tests
{
    /// <summary>
    /// Reads a built folder the way its program does at start. The programs take their folder from
    /// Application.StartupPath, the running exe's folder, so this test exe is run from a folder that
    /// links every file of the built one, under Mono with MONO_IOMAP=all for the backslash joins.
    /// </summary>
    public static class LayoutReader
    {
        private const string Mark = "layout:";

        public static string[] Run(string folder, string job)
        {
            string here = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string exe = typeof(LayoutReader).Assembly.Location;
            Directory.CreateDirectory(here);
            try
            {
                Start("ln", "-s " + string.Join(" ", Directory.GetFileSystemEntries(folder).Select(e => "\"" + e + "\"")) + " \"" + here + "\"");
                File.Copy(exe, Path.Combine(here, Path.GetFileName(exe)));
                return Start("mono", "\"" + Path.Combine(here, Path.GetFileName(exe)) + "\" " + job)
                    .Where(l => l.StartsWith(Mark)).Select(l => l.Substring(Mark.Length)).ToArray();
            }
            finally
            {
                // rm, which removes the links without following them into the build.
                Start("rm", "-r \"" + here + "\"");
            }
        }

        private static string[] Start(string file, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output.Split('\n');
            }
        }

        private static void Main(string[] args)
        {
            if (args[0] == "generic")
            {
                Generic();
            }
            else
            {
                // ProductSystemManager's read: the class itself keeps the starting window, which
                // needs WPF to load.
                Console.WriteLine(Mark + SerializeIOTInfo.ReadFile(System.Windows.Forms.Application.StartupPath).IOTNumber);
            }
        }

        private static void Generic()
        {
            GenericDropUIManager manager = GenericDropUIManager.GetInstance();
            foreach (IOTInfo info in manager.IotAppList)
            {
                Console.WriteLine("{0}{1}|{2}|{3}|{4}", Mark, Path.GetFileName(info.Path), info.Iot.IOTNumber, info.Iot.IOTName, info.Iot.ServerName);
            }
            Console.WriteLine("{0}{1}|{2}", Mark, manager.ProductCMBIndex, manager.DropUtilityConfig != null);
        }
    }
}
