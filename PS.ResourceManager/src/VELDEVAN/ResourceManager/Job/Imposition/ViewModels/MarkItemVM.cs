using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels {
    using static CustomLayoutEnum;

    public class MarkItemVM : PropsDialogViewModel<MarkItemModel>, ILayoutItem, ILayer, IPosition {
        public MarkItemVM(MarkItemModel model) : base(model) {
            // Forwards model property changes as change notices for the view-model properties
            // marked with DependentProperty.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// 레이아웃 아이템의 번호
        /// </summary>
        [DependentProperty("No")]
        public uint ItemNo {
            get { return Model.No; }
        }

        /// <summary>
        /// 아이템의 Z 값
        /// </summary>
        public uint IndexZ {
            get { return Model.IndexZ; }
            set { Model.IndexZ = value; }
        }

        /// <summary>
        /// 세로 사이즈
        /// </summary>
        [DependentProperty("MarkHeight")]
        public uint ItemHeight {
            get { return Model.MarkHeight; }
        }

        /// <summary>
        /// 가로 사이즈 
        /// </summary>
        [DependentProperty("MarkWidth")]
        public uint ItemWidth {
            get { return Model.MarkWidth; }
        }

        /// <summary>
        /// Offset X 값
        /// </summary>
        /// <remarks>(+: 우향, -: 좌향) </remarks>
        [DependentProperty("MarkX")]
        public int OffsetX {
            get { return Model.MarkX; }
        }

        /// <summary>
        /// Offset Y 값
        /// </summary>
        /// <remarks>(+: 하향, -: 상향) </remarks>
        [DependentProperty("MarkY")]
        public int OffsetY {
            get { return Model.MarkY; }
        }

        /// <summary>
        /// 아이템의 X Offset 값 (Canvas 기준)
        /// </summary>
        /// <remarks>0이 Canvas 상 12.7mm 의 위치 (12.7mm = 57600)</remarks>
        [DependentProperty("MarkX")]
        public int ItemOffsetX {
            // The canvas origin sits 57600 units right of the mark's zero, so OffsetX 0 is drawn
            // at 57600.
            get { return OffsetX + 57600; }
        }

        /// <summary>
        /// 아이템의 Y Offset 값 (Canvas 기준)
        /// </summary>
        /// <remarks>0이 Canvas 상 3.175mm 의 위치 (3.175mm = 14400)</remarks>
        [DependentProperty("MarkY")]
        public int ItemOffsetY {
            // The canvas origin sits 14400 units below the mark's zero, so OffsetY 0 is drawn at
            // 14400.
            get { return OffsetY + 14400; }
        }

        /// <summary>
        /// 아이템의 회전 각
        /// </summary>
        public uint ItemAngle {
            // Marks are never rotated here, so the angle is always 0 and the translation below is
            // always zero.
            get { return 0; }
        }

        /// <summary>
        /// 아이템 회전 시, 회전 후 나타날 이미지의 오프셋 (0,0) 위치를 이동시킬때 사용
        /// </summary>
        public Size ItemTranslationSize {
            get { return new Size(0, 0); }
        }

        /// <summary>
        /// 아이템의 종류
        /// </summary>
        public LAYOUT_ITEM_TYPE ItemType {
            get { return LAYOUT_ITEM_TYPE.MARK; }
        }

        /// <summary>
        /// 해당 아이템이 삭제됐는지 여부
        /// </summary>
        public bool Deleted {
            get { return Model.Deleted; }
            set { Model.Deleted = value; }
        }

        #region [INFO TEXT FUNCTIONS]

        /// <summary>
        /// (+: 우향, -: 좌향 / +: 하향, -: 상향) 
        /// </summary>
        [DependentProperty("MarkX")]
        [DependentProperty("MarkY")]
        public string OffsetInfo {
            get {
                // Both offsets are converted from Cep to the current UI unit with two decimals.
                return string.Format(ApplicationStrings.Imposition_item_millimeter_format,
                                     InternationalPreference.Current.ConvertCepToUi(OffsetX, "F", 2),
                                     InternationalPreference.Current.ConvertCepToUi(OffsetY, "F", 2),
                                     InternationalPreference.Current.CurrentUnit);
            }
        }

        [DependentProperty("ItemRscName")]
        public string ItemInfo {
            get {
                return Model.ItemRscName;
            }
        }

        #endregion [INFO TEXT FUNCTIONS]
    }
}
