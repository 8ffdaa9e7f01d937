/*
 * Wraps one Microsoft.Win32.SaveFileDialog and passes settings and calls straight through to it.
 */
using System.IO;
using PortableMicrosoft = Microsoft.Win32;

namespace TalviTec.PPSP.Portability
{
    public class SaveFileDialog
    {
        PortableMicrosoft.SaveFileDialog lib = new PortableMicrosoft.SaveFileDialog();

        public bool? ShowDialog()
        {
            return lib.ShowDialog();
        }

        public Stream OpenFile()
        {
            // Creates the chosen file, or truncates an existing one, and opens it for reading and
            // writing.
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

        public string SafeFileName
        {
            get
            {
                // Gives the name and extension without the folder, such as report.csv.
                return lib.SafeFileName;
            }
        }
    }
}
