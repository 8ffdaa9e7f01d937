/*
 * Models one paper output destination of a printer: its output type and its status. It is built
 * either from a property dictionary, whose device-side destination type is mapped to an output
 * type by ConertUDPtoCOMMforType, or directly from a type and a status. Changing Status also
 * raises a change notification for StatusImage, which shows a warning icon whenever the status is
 * not Ready.
 */
namespace VELDEVAN.Framework.Printer.Models
{
    using System.Windows.Media.Imaging;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.Foundation;
    using VELDEVAN.Foundation.Localizability;
    using VELDEVAN.PrintService;
    using static VELDEVAN.Services.CommonInfoEnum;
    using static VELDEVAN.Services.UPRTStructuresEnum;

    /// <summary>
    /// Паперная выходная позиция
    /// </summary>
    public class PaperDestinationItemModel : ItemModel, IPaperDestination
    {
        /// <summary>
        /// Starts as Ready, so the Status setter raises no notification when Ready is assigned
        /// during construction.
        /// </summary>
        private UPD_DSTSTS _status = UPD_DSTSTS.Ready;

        public PaperDestinationItemModel(PropDict props)
        {
            // With no items, DestinationType keeps its enum default and Status stays Ready.
            if (props.item == null) return;
            foreach (var propiter in props.item)
            {
                // Keys other than "Type" and "Status" are ignored, and a repeated key overwrites
                // the earlier value.
                switch (propiter.key)
                {
                    case "Type":
                        // The raw value is read as uint, reinterpreted as UPD_DSTTYPE, and then
                        // mapped to the output type enum.
                        var val = (uint) propiter.val;
                        DestinationType = ConertUDPtoCOMMforType((UPD_DSTTYPE) val);
                        break;
                    case "Status":
                        // Assigned through the property setter, so the change notifications for
                        // Status and StatusImage apply here too.
                        Status = (UPD_DSTSTS) propiter.val;
                        break;
                }
            }
        }

        /// <summary>
        /// Новый конструктор
        /// </summary>
        public PaperDestinationItemModel(COMM_OUTPUTTYPE type, UPD_DSTSTS status)
        {
            DestinationType = type;
            Status = status;
        }

        /// <summary>
        /// Паперная позиция отображаемое значение
        /// </summary>
        public string DisplayName
        {
            get { return DestinationType.GetString(); }
        }

        /// <summary>
        /// Тип паперной позиции
        /// </summary>
        public COMM_OUTPUTTYPE DestinationType { get; private set; }

        /// <summary>
        /// Exposes the integer behind DestinationType. It raises no change notification of its own.
        /// </summary>
        public int DestinationTypeInt
        {
            get { return (int) DestinationType; }
        }

        /// <summary>
        /// Статус паперной выходной позиции
        /// </summary>
        public UPD_DSTSTS Status
        {
            get { return _status; }
            set
            {
                // The equality check skips notifications when the value is unchanged. StatusImage
                // is notified as well because it is derived from Status.
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged(nameof(Status));
                    OnPropertyChanged(nameof(StatusImage));
                }
            }
        }

        public COMM_OUTPUTTYPE ConertUDPtoCOMMforType(UPD_DSTTYPE uType)
        {
            // COMM_OUTFACE is the fallback. It is returned for the five types without a
            // counterpart and for any unlisted type.
            COMM_OUTPUTTYPE eType = COMM_OUTPUTTYPE.COMM_OUTFACE;

            switch (uType)
            {
                case UPD_DSTTYPE.UPD_COLLATOR:
                    eType = COMM_OUTPUTTYPE.COMM_OUTOFFSETSTACKER;
                    break;
                case UPD_DSTTYPE.UPD_CPM:
                    eType = COMM_OUTPUTTYPE.COMM_OUTMAILBOX;
                    break;
                case UPD_DSTTYPE.UPD_CPS:
                    eType = COMM_OUTPUTTYPE.COMM_OUTPRINTERBOX;
                    break;
                case UPD_DSTTYPE.UPD_FINISHER:
                    eType = COMM_OUTPUTTYPE.COMM_OUTFINISHER;
                    break;
                case UPD_DSTTYPE.UPD_FOLDER:
                    eType = COMM_OUTPUTTYPE.COMM_OUTMOVABLE_FOLDER;
                    break;
                case UPD_DSTTYPE.UPD_INBOXUNIT:
                    eType = COMM_OUTPUTTYPE.COMM_OUTINNER_INPUT_UNIT;
                    break;
                case UPD_DSTTYPE.UPD_INPUTUNIT:
                    eType = COMM_OUTPUTTYPE.COMM_OUTTRANSP_INPUT_UNIT;
                    break;
                case UPD_DSTTYPE.UPD_INSERTER:
                    eType = COMM_OUTPUTTYPE.COMM_INSERTER;
                    break;
                case UPD_DSTTYPE.UPD_PACKER:
                    eType = COMM_OUTPUTTYPE.COMM_PACKER;
                    break;
                case UPD_DSTTYPE.UPD_CONSOLIDATOR:
                    eType = COMM_OUTPUTTYPE.COMM_OUTPUT_SAMPLES;
                    break;
                case UPD_DSTTYPE.UPD_BINDER:
                // These types are known but have no output type counterpart, so they keep the
                // fallback without logging.
                case UPD_DSTTYPE.UPD_TIMECONTROL:
                case UPD_DSTTYPE.UPD_SHIFTER:
                case UPD_DSTTYPE.UPD_STAMPER:
                case UPD_DSTTYPE.UPD_STAPLER:
                    break;
                default:
                    // Unlisted types are logged, and then the fallback is returned.
                    Logger.Error("unknown destination type: {0}", uType);
                    break;
            }
            return eType;
        }

        public override string ToString()
        {
            // Text rendering of the item shows the same string as DisplayName.
            return DisplayName;
        }

        /// <summary>
        /// Картинка, отображающая состояние
        /// </summary>
        public BitmapImage StatusImage
        {
            get
            {
                // Every status other than Ready shows the warning icon from the application
                // resources. Ready yields null, so no image is shown.
                if (Status != UPD_DSTSTS.Ready)
                    return (BitmapImage)Portability.Application.Current.Resources["Icon_Warning_16"];

                return null;
            }
        }
    }
}
