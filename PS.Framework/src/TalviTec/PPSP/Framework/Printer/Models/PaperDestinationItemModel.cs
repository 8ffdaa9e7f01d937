/*
 * Describes one paper output destination of a printer for the user interface. It is built either
 * from a property dictionary, where the device's destination type is mapped onto a
 * COMM_OUTPUTTYPE, or directly from a type and status. DisplayName supplies the text and
 * StatusImage supplies a warning icon. StatusImage is recomputed from Status, so setting Status
 * raises change notices for both.
 */
using System.ComponentModel;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using Application = TalviTec.PPSP.Portability.Application;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class PaperDestinationItemModel : ItemModel, IPaperDestination
    {
        /// <summary>
        /// Reads only the "Type" and "Status" entries and ignores other keys. If props.item is
        /// null, both properties keep their default values. A later duplicate key overwrites an
        /// earlier one.
        /// </summary>
        public PaperDestinationItemModel(PropDict props)
        {
            if (props.item == null)
            {
                return;
            }
            foreach (PropKeyValue keyValue in props.item)
            {
                string key = keyValue.key;
                switch (key)
                {
                    case "Type":
                        // The value must be boxed as a uint, or the unboxing cast throws. It is
                        // then reinterpreted as UPD_DSTTYPE through int.
                        uint val = (uint)keyValue.val;
                        DestinationType = ConertUDPtoCOMMforType((UPD_DSTTYPE)((int)val));
                        break;
                    case "Status":
                        Status = (UPD_DSTSTS)keyValue.val;
                        break;
                }
            }
        }

        public PaperDestinationItemModel(COMM_OUTPUTTYPE type, UPD_DSTSTS status)
        {
            DestinationType = type;
            Status = status;
        }

        /// <summary>
        /// The label text is looked up by EnumUtility from DestinationType and is recomputed on
        /// every read.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return EnumUtility.GetString<COMM_OUTPUTTYPE>(DestinationType);
            }
        }

        public COMM_OUTPUTTYPE DestinationType { get; private set; }

        /// <summary>
        /// The enum's underlying integer, for consumers that need a number rather than the enum.
        /// </summary>
        public int DestinationTypeInt
        {
            get { return (int)DestinationType; }
        }

        private UPD_DSTSTS _status;
        public UPD_DSTSTS Status
        {
            get
            {
                return _status;
            }
            set
            {
                // Assigning the current value again raises no notification.
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("Status");
                    // StatusImage has no setter and depends only on Status, so its change is
                    // announced here.
                    OnPropertyChanged("StatusImage");
                }
            }
        }

        /// <summary>
        /// Starts from FACE_UP and replaces it only for the seven mapped tray kinds. The upper,
        /// middle, lower and scanner trays fall through silently, so OUTTRAY_UPPER yields FACE_UP.
        /// Any unlisted value also yields FACE_UP but is logged as an error.
        /// </summary>
        public COMM_OUTPUTTYPE ConertUDPtoCOMMforType(UPD_DSTTYPE uType)
        {
            COMM_OUTPUTTYPE destinationType = COMM_OUTPUTTYPE.FACE_UP;
            switch (uType)
            {
                case UPD_DSTTYPE.OUTTRAY_LSTACK:
                    destinationType = COMM_OUTPUTTYPE.LARGE_CAPACITY_STACKER1;
                    break;

                case UPD_DSTTYPE.OUTTRAY_LSTACK2:
                    destinationType = COMM_OUTPUTTYPE.LARGE_CAPACITY_STACKER2;
                    break;

                case UPD_DSTTYPE.OUTTRAY_STAPLER:
                    destinationType = COMM_OUTPUTTYPE.STAPLER;
                    break;

                case UPD_DSTTYPE.OUTTRAY_STACKER:
                    destinationType = COMM_OUTPUTTYPE.STACKER;
                    break;

                case UPD_DSTTYPE.OUTTRAY_PUNCH:
                    destinationType = COMM_OUTPUTTYPE.PUNCH;
                    break;

                case UPD_DSTTYPE.OUTTRAY_FOLD:
                    destinationType = COMM_OUTPUTTYPE.FOLD;
                    break;

                case UPD_DSTTYPE.OUTTRAY_FINISHSTAPLER:
                    destinationType = COMM_OUTPUTTYPE.FINISHER;
                    break;

                case UPD_DSTTYPE.OUTTRAY_UPPER:
                case UPD_DSTTYPE.OUTTRAY_MIDDLE:
                case UPD_DSTTYPE.OUTTRAY_LOWER:
                case UPD_DSTTYPE.OUTTRAY_SCANNER_ORG:
                    break;

                default:
                    Logger.Error("unknown destination type: {0}", uType);
                    break;
            }
            return destinationType;
        }

        public override string ToString()
        {
            return DisplayName;
        }

        /// <summary>
        /// Any status other than OK gives the shared warning icon from the application resources.
        /// OK gives null, so no icon is shown.
        /// </summary>
        public BitmapImage StatusImage
        {
            get
            {
                if (Status != UPD_DSTSTS.OK)
                {
                    return (BitmapImage)((System.Windows.Application)Application.Current).Resources["Icon_Warning_16"];
                }
                return null;
            }
        }
    }
}
