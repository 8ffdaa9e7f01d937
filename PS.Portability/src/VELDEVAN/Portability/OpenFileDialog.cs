/*
 * Wraps Microsoft.Win32.OpenFileDialog behind the member set shared code expects, forwarding
 * Filter, DefaultExt, Multiselect, ShowDialog and OpenFile unchanged. The selected path is split
 * instead of returned whole: FileName yields only the name part and DirectoryName the folder. Read
 * them after ShowDialog returns true.
 */
using System;
using Microsoft.Win32;
using System.IO;

namespace VELDEVAN.Portability
{
    public class OpenFileDialog
    {
        Microsoft.Win32.OpenFileDialog lib = new Microsoft.Win32.OpenFileDialog();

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
                // Both this and DirectoryName derive from the dialog's full path, so "dir\a.csv"
                // gives "a.csv" here and "dir" below.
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
