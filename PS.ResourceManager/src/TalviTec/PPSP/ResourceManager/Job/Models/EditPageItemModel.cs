/*
 * Gives a dialog for editing one page item on the layout. The constructor copies the item's size,
 * offset, page number, form and head edge into editable properties, and reads the clip size and
 * last page number from the parameter. Apply first checks that the target page and face would not
 * end up with more than two distinct angles. Only if that check passes does it write every edited
 * value back to the page item. It then asks the parameter to refresh its page-number usage state
 * and notify listeners.
 */
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Properties;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Framework;
    using Framework.Views;
    using Framework.Models;
    using Foundation.Attrs;
    using Services;

    /// <summary>
    /// ページ印刷物編集モデル
    /// </summary>
    public class EditPageItemModel : DefaultDialogModel
    {
        private readonly EditPageItemParameter _parameter;
        private readonly PageItemModel _pageItem;

        public EditPageItemModel(PageItemModel pageItem, EditPageItemParameter parameter)
        {
            _pageItem = pageItem;
            _parameter = parameter;

            // These three values come from the parameter once, at construction, and have private
            // setters, so they stay fixed for the life of the dialog.
            LastPageNumber = _parameter.LastRelativePageNumber();
            ClipHeight = _parameter.ClipHeight;
            ClipWidth = _parameter.ClipWidth;

            // The page item is only read here; it stays unchanged until Apply succeeds, so
            // cancelling the dialog leaves it as it was.
            PageSize = _pageItem.FinishFixedForm;
            PageNum = _pageItem.LayoutPageNo;
            OffsetX = _pageItem.OffsetX;
            OffsetY = _pageItem.OffsetY;
            Height = _pageItem.FinishedSizeHeight;
            Width = _pageItem.FinishedSizeWidth;
            Angle = _pageItem.HeadEdge;
        }

        /// <summary>
        /// 帳票フォーマットサイズ
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_SIZE PageSize { get; set; }

        /// <summary>
        /// 回転角度
        /// </summary>
        public CustomLayoutEnum.HEAD_EDGE Angle { get; set; }

        /// <summary>
        /// ページ値
        /// </summary>
        public uint PageNum { get; set; }

        /// <summary>
        /// 最新ページ値
        /// </summary>
        public uint LastPageNumber { get; private set; }

        /// <summary>
        /// 幅
        /// </summary>
        private uint _width;
        /// <summary>
        /// Width and Height raise change notifications when set; the other editable properties here
        /// do not.
        /// </summary>
        public uint Width
        {
            get { return _width; }
            set
            {
                _width = value;
                OnPropertyChanged("Width");
            }
        }

        /// <summary>
        /// 高さ
        /// </summary>
        private uint _height;
        public uint Height
        {
            get { return _height; }
            set
            {
                _height = value;
                OnPropertyChanged("Height");
            }
        }

        /// <summary>
        /// クリッピング印刷物の高さ
        /// </summary>
        public int ClipHeight { get; private set; }

        /// <summary>
        /// クリッピング印刷物の幅
        /// </summary>
        public int ClipWidth { get; private set; }

        /// <summary>
        /// 印刷物のオフセット（X方向）
        /// </summary>
        public int OffsetX { get; set; }

        /// <summary>
        /// 印刷物のオフセット（Y方向）
        /// </summary>
        public int OffsetY { get; set; }

        /// <summary>
        /// 面種類
        /// </summary>
        private CustomLayoutEnum.FACE_TYPE FaceType
        {
            // The face is derived from the item's IsBackPage flag on each read, so the angle check
            // uses the item's current face.
            get { return _pageItem.IsBackPage ? CustomLayoutEnum.FACE_TYPE.BACK : CustomLayoutEnum.FACE_TYPE.FRONT; }
        }

        /// <summary>
        /// 検証
        /// </summary>
        private bool Validate()
        {
            // The list returned for the chosen page and face is changed in place below before the
            // distinct count is taken.
            var list = _parameter.GetAngles(PageNum, FaceType);
            // If the page number is unchanged, the item's current angle is removed from the list
            // before the new angle is added, so the item's own angle is replaced rather than
            // counted alongside its new one.
            if (PageNum == _pageItem.LayoutPageNo)
            {
                list.Remove(_pageItem.ItemAngle);
            }
            list.Add(Angle.GetAngle());
            // Validation fails when more than two distinct angles remain: for example, existing
            // angles {0, 90} plus a new 180 give three, and Apply completes with false.
            return
                ValidationHelper.NotifyInvalid(() => list.Distinct().Count() > 2,
                                               "imposition_configurable_number_of_angle_type_invalid");
        }

        /// <summary>
        /// 適用
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (!Validate())
            {
                completed(false);
                return;
            }

            // The sheet direction below comes from this size object, set with the chosen angle,
            // rather than from the raw Height and Width.
            var size = new PageItemSize();
            size.SetSize(Height, Width, 0, Angle.GetAngle());

            _pageItem.LayoutPageNo = PageNum;
            _pageItem.FinishFixedForm = PageSize;
            _pageItem.FinishedSizeWidth = Width;
            _pageItem.FinishedSizeHeight = Height;
            _pageItem.FinishSheetDirection = PageItemHelper.GetDirectionBy(size.Height, size.Width);
            _pageItem.HeadEdge = Angle;
            _pageItem.OffsetX = OffsetX;
            _pageItem.OffsetY = OffsetY;

            // The usage state is refreshed before listeners are notified, so anything reacting to
            // the change sees the updated state.
            _parameter.UpdateRelativePageNumberUsedState();
            _parameter.NotifyChanged();

            completed(true);
        }
    }
}
