/*
 * Describes one selectable entry: a tray given by a COMM_TRAY value, which becomes a media item
 * once MediaName is set. Whether MediaName is null decides the display text, icon, visibility and
 * SourceTypeEx key, while AssignedTrays is read only by DisplayName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Windows;
using System.Windows.Media.Imaging;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Services;

namespace VELDEVAN.Framework.Printer.Models
{
    /// <summary>
    /// A sytero entry: a plain tray when MediaName is null, otherwise a named media type
    /// loaded in the trays listed in AssignedTrays.
    /// </summary>
    public class SyteRoItemModel : ISyteRo
    {
        public SyteRoItemModel(CommonInfoEnum.COMM_TRAY trayType)
        {
            SourceType = trayType;
        }

        #region ISyteRo Members
        public string DisplayName
        {
            get
            {
                // Plain trays show the text EnumUtility gives for SourceType and ignore
                // AssignedTrays.
                if (!IsMediaItem) return EnumUtility.GetString(SourceType);

                string format = "{0} ({1})";
                string strTrays = "";

                // Joins tray names with ", " in list order, so media "Plain" in trays "T1" and
                // "T2" gives "Plain (T1, T2)", and an empty list gives "Plain ()".
                foreach(string tray in AssignedTrays)
                {
                    if(!string.IsNullOrEmpty(strTrays))
                    {
                        strTrays += ", ";
                    }
                    strTrays += tray;
                }

                return string.Format(format, MediaName, strTrays);    
            }
        }

        public string ShortDisplayName
        {
            get
            {
                return IsMediaItem ? MediaName : EnumUtility.GetString(SourceType);
            }
        }

        public CommonInfoEnum.COMM_TRAY SourceType
        {
            get;
            private set;
        }
        #endregion

        public override string ToString()
        {
            return DisplayName;
        }

        public BitmapImage Image
        {
            // Read from the current application's resources on every access.
            get { return IsMediaItem ? (BitmapImage)(Portability.Application.Current.Resources["Icon_MediaItem"]) : null; }
        }

        public bool IsMediaItem
        {
            // An empty string still counts as a media item; only null marks a plain tray.
            get { return _mediaName != null; }
        }

        public string SourceTypeEx
        {
            get
            {
                // A tray whose integer value is 3 gives "3", or "3\tPlain" with media "Plain".
                return IsMediaItem ? ((int)SourceType).ToString() + '\t' + MediaName : ((int)SourceType).ToString();
            }
        }

        public string MediaName
        {
            get
            {
                return _mediaName;
            }

            set
            {
                _mediaName = value;
            }
        }

        public Visibility MediaItemVisiblity
        {
            get { return IsMediaItem ? Visibility.Visible : Visibility.Collapsed; }
        }

        private string _mediaName;

        public List<String> AssignedTrays = new List<string>();
    }
}
