/*
 * Wraps the property dictionary for one printer output destination and turns its stored "Type" and
 * "Status" numbers into text, icons, brushes, visibility values and an output-type code for
 * display. Only Type and Status are kept, as uint values in the base dictionary through Get and
 * Set. Every other property is worked out again on each read from those two values, and from count
 * for the sample letter. Icons and brushes come from Application.Current.Resources, so those
 * getters need a running WPF application that has the named keys. Status values not listed give
 * null text or icons, and a Type not listed makes DestinationType throw.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace VELDEVAN.Framework.Printer.Models
{
    public class OutputTrayItemModel : PropsItemModel, IPaperDestination
    {
        /// <summary>
        /// Offset added to the base letter in DisplayName_Sample. Nothing in this class sets it, so
        /// it stays 0 ('A') unless a caller assigns it.
        /// </summary>
        public int count;
        /// <summary>
        /// Base letter for DisplayName_Sample. It is never reassigned here.
        /// </summary>
        private char _sample = 'A';

        /// <summary>
        /// All state lives in the dictionary handed to the base class. Nothing is copied or checked
        /// here.
        /// </summary>
        public OutputTrayItemModel( PropDict dict )
            : base( dict )
        {
        }

        /// <summary>
        /// Stored as uint under the key "Type" and cast straight to the enum with no range check. A
        /// number with no named member still comes back as an enum value, and it then reaches the
        /// default branches below.
        /// </summary>
        public UPRTStructuresEnum.UPD_DSTTYPE Type
        {
            get
            {
                return ( UPRTStructuresEnum.UPD_DSTTYPE )this.Get<uint>( "Type" );
            }
            set
            {
                this.Set<uint>( "Type", ( uint )value );
            }
        }

        /// <summary>
        /// Built afresh on every read by the GetString extension, so it follows any change to Type.
        /// </summary>
        public String TypeText
        {
            get
            {
                return this.Type.GetString();
            }
        }

        /// <summary>
        /// Stored as uint under the key "Status", the same way as Type, and cast back without a
        /// range check.
        /// </summary>
        public UPRTStructuresEnum.UPD_DSTSTS Status
        {
            get
            {
                return ( UPRTStructuresEnum.UPD_DSTSTS )this.Get<uint>( "Status" );
            }
            set
            {
                this.Set<uint>( "Status", ( uint )value );
            }
        }

        /// <summary>
        /// Folds the many detailed statuses into four texts, each taken from one member of its
        /// group. For example, DSTINTJAM and DSTOVERFLOW both show the ABNORMAL text. A status not
        /// listed returns null and is not logged, unlike in LevelIcon.
        /// </summary>
        public String StatusText
        {
            get
            {
                switch ( this.Status )
                {
                    case UPRTStructuresEnum.UPD_DSTSTS.NORMAL:
                        return UPRTStructuresEnum.UPD_DSTSTS.NORMAL.GetString();

                    case UPRTStructuresEnum.UPD_DSTSTS.UNKNOWNERROR:
                    case UPRTStructuresEnum.UPD_DSTSTS.DSTABSENT:
                    case UPRTStructuresEnum.UPD_DSTSTS.INTERNALERROR:
                    case UPRTStructuresEnum.UPD_DSTSTS.PAUSE:
                    case UPRTStructuresEnum.UPD_DSTSTS.ERROR:
                        return UPRTStructuresEnum.UPD_DSTSTS.UNKNOWNERROR.GetString();

                    case UPRTStructuresEnum.UPD_DSTSTS.ABNORMAL:
                    case UPRTStructuresEnum.UPD_DSTSTS.DSTINTDETECT:
                    case UPRTStructuresEnum.UPD_DSTSTS.DSTINTJAM:
                    case UPRTStructuresEnum.UPD_DSTSTS.DSTINTCOVER:
                    case UPRTStructuresEnum.UPD_DSTSTS.DSTOVERFLOW:
                    case UPRTStructuresEnum.UPD_DSTSTS.DSTDETDISABLE:
                    case UPRTStructuresEnum.UPD_DSTSTS.STACKERMALFUNCTION:
                        return UPRTStructuresEnum.UPD_DSTSTS.ABNORMAL.GetString();

                    case UPRTStructuresEnum.UPD_DSTSTS.INTERNALERRORNOTPRINTABLE:
                    case UPRTStructuresEnum.UPD_DSTSTS.INTERNALERROR2:
                    case UPRTStructuresEnum.UPD_DSTSTS.INTERNALERROR3:
                    case UPRTStructuresEnum.UPD_DSTSTS.INTERNALERROR4:
                    case UPRTStructuresEnum.UPD_DSTSTS.INTERNALERROR5:
                        return UPRTStructuresEnum.UPD_DSTSTS.INTERNALERRORNOTPRINTABLE.GetString();

                    case UPRTStructuresEnum.UPD_DSTSTS.WARNING:
                        return UPRTStructuresEnum.UPD_DSTSTS.WARNING.GetString();

                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Only two values are possible: 0 for NORMAL and 100 for every other status, unknown ones
        /// included. Against MaxLevel of 100, the gauge therefore reads either empty or full.
        /// </summary>
        public UInt32 CurrentLevel
        {
            get
            {
                if ( this.Status == UPRTStructuresEnum.UPD_DSTSTS.NORMAL )
                {
                    return 0;
                }
                else
                {
                    return 100;
                }
            }
        }

        /// <summary>
        /// Fixed upper bound matching the 100 that CurrentLevel gives for any status other than
        /// NORMAL.
        /// </summary>
        public UInt32 MaxLevel
        {
            get
            {
                return 100;
            }
        }

        /// <summary>
        /// Uses the same status groups as StatusText. The first error group (UNKNOWNERROR,
        /// DSTABSENT, PAUSE and the rest) shows the "Full" tray icon, and WARNING shows "NearFull".
        /// The direct cast throws if the resource found is not a BitmapImage.
        /// </summary>
        public BitmapImage LevelIcon
        {
            get
            {
                switch ( this.Status )
                {
                    case UPRTStructuresEnum.UPD_DSTSTS.NORMAL:
                        return ( BitmapImage )Application.Current.Resources[ "Icon_OutputTray_Ready" ];

                    case UPRTStructuresEnum.UPD_DSTSTS.UNKNOWNERROR:
                    case UPRTStructuresEnum.UPD_DSTSTS.DSTABSENT:
                    case UPRTStructuresEnum.UPD_DSTSTS.INTERNALERROR:
                    case UPRTStructuresEnum.UPD_DSTSTS.PAUSE:
                    case UPRTStructuresEnum.UPD_DSTSTS.ERROR:
                        return ( BitmapImage )Application.Current.Resources[ "Icon_OutputTray_Full" ];

                    case UPRTStructuresEnum.UPD_DSTSTS.WARNING:
                        return ( BitmapImage )Application.Current.Resources[ "Icon_OutputTray_NearFull" ];

                    case UPRTStructuresEnum.UPD_DSTSTS.ABNORMAL:
                    case UPRTStructuresEnum.UPD_DSTSTS.DSTINTDETECT:
                    case UPRTStructuresEnum.UPD_DSTSTS.DSTINTJAM:
                    case UPRTStructuresEnum.UPD_DSTSTS.DSTINTCOVER:
                    case UPRTStructuresEnum.UPD_DSTSTS.DSTOVERFLOW:
                    case UPRTStructuresEnum.UPD_DSTSTS.DSTDETDISABLE:
                    case UPRTStructuresEnum.UPD_DSTSTS.STACKERMALFUNCTION:
                        return ( BitmapImage )Application.Current.Resources[ "Icon_Warning_32" ];

                    case UPRTStructuresEnum.UPD_DSTSTS.INTERNALERRORNOTPRINTABLE:
                    case UPRTStructuresEnum.UPD_DSTSTS.INTERNALERROR2:
                    case UPRTStructuresEnum.UPD_DSTSTS.INTERNALERROR3:
                    case UPRTStructuresEnum.UPD_DSTSTS.INTERNALERROR4:
                    case UPRTStructuresEnum.UPD_DSTSTS.INTERNALERROR5:
                        return ( BitmapImage )Application.Current.Resources[ "Icon_Error_32" ];

                    default:
                        // Logs the raw status and returns null so the view shows no icon.
                        Logger.Error( "unknown status: {0}", this.Status );
                        return null;
                }
            }
        }

        /// <summary>
        /// Returns the same brush for every status.
        /// </summary>
        public Brush LevelForegroundBrush
        {
            get
            {
                return ( Brush )Application.Current.Resources[ "StackerLevelNormalForegroundBrush" ];
            }
        }

        /// <summary>
        /// Only four statuses are handled. NORMAL and UNKNOWNERROR give no overlay, and ABNORMAL
        /// and DSTINTDETECT give the warning overlay. Every other status, WARNING and DSTABSENT
        /// included, reaches the default branch, logs "unknown status" and returns null, so that
        /// log line also appears for statuses the enum does name.
        /// </summary>
        public BitmapImage StatusIcon
        {
            get
            {
                switch ( this.Status )
                {
                    case UPRTStructuresEnum.UPD_DSTSTS.NORMAL:
                    case UPRTStructuresEnum.UPD_DSTSTS.UNKNOWNERROR:
                        return null;

                    case UPRTStructuresEnum.UPD_DSTSTS.ABNORMAL:
                    case UPRTStructuresEnum.UPD_DSTSTS.DSTINTDETECT:
                        return ( BitmapImage )Application.Current.Resources[ "Icon_Supply_WarningOverlay" ];

                    default:
                        Logger.Error( "unknown status: {0}", this.Status );
                        return null;
                }
            }
        }

        /// <summary>
        /// Fills the localized format string with the type text and the status text. When
        /// StatusText is null, String.Format inserts an empty string.
        /// </summary>
        public String StatusToolTipText
        {
            get
            {
                return String.Format( ApplicationStrings.outputTrayList_tray_tooltip, this.TypeText, this.StatusText );
            }
        }

        /// <summary>
        /// Same as TypeText. ToString returns this too, so controls that show the object without a
        /// template show the type text.
        /// </summary>
        public String DisplayName
        {
            get
            {
                return this.TypeText;
            }
        }

        /// <summary>
        /// Adding the char to the int gives an int, which is cast back to char. For example, count
        /// 0 gives 'A' and count 2 gives 'C'. Past 25 it goes on beyond 'Z', and a negative count
        /// gives characters before 'A'.
        /// </summary>
        public char DisplayName_Sample
        {
            get
            {
                return ( char )( _sample + count );
            }
        }

        /// <summary>
        /// Maps the destination type to the output-type code. Both center-stacker types collapse to
        /// CENTER.
        /// </summary>
        public CommonInfoEnum.COMM_OUTPUTTYPE DestinationType
        {
            get
            {
                switch ( this.Type )
                {
                    case UPRTStructuresEnum.UPD_DSTTYPE.CENTERSTACKER:
                    case UPRTStructuresEnum.UPD_DSTTYPE.CENTERSTACKERINTEGRAL:
                        return CommonInfoEnum.COMM_OUTPUTTYPE.CENTER;

                    case UPRTStructuresEnum.UPD_DSTTYPE.FINISHER3SADDLE:
                        return CommonInfoEnum.COMM_OUTPUTTYPE.FINISHER_3_SADDLETR_CL;

                    case UPRTStructuresEnum.UPD_DSTTYPE.PRINTENGINE:
                        return CommonInfoEnum.COMM_OUTPUTTYPE.PRINTENGINE;

                    case UPRTStructuresEnum.UPD_DSTTYPE.FINISHER3FOLDING:
                        return CommonInfoEnum.COMM_OUTPUTTYPE.FINISHER_3_SADDLEFOLDING_CL;

                    case UPRTStructuresEnum.UPD_DSTTYPE.STACKER:
                        return CommonInfoEnum.COMM_OUTPUTTYPE.STACKERTR_CL;

                    case UPRTStructuresEnum.UPD_DSTTYPE.FINISHER3STANDARD:
                        return CommonInfoEnum.COMM_OUTPUTTYPE.FINISHER_3_TR_CL;

                    case UPRTStructuresEnum.UPD_DSTTYPE.PUNCHER3STI:
                        return CommonInfoEnum.COMM_OUTPUTTYPE.PUNCHER_PUNCHER3_CL;

                    default:
                        // Any other type throws, so a binding or caller that reads this for an
                        // unmapped tray gets an exception instead of a default value.
                        throw new NotImplementedException( "unknown destination type" );
                }
            }
        }

        public override String ToString()
        {
            return this.DisplayName;
        }

        /// <summary>
        /// Applies the highlight brush for the same three statuses that switch the two
        /// text-visibility properties below. Because it uses "as", a resource that is not a Brush
        /// gives null instead of throwing, unlike the casts elsewhere.
        /// </summary>
        public Brush Background
        {
            get
            {
                switch ( this.Status )
                {
                    case UPRTStructuresEnum.UPD_DSTSTS.UNKNOWNERROR:
                    case UPRTStructuresEnum.UPD_DSTSTS.ABNORMAL:
                    case UPRTStructuresEnum.UPD_DSTSTS.DSTINTDETECT:
                        return Application.Current.Resources[ "ConsumerableBackgroundUserBrush" ] as Brush;

                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Mirrors WarningStatusTextVisibility over the same three statuses, so for any status
        /// exactly one of the two is Visible.
        /// </summary>
        public Visibility NormalStatusTextVisibility
        {
            get
            {
                switch ( this.Status )
                {
                    case UPRTStructuresEnum.UPD_DSTSTS.UNKNOWNERROR:
                    case UPRTStructuresEnum.UPD_DSTSTS.ABNORMAL:
                    case UPRTStructuresEnum.UPD_DSTSTS.DSTINTDETECT:
                        return Visibility.Collapsed;

                    default:
                        return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Visible only for UNKNOWNERROR, ABNORMAL and DSTINTDETECT, the same set that gets the
        /// highlight Background. Changing one of these three lists without the others breaks that
        /// pairing.
        /// </summary>
        public Visibility WarningStatusTextVisibility
        {
            get
            {
                switch ( this.Status )
                {
                    case UPRTStructuresEnum.UPD_DSTSTS.UNKNOWNERROR:
                    case UPRTStructuresEnum.UPD_DSTSTS.ABNORMAL:
                    case UPRTStructuresEnum.UPD_DSTSTS.DSTINTDETECT:
                        return Visibility.Visible;

                    default:
                        return Visibility.Collapsed;
                }
            }
        }
    }
}
