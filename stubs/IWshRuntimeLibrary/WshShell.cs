// Stand-in for the Windows Script Host COM library IWshRuntimeLibrary, which is not here and which no
// registry serves. It holds only what the custom installer calls: new WshShell(), CreateShortcut and
// IWshShortcut (TargetPath, WindowStyle, Description, IconLocation, Save). Save writes a real shell link
// (.lnk) file in the Shell Link Binary File Format. Both objects are handed out as COM objects (Mono
// runtime-callable wrappers over this assembly's own objects), so Marshal.ReleaseComObject takes them.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace IWshRuntimeLibrary
{
    [ComImport, Guid("3422E09E-A49E-40D3-9722-6470B7332C90"), CoClass(typeof(WshShellClass))]
    public interface WshShell { }

    [ComImport, Guid("B896679A-1AB1-434C-BB6D-EE4981C77EB9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWshShortcut
    {
        string TargetPath { set; }
        int WindowStyle { set; }
        string Description { set; }
        string IconLocation { set; }
        void Save();
    }

    /// <summary>The COM class that new WshShell() creates.</summary>
    [ComImport, Guid("85830EF7-3E23-4F5F-8863-4C09EF432366")]
    public class WshShellClass : WshShell { }

    /// <summary>The COM class that CreateShortcut hands out.</summary>
    [ComImport, Guid("3E8C34AB-9BD6-4F4B-B48E-2EDA1E6ACD9F")]
    public class WshShortcutClass { }

    public static class WshShellExtensions
    {
        /// <summary>Makes the shortcut object for the link file at PathLink; nothing is written before Save.</summary>
        public static object CreateShortcut(this WshShell shell, string PathLink)
        {
            var unknown = Marshal.GetIUnknownForObject(new Shortcut(PathLink));
            return Marshal.GetTypedObjectForIUnknown(unknown, typeof(WshShortcutClass));
        }
    }

    /// <summary>The object behind a WshShellClass wrapper.</summary>
    [ComVisible(true)]
    public class Shell : WshShell
    {
        /// <summary>
        /// Mono creates a COM class through the creation callback registered for it, as there is no
        /// CoCreateInstance here; a ComImport class can have no static constructor to register it from.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void RegisterWshShellClass()
        {
            var callbacks = typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static);
            if (callbacks != null)
                ((Hashtable)callbacks.GetValue(null))[typeof(WshShellClass)] =
                    new ObjectCreationDelegate(aggregator => Marshal.GetIUnknownForObject(new Shell()));
        }
    }

    /// <summary>The object behind a WshShortcutClass wrapper: one shell link file.</summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Shortcut : IWshShortcut
    {
        private readonly string fullName;

        public Shortcut(string fullName)
        {
            this.fullName = fullName;
        }

        public string TargetPath { private get; set; }
        public int WindowStyle { private get; set; }
        public string Description { private get; set; }
        public string IconLocation { private get; set; }

        /// <summary>Writes the header, the target as a local path, the name and the icon location.</summary>
        public void Save()
        {
            string iconPath = IconLocation;
            int iconIndex = 0;
            int comma = iconPath == null ? -1 : iconPath.LastIndexOf(',');
            if (comma >= 0 && int.TryParse(iconPath.Substring(comma + 1), out iconIndex))
                iconPath = iconPath.Substring(0, comma);

            const uint HasLinkInfo = 0x02, HasName = 0x04, HasIconLocation = 0x40, IsUnicode = 0x80;
            uint flags = HasLinkInfo | IsUnicode;
            if (!string.IsNullOrEmpty(Description)) flags |= HasName;
            if (!string.IsNullOrEmpty(iconPath)) flags |= HasIconLocation;

            using (var writer = new BinaryWriter(File.Create(fullName)))
            {
                writer.Write(0x4C);
                writer.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                writer.Write(flags);
                writer.Write(0x80);                 // FILE_ATTRIBUTE_NORMAL
                writer.Write(new byte[8 * 3]);      // creation, access and write times
                writer.Write(0);                    // file size
                writer.Write(iconIndex);
                writer.Write(WindowStyle);
                writer.Write(new byte[2 + 2 + 4 + 4]); // hot key and reserved

                byte[] basePath = Encoding.Default.GetBytes((TargetPath ?? "") + "\0");
                const int InfoHeaderSize = 0x1C, VolumeIdSize = 0x11;
                writer.Write(InfoHeaderSize + VolumeIdSize + basePath.Length + 1);
                writer.Write(InfoHeaderSize);
                writer.Write(1);                    // VolumeIDAndLocalBasePath
                writer.Write(InfoHeaderSize);
                writer.Write(InfoHeaderSize + VolumeIdSize);
                writer.Write(0);                    // no network path
                writer.Write(InfoHeaderSize + VolumeIdSize + basePath.Length);
                writer.Write(VolumeIdSize);
                writer.Write(3);                    // DRIVE_FIXED
                writer.Write(0);                    // serial number
                writer.Write(0x10);                 // volume label offset
                writer.Write((byte)0);              // empty volume label
                writer.Write(basePath);
                writer.Write((byte)0);              // empty common path suffix

                if ((flags & HasName) != 0) WriteString(writer, Description);
                if ((flags & HasIconLocation) != 0) WriteString(writer, iconPath);
                writer.Write(0);                    // terminal block
            }
        }

        private static void WriteString(BinaryWriter writer, string text)
        {
            writer.Write((ushort)text.Length);
            writer.Write(Encoding.Unicode.GetBytes(text));
        }
    }
}
