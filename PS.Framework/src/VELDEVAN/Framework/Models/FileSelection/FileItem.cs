/*
 * Wraps one PropDict entry from a file selection model as a row for display. It derives the type
 * label, a kilobyte size text and a localized date. Its full path comes from its parent
 * FolderItem's FullName.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using System;
using System.Windows;
using System.Windows.Media.Imaging;
namespace VELDEVAN.Framework.Models.FileSelection
{
    public class FileItem
    {
        public FileItem(FolderItem parent, PropDict props, bool isFolder = false)
        {
            _parent = parent;
            Name = props.Get<string>("Name");
            Size = props.Get<long>("Size");
            DateTime mdate = props.Get<DateTime>("ModifiedDate");
            // The stored timestamp is converted to local time before it is kept, so
            // ModifiedDateText shows local time.
            ModifiedDate = mdate.ToLocalTime();
            IsFolder = isFolder;
            if (isFolder)
                Type = ApplicationStrings.fileSelection_fileType_folder;
            else
            {
                // The type is the text after the last dot, in upper case, so "archive.tar.gz"
                // gives "GZ". A name with no dot leaves Type null.
                int p = Name.LastIndexOf('.');
                if (p >= 0)
                    Type = Name.Substring(p + 1).ToUpper();
            }
        }

        public string Name { get; private set; }
        public long Size { get; private set; }
        public string SizeText
        {
            get
            {
                if (IsFolder) return string.Empty;
                // The size rounds up to whole kilobytes: 0 bytes gives 0, 1 to 1024 bytes give 1,
                // and 1025 bytes give 2.
                string kbSize = InternationalPreference.Current.ConvertNumFormat((Size + 1023) / 1024, 0, "N");
                return string.Format(ApplicationStrings.jobList_filesize_in_kilobytes, kbSize);
            }
        }
        public string Type { get; private set; }
        public bool IsFolder { get; private set; }
        public DateTime ModifiedDate { get; private set; }
        public string ModifiedDateText
        {
            get
            {
                return InternationalPreference.Current.ConvertShortDateTimeString(ModifiedDate);
            }
        }
        public BitmapSource IconSource
        {
            get
            {
                // Only folders get an icon. Files return null and collapse the icon through
                // IconVisibility.
                if (IsFolder)
                    return (BitmapSource)System.Windows.Application.Current.Resources["Icon_FileSelection_FolderClose"];
                return null;
            }
        }
        public Visibility IconVisibility
        {
            get
            {
                if (IsFolder)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }
        public string FullName
        {
            get
            {
                // The parent's FullName already ends with "/", so a parent of "C:/Data/" and a
                // name "a.pdf" give "C:/Data/a.pdf".
                return _parent.FullName + this.Name;
            }
        }

        public override string ToString()
        {
            return base.ToString() + " " + FullName;
        }

        private FolderItem _parent;
    }
}
