/*
 * Holds one IPDS job resource read from a PropDict. The constructor copies only the recognised
 * keys into properties and ignores all others. It then derives a locale-specific display name and
 * comment through TemplateItemModel. The four item collections start empty, and the nested enums
 * fix the numeric values of IPDS_ITEM_ID, XPDS_POSTPROC and XPDS_RESO.
 */
using System.Collections.ObjectModel;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Queue.Models;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class IPDSItemModel : JobResourceItemModel
    {
        /// <summary>
        /// IPDS/XPDSリソースメンバー
        /// </summary>
        public uint Resolution { get; set; }

        public bool IsMaintenance { get; set; }

        public uint PostProcessingUnit { get; set; }

        public uint DefaultStackerMappingId { get; set; }

        public bool ForceLandscape { get; set; }

        public bool Force2up { get; set; }

        public bool ForceSimplex { get; set; }

        public ObservableCollection<BarcodeItemModel> BarcodeItems
        {
            get { return _barcodeitem; }
            set { _barcodeitem = value; }
        }

        public ObservableCollection<ColorItemModel> ColorItems
        {
            get { return _coloritem; }
            set { _coloritem = value; }
        }

        public ObservableCollection<IPDSTrayItemModel> TrayItems
        {
            get { return _trayitems; }
            set { _trayitems = value; }
        }

        public ObservableCollection<IPDSStackerItemModel> StackerItems
        {
            get { return _stackeritem; }
            set { _stackeritem = value; }
        }

        /// <summary>
        /// Each collection is created with the object, so callers can add to it at once; the
        /// setters replace the instance outright.
        /// </summary>
        private ObservableCollection<BarcodeItemModel> _barcodeitem = new ObservableCollection<BarcodeItemModel>();
        private ObservableCollection<ColorItemModel> _coloritem = new ObservableCollection<ColorItemModel>();
        private ObservableCollection<IPDSTrayItemModel> _trayitems = new ObservableCollection<IPDSTrayItemModel>();
        private ObservableCollection<IPDSStackerItemModel> _stackeritem = new ObservableCollection<IPDSStackerItemModel>();

        /// <summary>
        /// IPDSリソースメンバー登録用コンストラクタ
        /// </summary>
        /// <param name="props">メンバー初期化以外を設定・取得する場合に使用</param>
        public IPDSItemModel(PropDict props)
        {
            // A PropDict without items leaves every property at its default and also skips the
            // display name and comment.
            if (props.item == null)
            {
                return;
            }

            TemplateItemModel TemplateReserveModel;
            // Each val is unboxed to the exact type shown, so a value boxed as another type, such
            // as an int under PostProcessingUnit, throws InvalidCastException. A repeated key
            // keeps its last value.
            foreach (var member in props.item)
            {
                switch (member.key)
                {
                    case "JobRecListName":
                        JobRecListName = (string)member.val;
                        break;
                    case "JobRecListComment":
                        JobRecListComment = (string)member.val;
                        break;
                    case "JobRecListDateTimeValue":
                        JobRecListDateTimeValue = (int)member.val;
                        break;
                    case "PostProcessingUnit":
                        PostProcessingUnit = (uint)member.val;
                        break;
                    case "JobRecVersion":
                        JobRecVersion = (string)member.val;
                        break;
                    case "DefaultStackerMappingId":
                        DefaultStackerMappingId = (uint)member.val;
                        break;
                    case "ForceLandscape":
                        ForceLandscape = (bool)member.val;
                        break;
                    case "Force2up":
                        Force2up = (bool)member.val;
                        break;
                    case "ForceSimplex":
                        ForceSimplex = (bool)member.val;
                        break;
                    // Unknown keys are skipped, and Resolution and IsMaintenance are never filled
                    // from props here.
                    default:
                        continue;
                }
            }

            // 可変表示リソース名称のためにモデル追加: コントロール名ではアクセス不可
            TemplateReserveModel = new TemplateItemModel();
            // Must follow the loop, so the JobRecListName passed in is the one just read from
            // props.
            DisplayName = TemplateReserveModel.GetCurrentLocaleName(props, JobRecListName);

            // 言語ごとのコメントを表示
            DisplayComment = TemplateReserveModel.GetCurrentLocaleComment(props, JobRecListComment);
        }

        /// <summary>
        /// ※含めると値がずれるので、このままにしてください。
        /// </summary>
        public enum IPDS_ITEM_ID
        {
            /// <summary>
            /// Values run 0 to 4 in declaration order: ForceLandscape 1, PostProcessingUnit 2,
            /// Force2Up 3, ForceSimplex 4.
            /// </summary>
            RESOLUTION = 0,
            ForceLandscape,
            PostProcessingUnit,
            Force2Up,
            ForceSimplex,
        }

        public enum XPDS_POSTPROC
        {
            /// <summary>
            /// Implicit values follow declaration order, 0 to 3.
            /// </summary>
            XYZ_RSC_XPDS_POSTPROC_NONE = 0,
            XYZ_RSC_XPDS_POSTPROC_XOA_AOS,
            XYZ_RSC_XPDS_POSTPROC_XOA_MF,
            XYZ_RSC_XPDS_POSTPROC_XOH_DBG,
        }


        public enum XPDS_RESO
        {
            /// <summary>
            /// These values are set explicitly, with 0 for AUTO and each other member equal to the
            /// number in its name.
            /// </summary>
            XYZ_RSC_XPDS_RESO_AUTO = 0,
            XYZ_RSC_XPDS_RESO_240 = 240,
            XYZ_RSC_XPDS_RESO_300 = 300,
        }
    }
}
