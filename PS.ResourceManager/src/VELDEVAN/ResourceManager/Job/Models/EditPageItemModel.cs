using System;
using System.Collections.Generic;
using System.Linq;

using VELDEVAN.Framework.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Page item size and number edit model.
    /// </summary>
    public class EditPageItemModel : DefaultDialogModel
    {
        private readonly EditPageItemParameter _parameter;
        private readonly PageItemModel _pageItem;
        private uint _width;
        private uint _height;

        /// <summary>
        /// Initializes a new instance of the <see cref="EditPageItemModel" /> class.
        /// </summary>
        public EditPageItemModel(PageItemModel pageItem, EditPageItemParameter parameter)
        {
            this._pageItem = pageItem;
            this._parameter = parameter;
            // LastPageNumber and the clip size are taken once from the parameter; a later change
            // there is not seen by this dialog.
            this.LastPageNumber = this._parameter.LastRelativePageNumber();
            this.ClipHeight = this._parameter.ClipHeight;
            this.ClipWidth = this._parameter.ClipWidth;
            this.PageSize = this._pageItem.FinishFixedForm;
            this.PageNum = this._pageItem.LayoutPageNo;
            this.OffsetX = this._pageItem.OffsetX;
            this.OffsetY = this._pageItem.OffsetY;
            // Height is set before Width so both change notifications fire; the model keeps no
            // link back, so edits stay local until Apply.
            this.Height = this._pageItem.FinishedSizeHeight;
            this.Width = this._pageItem.FinishedSizeWidth;
            this.Angle = this._pageItem.HeadEdge;
        }

        /// <summary>
        /// Gets or sets a page size.
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_SIZE PageSize { get; set; }

        /// <summary>
        /// Gets or sets a angle.
        /// </summary>
        public CustomLayoutEnum.HEAD_EDGE Angle { get; set; }

        /// <summary>
        /// Gets or sets page number.
        /// </summary>
        public uint PageNum { get; set; }

        /// <summary>
        /// Gets last page number
        /// </summary>
        public uint LastPageNumber { get; private set; }

        /// <summary>
        /// Gets or sets width.
        /// </summary>
        public uint Width
        {
            get
            {
                return this._width;
            }

            set
            {
                this._width = value;
                this.OnPropertyChanged(nameof(Width));
            }
        }

        /// <summary>
        /// Gets or sets height.
        /// </summary>
        public uint Height
        {
            get
            {
                return this._height;
            }

            set
            {
                this._height = value;
                this.OnPropertyChanged(nameof(Height));
            }
        }

        /// <summary>
        /// Gets Clip height.
        /// </summary>
        public int ClipHeight { get; private set; }

        /// <summary>
        /// Gets Clip width.
        /// </summary>
        public int ClipWidth { get; private set; }

        /// <summary>
        /// Gets or sets OffsetX.
        /// </summary>
        public int OffsetX { get; set; }

        /// <summary>
        /// Gets or sets OffsetY.
        /// </summary>
        public int OffsetY { get; set; }

        /// <summary>
        /// Gets face type.
        /// </summary>
        private CustomLayoutEnum.FACE_TYPE FaceType
        {
            get
            {
                // The face is fixed by the edited item's IsBackPage, not by the chosen page
                // number, so validation always checks the item's own face.
                return this._pageItem.IsBackPage ? CustomLayoutEnum.FACE_TYPE.BACK : CustomLayoutEnum.FACE_TYPE.FRONT;
            }
        }

        /// <summary>
        /// Validates properties.
        /// </summary>
        private bool Validate()
        {
            // 1) Angle Number Of types must not be more than two
            var angles = this._parameter.GetAngles(this.PageNum, this.FaceType);

            // Remove Selected Id
            if (this.PageNum == this._pageItem.LayoutPageNo)
            {
                // When the page number is unchanged the item's current angle is dropped first, so
                // its own old angle does not count against the limit of two angle kinds.
                angles.Remove(this._pageItem.ItemAngle);
            }

            // The new angle is added even if already present; Distinct below keeps duplicates from
            // counting twice.
            angles.Add(Angle.GetAngle());

            // Validation
            if (!ValidationHelper.NotifyInvalid(() => angles.Distinct().Count() > 2, "imposition_configurable_number_of_angle_type_invalid"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Apply changes.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Nothing is written to the page item when validation fails, so a rejected edit leaves
            // the item as it was.
            if (!this.Validate())
            {
                completed(false);
                return;
            }

            // The size table is built only to learn the turned height and width; the depth is
            // passed as 0.
            var sizeTable = new PageItemSize();
            sizeTable.SetSize(this.Height, this.Width, 0, this.Angle.GetAngle());

            this._pageItem.LayoutPageNo = this.PageNum;
            this._pageItem.FinishFixedForm = this.PageSize;
            this._pageItem.FinishedSizeWidth = this.Width;
            this._pageItem.FinishedSizeHeight = this.Height;
            // Direction comes from the size after rotation by Angle, so a turned page can report a
            // different direction than Width and Height alone.
            this._pageItem.FinishSheetDirection = PageItemHelper.GetDirectionBy(sizeTable.Height, sizeTable.Width);
            this._pageItem.HeadEdge = this.Angle;
            this._pageItem.OffsetX = this.OffsetX;
            this._pageItem.OffsetY = this.OffsetY;

            // Used-state must be refreshed after LayoutPageNo changes and before listeners are
            // told, so they read the new page use.
            this._parameter.UpdateRelativePageNumberUsedState();
            this._parameter.NotifyChanged();

            completed(true);
        }
    }
}
