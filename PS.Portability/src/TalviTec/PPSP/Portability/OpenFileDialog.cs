/*
 * Wraps one Microsoft.Win32.OpenFileDialog and passes settings and calls through to it, but splits
 * the chosen path into FileName and DirectoryName.
 */
using System.IO;
using PortableMicrosoft = Microsoft.Win32;

namespace TalviTec.PPSP.Portability
{
    public class OpenFileDialog
    {
        /// <summary>
        /// There is one dialog per wrapper, so the filter and the last selection carry over between
        /// ShowDialog calls.
        /// </summary>
        PortableMicrosoft.OpenFileDialog lib = new PortableMicrosoft.OpenFileDialog();

        public bool? ShowDialog()
        {
            return lib.ShowDialog();
        }

        public Stream OpenFile()
        {
            // Opens the selected file read-only.
            return lib.OpenFile();
        }

        public string Filter
        {
            get
            {
                return lib.Filter;
            }
            set
            {
                lib.Filter = value;
            }
        }

        public string DefaultExt
        {
            get
            {
                return lib.DefaultExt;
            }
            set
            {
                lib.DefaultExt = value;
            }
        }

        public bool Multiselect
        {
            get
            {
                return lib.Multiselect;
            }
            set
            {
                lib.Multiselect = value;
            }
        }

        public string FileName
        {
            get
            {
                // Gives only the name of the first chosen file: C:\Data\a.txt gives a.txt here and
                // C:\Data from DirectoryName.
                return Path.GetFileName(lib.FileName);
            }
        }

        public string DirectoryName
        {
            get
            {
                return Path.GetDirectoryName(lib.FileName);
            }
        }
    }
}
