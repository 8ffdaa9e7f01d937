// Example: does the Windows Installer's part for the custom installer (part 001). It hands
// CustomInstaller the parameters the installer reads (name, dir), calls Install and then Uninstall,
// and prints what each changed in the registry and among the shortcut files.
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using Microsoft.Win32;

internal static class Program
{
    private const string Approved = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Shell Extensions\Approved";

    private static int Main(string[] args)
    {
        string dir = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "DropUtilityInstall");
        Directory.CreateDirectory(dir);
        // Keys and the folder every Windows machine holds, and Mono's fresh registry and home may not.
        Registry.ClassesRoot.CreateSubKey("CLSID").Close();
        Registry.LocalMachine.CreateSubKey(Approved).Close();
        string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        Directory.CreateDirectory(desktop);

        var before = Snapshot(desktop);
        using (var installer = new CustomInstaller.CustomInstaller())
        {
            installer.Context = new InstallContext();
            installer.Context.Parameters["name"] = "Galnetor";
            installer.Context.Parameters["dir"] = dir;
            var state = new Hashtable();

            Console.WriteLine("== Install (dir: {0})", dir);
            installer.Install(state);
            var installed = Snapshot(desktop);
            Print("added", installed.Except(before));

            Console.WriteLine("== Uninstall");
            try
            {
                installer.Uninstall(state);
            }
            catch (TypeInitializationException e) when (e.TypeName.StartsWith("System.Windows.Forms"))
            {
                Console.WriteLine("The question whether to delete the saved data needs a desktop, which Mono has not here: the data is kept.");
            }
            var uninstalled = Snapshot(desktop);
            Print("removed", installed.Except(uninstalled));
            Print("left", uninstalled.Except(before));
        }
        return 0;
    }

    private static void Print(string what, IEnumerable lines)
    {
        foreach (var line in lines)
            Console.WriteLine("{0,-8} {1}", what, line);
    }

    /// <summary>Every key and value under HKCR, the Approved list, and the shortcut files.</summary>
    private static string[] Snapshot(string desktop)
    {
        var lines = new System.Collections.Generic.List<string>();
        Walk(Registry.ClassesRoot, lines);
        using (var approved = Registry.LocalMachine.OpenSubKey(Approved))
            Walk(approved, lines);
        foreach (var folder in new[] { desktop, Environment.GetFolderPath(Environment.SpecialFolder.SendTo) })
            foreach (var file in Directory.GetFiles(folder == "" ? "." : folder, "*.lnk"))
                lines.Add(string.Format("file {0} ({1} bytes)", Path.GetFullPath(file), new FileInfo(file).Length));
        return lines.ToArray();
    }

    private static void Walk(RegistryKey key, System.Collections.Generic.List<string> lines)
    {
        foreach (var name in key.GetValueNames())
        {
            var value = key.GetValue(name);
            var bytes = value as byte[];
            lines.Add(string.Format(@"{0}\ [{1}] = {2}", key.Name, name, bytes != null ? BitConverter.ToString(bytes) : value));
        }
        foreach (var sub in key.GetSubKeyNames())
            using (var child = key.OpenSubKey(sub))
                Walk(child, lines);
    }
}
