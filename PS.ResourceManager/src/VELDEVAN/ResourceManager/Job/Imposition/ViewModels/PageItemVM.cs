/*
 * Shows one imposition page as a layout item on the canvas: sizes, offsets and angles are read
 * from a PageItemModel and turned into values the canvas can use. Width and height trade places
 * when the imposition angle is 90 or 270, and ItemTranslationSize moves the drawn origin of a
 * rotated page. DependentProperty attributes tie each derived property to the model properties it
 * reads. The constructor forwards those notifications, so a change to a model property refreshes
 * every property that depends on it. The info strings format offsets and sizes in the current UI
 * unit.
 */
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;
using System;
using System.Text;
using System.Windows;
using static VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels {
    using static CustomLayoutEnum;

    public class PageItemVM : PropsDialogViewModel<PageItemModel>, ILayoutItem, ILayer, IPosition {

        /// <summary>
        /// Only 90 and 270 swap the sizes; every other angle, 0 and 180 included, keeps width and
        /// height as they are.
        /// </summary>
        private Func<uint, bool> NeedSwapSize = v => v == 90 || v == 270;

        public PageItemVM(PageItemModel model) : base(model) {
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// 아이템의 번호
        /// </summary>
        [DependentProperty("LayoutPageNo")]
        public uint ItemNo {
            get { return Model.LayoutPageNo; }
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
        [DependentProperty("FinishedSizeHeight")]
        [DependentProperty("HeadEdge")]
        [DependentProperty("ImpositionAngle")]
        public uint ItemHeight {
            get {
                // Example: a page with FinishedSizeWidth 210 and FinishedSizeHeight 297 at angle
                // 90 reports ItemHeight 210 and ItemWidth 297.
                return NeedSwapSize((uint)Model.ImpositionAngle) ? Model.FinishedSizeWidth : Model.FinishedSizeHeight;
            }
        }

        /// <summary>
        /// 가로 사이즈 
        /// </summary>
        [DependentProperty("FinishedSizeWidth")]
        [DependentProperty("HeadEdge")]
        [DependentProperty("ImpositionAngle")]
        public uint ItemWidth {
            get {
                return NeedSwapSize((uint)Model.ImpositionAngle) ? Model.FinishedSizeHeight : Model.FinishedSizeWidth;
            }
        }

        /// <summary>
        /// Offset X 값 (Model)
        /// </summary>
        /// <remarks>(+: 우향, -: 좌향) </remarks>
        public int OffsetX {
            get { return Model.OffsetX; }
        }

        /// <summary>
        /// Offset Y 값 (Model)
        /// </summary>
        /// <remarks>(+: 하향, -: 상향) </remarks>
        public int OffsetY {
            get { return Model.OffsetY; }
        }

        /// <summary>
        /// 아이템의 X Offset 값 (Canvas 기준)
        /// </summary>
        /// <remarks>0이 Canvas 상 12.7mm 의 위치 (12.7mm = 57600)</remarks>
        [DependentProperty("OffsetX")]
        public int ItemOffsetX {
            // 57600 matches PaperPreviewVM.PreviewOffsetX, so pages and the paper share one X
            // origin.
            get { return OffsetX + 57600; }
        }

        /// <summary>
        /// 아이템의 Y Offset 값 (Canvas 기준)
        /// </summary>
        /// <remarks>0이 Canvas 상 3.175mm 의 위치 (3.175mm = 14400)</remarks>
        [DependentProperty("OffsetY")]
        public int ItemOffsetY {
            // 14400 matches PaperPreviewVM.PreviewOffsetY, keeping page and paper Y origins
            // aligned.
            get { return OffsetY + 14400; }
        }

        /// <summary>
        /// 아이템의 회전 각
        /// </summary>
        [DependentProperty("HeadEdge")]
        [DependentProperty("ImpositionAngle")]
        public uint ItemAngle {
            // ItemTranslationSize switches on this value, while the size swap checks
            // ImpositionAngle instead.
            get { return Model.ItemAngle; }
        }

        /// <summary>
        /// 아이템 회전 시, 회전 후 나타날 이미지의 오프셋 (0,0) 위치를 이동시킬때 사용
        /// </summary>
        [DependentProperty("HeadEdge")]
        [DependentProperty("ImpositionAngle")]
        [DependentProperty("FinishedSizeWidth")]
        [DependentProperty("FinishedSizeHeight")]
        public Size ItemTranslationSize {
            get {
                // The sizes used here are already swapped for the angle. Example with ItemWidth
                // 200 and ItemHeight 100: 90 gives (100, 0), 180 gives (200, 100), and 270 gives
                // (0, 200).
                switch (ItemAngle) {
                    case 90:
                        return new Size((int)ItemHeight, 0);

                    case 180:
                        return new Size((int)ItemWidth, (int)ItemHeight);

                    case 270:
                        return new Size(0, (int)ItemWidth);

                    default:
                        // Any angle other than 90, 180 or 270, 0 included, gets no shift.
                        return new Size(0, 0);
                }
            }
        }

        /// <summary>
        /// 아이템의 종류
        /// </summary>
        public LAYOUT_ITEM_TYPE ItemType {
            get { return LAYOUT_ITEM_TYPE.PAGE; }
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
        [DependentProperty("OffsetX")]
        [DependentProperty("OffsetY")]
        public string OffsetInfo {
            get {
                return string.Format(ApplicationStrings.Imposition_item_millimeter_format,
                                     InternationalPreference.Current.ConvertCepToUi(OffsetX, "F", 2),
                                     InternationalPreference.Current.ConvertCepToUi(OffsetY, "F", 2),
                                     InternationalPreference.Current.CurrentUnit);
            }
        }

        [DependentProperty("FinishFixedForm")]
        [DependentProperty("FinishedSizeWidth")]
        [DependentProperty("FinishedSizeHeight")]
        public string ItemInfo {
            get {
                // A user-set size adds width and height lines under its name, each converted from
                // Cep with two decimals; any other form shows only its name.
                if (Model.FinishFixedForm.Is(COMM_MEDIA_SIZE.USER_SETTED)) {
                    var msg = new StringBuilder();
                    msg.AppendLine(Model.FinishFixedForm.GetString());
                    msg.AppendLine(string.Format(ApplicationStrings.Imposition_layout_item_width_format, ConvertUnitUtility.CepToUiDoubleString((int)Model.FinishedSizeWidth, 2)));
                    // Append rather than AppendLine, so the text ends without a trailing newline.
                    msg.Append(string.Format(ApplicationStrings.Imposition_layout_item_height_format, ConvertUnitUtility.CepToUiDoubleString((int)Model.FinishedSizeHeight, 2)));

                    return msg.ToString();
                }

                return Model.FinishFixedForm.GetString();
            }
        }
        #endregion [INFO TEXT FUNCTIONS]
    }
}
