using VELDEVAN.Portability;
using System;
using System.IO;

namespace VELDEVAN.Controls.Helper.Xaml
{
    using VELDEVAN.Portability.Helper;

    public class XamlLoader
    {

        public string Xaml
        {
            get;
            set;
        }

        public XamlLoader()
        {
        }

        /// <summary>
        /// A new view of the class that name gives (e.g. the view class of a grid cell); null when
        /// no loaded assembly holds it.
        /// </summary>
        public static object CreateObject(string name)
        {
            return VELDEVAN.Controls.Helper.Reflection.ObjectExproler.CreateObject(name);
        }

        /// <summary>
        /// Returns null in design mode, when not running out of browser, or when the file is
        /// absent; parse errors are not caught here.
        /// </summary>
        public object Load()
        {
            if (DesignerProperties.IsInDesignTool || !VELDEVAN.Portability.Application.Current.IsRunningOutOfBrowser)
            {
                return null;
            }
            // Xaml is a path relative to the user's Personal (Documents) folder.
            var directory = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + this.Xaml);

            if (!directory.Exists)
            {
                return null;
            }
            using (var stream = directory.OpenText())
            {
                return XamlReader.Load(stream.BaseStream);
            }
        }
    }

}
