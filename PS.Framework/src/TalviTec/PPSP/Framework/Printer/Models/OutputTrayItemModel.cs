/*
 * Wraps one output tray's property dictionary and turns its raw Type and Status numbers into
 * values a WPF view can show: localized text, a level gauge, icons, brushes and visibility flags.
 * Every display getter reads Status or Type again each time, so nothing is cached and the results
 * follow the dictionary as it changes. Icons and brushes are looked up by key in
 * Application.Current.Resources, so they need a running WPF application. StatusText and LevelIcon
 * sort statuses into the same groups (ready, full, near full, jam). The one exception is
 * FNNEARLIMIT, which has its own text but the near-full icon.
 */
using System;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Localizability;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class OutputTrayItemModel : PropsItemModel, IPaperDestination
    {
        /// <summary>
        /// The dictionary goes straight to the base class, and every property below reads and
        /// writes it through the base Get/Set by string key.
        /// </summary>
        public OutputTrayItemModel(TalviTec.PPSP.PrintService.PropDict dict)
            : base(dict)
        {

        }

        public UPD_DSTTYPE Type
        {
            // Stored as UInt32 under "Type" and cast to the enum; a number that matches no member
            // still casts without error and falls to the default branches below.
            get { return (UPD_DSTTYPE)this.Get<UInt32>("Type"); }
            set { this.Set<UInt32>("Type", (UInt32)value); }
        }

        public string TypeText
        {
            get
            {
                // The same text serves as DisplayName, ToString and the first part of the tooltip.
                return EnumUtility.GetString(Type);
            }
        }

        public UPD_DSTSTS Status
        {
            // Stored as UInt32 under "Status", the same way as Type.
            get { return (UPD_DSTSTS)this.Get<UInt32>("Status"); }
            set { this.Set<UInt32>("Status", (UInt32)value); }
        }

        public string StatusText
        {
            get
            {
                // Many statuses share one text. For example, FEEDJAM shows the PAPERJAM text and
                // IOTIMEOUT shows the DSTFULL text. Any status not listed returns null.
                switch (Status)
                {
                    case UPD_DSTSTS.UPD_DSTSTS_OK:
                        return EnumUtility.GetString(UPD_DSTSTS.UPD_DSTSTS_OK);
                    case UPD_DSTSTS.UPD_DSTSTS_DSTFULL:
                    case UPD_DSTSTS.UPD_DSTSTS_PAPERPATH:
                    case UPD_DSTSTS.UPD_DSTSTS_DSTSETTINGERROR:
                    case UPD_DSTSTS.UPD_DSTSTS_IOTIMEOUT:
                    case UPD_DSTSTS.UPD_DSTSTS_ADJUSTMARGINERROR:
                        return EnumUtility.GetString(UPD_DSTSTS.UPD_DSTSTS_DSTFULL);
                    case UPD_DSTSTS.UPD_DSTSTS_DSTNEARFULL:
                    case UPD_DSTSTS.UPD_DSTSTS_NEARLIMIT:
                    case UPD_DSTSTS.UPD_DSTSTS_MARGINERROR:
                    case UPD_DSTSTS.UPD_DSTSTS_DOUBLESENSOR:
                    case UPD_DSTSTS.UPD_DSTSTS_NOFUSER:
                    case UPD_DSTSTS.UPD_DSTSTS_INCOREERROR:
                    case UPD_DSTSTS.UPD_DSTSTS_HWERROR:
                        return EnumUtility.GetString(UPD_DSTSTS.UPD_DSTSTS_DSTNEARFULL);
                    case UPD_DSTSTS.UPD_DSTSTS_JAM:
                    case UPD_DSTSTS.UPD_DSTSTS_PAPERJAM:
                    case UPD_DSTSTS.UPD_DSTSTS_FEEDJAM:
                    case UPD_DSTSTS.UPD_DSTSTS_EXITJAM:
                    case UPD_DSTSTS.UPD_DSTSTS_OTHERJAM:
                        return EnumUtility.GetString(UPD_DSTSTS.UPD_DSTSTS_PAPERJAM);
                    case UPD_DSTSTS.UPD_DSTSTS_FNNEARLIMIT:
                        return EnumUtility.GetString(UPD_DSTSTS.UPD_DSTSTS_FNNEARLIMIT);
                    default:
                        return null;
                }
            }
        }

        public UInt32 CurrentLevel
        {
            get
            {
                // There are only two levels against MaxLevel 100: OK gives 0 of 100 (empty), and
                // any other status, jams included, gives 100 of 100 (full).
                if (Status == UPD_DSTSTS.UPD_DSTSTS_OK)
                {
                    return 0;
                }

                return 100;
            }
        }

        public UInt32 MaxLevel
        {
            get
            {
                return 100;
            }
        }

        public BitmapImage LevelIcon
        {
            get
            {
                // Chooses an icon by status group; the resource entry is cast directly to
                // BitmapImage.
                switch (Status)
                {
                    case UPD_DSTSTS.UPD_DSTSTS_OK:
                        return (BitmapImage)Application.Current.Resources["Icon_OutputTray_Ready"];
                    case UPD_DSTSTS.UPD_DSTSTS_DSTFULL:
                    case UPD_DSTSTS.UPD_DSTSTS_PAPERPATH:
                    case UPD_DSTSTS.UPD_DSTSTS_DSTSETTINGERROR:
                    case UPD_DSTSTS.UPD_DSTSTS_IOTIMEOUT:
                    case UPD_DSTSTS.UPD_DSTSTS_ADJUSTMARGINERROR:
                        return (BitmapImage)Application.Current.Resources["Icon_OutputTray_Full"];
                    // FNNEARLIMIT gets the near-full tray icon, while the DSTNEARFULL group below
                    // gets the generic warning icon.
                    case UPD_DSTSTS.UPD_DSTSTS_FNNEARLIMIT:
                        return (BitmapImage)Application.Current.Resources["Icon_OutputTray_NearFull"];
                    case UPD_DSTSTS.UPD_DSTSTS_DSTNEARFULL:
                    case UPD_DSTSTS.UPD_DSTSTS_NEARLIMIT:
                    case UPD_DSTSTS.UPD_DSTSTS_MARGINERROR:
                    case UPD_DSTSTS.UPD_DSTSTS_DOUBLESENSOR:
                    case UPD_DSTSTS.UPD_DSTSTS_NOFUSER:
                    case UPD_DSTSTS.UPD_DSTSTS_INCOREERROR:
                    case UPD_DSTSTS.UPD_DSTSTS_HWERROR:
                        return (BitmapImage)Application.Current.Resources["Icon_Warning_32"];
                    case UPD_DSTSTS.UPD_DSTSTS_JAM:
                    case UPD_DSTSTS.UPD_DSTSTS_PAPERJAM:
                    case UPD_DSTSTS.UPD_DSTSTS_FEEDJAM:
                    case UPD_DSTSTS.UPD_DSTSTS_EXITJAM:
                    case UPD_DSTSTS.UPD_DSTSTS_OTHERJAM:
                        return (BitmapImage)Application.Current.Resources["Icon_Error_32"];
                    default:
                        // Statuses outside every group are logged and give no icon.
                        Logger.Error("unknown status: {0}", Status);
                        return null;
                }
            }
        }

        public Brush LevelForegroundBrush
        {
            get
            {
                // The same brush is returned for every status.
                return (Brush)Application.Current.Resources["StackerLevelNormalForegroundBrush"];
            }
        }

        public BitmapImage StatusIcon////////////警示图标
        {
            get
            {
                // An overlay appears only for DSTNEARFULL and NEARLIMIT. OK and DSTFULL return
                // null without logging, and every other status, jams included, logs an error and
                // returns null.
                switch (Status)
                {
                    case UPD_DSTSTS.UPD_DSTSTS_OK:
                    case UPD_DSTSTS.UPD_DSTSTS_DSTFULL:
                        return null;
                    case UPD_DSTSTS.UPD_DSTSTS_DSTNEARFULL:
                    case UPD_DSTSTS.UPD_DSTSTS_NEARLIMIT:
                        return (BitmapImage)Application.Current.Resources["Icon_Supply_WarningOverlay"];
                    default:
                        Logger.Error("unknown status: {0}", Status);
                        return null;
                }
            }
        }

        public string StatusToolTipText
        {
            get
            {
                // Fills the localized tooltip format with TypeText and StatusText. When StatusText
                // is null for an unlisted status, string.Format inserts an empty string.
                return string.Format(ApplicationStrings.outputTrayList_tray_tooltip, TypeText, StatusText);
            }
        }

        #region IRenderableItem

        public string DisplayName
        {
            get
            {
                return TypeText;
            }
        }

        /// <summary>
        /// DisplayName_Sample adds count to this starting letter, so count 0 gives 'A' and count 2
        /// gives 'C'. Callers set count directly because it is a public field.
        /// </summary>
        private char _sample = 'A';
        public int count;
        public char DisplayName_Sample
        {
            get { return (char)(_sample+count); }
        }
        #endregion IRenderableItem

        #region // ISortableTray //

        public COMM_OUTPUTTYPE DestinationType
        {
            get
            {
                // Maps the tray type to the common output type. STACK and REARSTACK both give
                // RFaceUp. Any other type throws NotImplementedException instead of returning a
                // default, so callers must only read this for the listed types.
                switch (Type)
                {
                    case UPD_DSTTYPE.UPD_DSTTYPE_STACK:
                    case UPD_DSTTYPE.UPD_DSTTYPE_REARSTACK:
                        return COMM_OUTPUTTYPE.RFaceUp;
                    case UPD_DSTTYPE.UPD_DSTTYPE_BIN:
                        return COMM_OUTPUTTYPE.Finisher;
                    case UPD_DSTTYPE.UPD_DSTTYPE_SADDLE:
                        return COMM_OUTPUTTYPE.FinisherHalfFold;
                    case UPD_DSTTYPE.UPD_DSTTYPE_OFFSET:
                        return COMM_OUTPUTTYPE.FinisherCB;
                    case UPD_DSTTYPE.UPD_DSTTYPE_BOOKLET:
                        return COMM_OUTPUTTYPE.FinisherBooklet;
                    case UPD_DSTTYPE.UPD_DSTTYPE_EXTERNALDESTINATION:
                        return COMM_OUTPUTTYPE.DXHP;
                    default:
                        throw new NotImplementedException("unknown destination type");
                }
            }
        }



        #endregion
        public override string ToString()
        {
            // Lets controls that show the item without a template display the type text.
            return DisplayName;
        }

        public Brush Background
        {
            get {
                // Only DSTFULL, DSTNEARFULL and NEARLIMIT get the highlight brush. "as Brush"
                // yields null if the resource is missing or is not a Brush, and a null result
                // leaves the view's own background in place.
                switch (Status)
                {
                    case UPD_DSTSTS.UPD_DSTSTS_DSTFULL:
                    case UPD_DSTSTS.UPD_DSTSTS_DSTNEARFULL: 
                    case UPD_DSTSTS.UPD_DSTSTS_NEARLIMIT:
                        return Application.Current.Resources["ConsumerableBackgroundUserBrush"] as Brush;
                    default:
                        return null;
                }
            }
        }

        public Visibility NormalStatusTextVisibility
        {
            get
            {
                // Uses the same three statuses as WarningStatusTextVisibility with the opposite
                // result, so exactly one of the two status texts is visible at a time; keep both
                // lists identical.
                switch (Status)
                {
                    case UPD_DSTSTS.UPD_DSTSTS_DSTFULL:
                    case UPD_DSTSTS.UPD_DSTSTS_DSTNEARFULL:
                    case UPD_DSTSTS.UPD_DSTSTS_NEARLIMIT:
                        return Visibility.Collapsed;
                    default:
                        return Visibility.Visible;
                }
            }
        }

        public Visibility WarningStatusTextVisibility
        {
            get
            {
                // Visible exactly when Background returns the highlight brush, so the warning text
                // always appears on the highlighted background.
                switch (Status)
                {
                    case UPD_DSTSTS.UPD_DSTSTS_DSTFULL:
                    case UPD_DSTSTS.UPD_DSTSTS_DSTNEARFULL:
                    case UPD_DSTSTS.UPD_DSTSTS_NEARLIMIT:
                        return Visibility.Visible;
                    default:
                        return Visibility.Collapsed;
                }
            }
        }
    }
}
