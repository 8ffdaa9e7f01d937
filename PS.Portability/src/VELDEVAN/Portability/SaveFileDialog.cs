/*
 * Wraps Microsoft.Win32.SaveFileDialog, forwarding Filter, DefaultExt, ShowDialog and OpenFile
 * unchanged. Call OpenFile only after ShowDialog returns true.
 */
using System;
using Microsoft.Win32;
using System.IO;

namespace VELDEVAN.Portability
{
    public class SaveFileDialog
    {
        Microsoft.Win32.SaveFileDialog lib = new Microsoft.Win32.SaveFileDialog();

        public Nullable<bool> ShowDialog()
        {
            return lib.ShowDialog();
        }

        public Stream OpenFile()
        {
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
                // Returns just the chosen file's name, without its folder path.
                return lib.SafeFileName;
            }
        }
    }
}
