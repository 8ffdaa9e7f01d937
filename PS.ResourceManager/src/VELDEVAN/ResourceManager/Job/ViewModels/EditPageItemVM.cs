/*
 * Backs a dialog that edits one page item of an EditPageItemModel: page size, rotation, page
 * number, dimensions and offsets. Property changes reported by the object that
 * DependentPropertyAttribute.Initialize returns are re-raised on this view model. Construction
 * selects the first paper size, which writes it into the model, and then builds both axes' offset
 * bounds from the model's sizes. Each later width or height write rebuilds that axis's bounds,
 * refits the offset through PageItemHelper.RoundOffRange and notifies bindings. Apply still
 * rejects offsets outside the bounds, with a warning.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class EditPageItemVM : DefaultDialogViewModel<EditPageItemModel>
    {
        private PaperSizeItemModel _selectedPageSize;

        public EditPageItemVM(EditPageItemModel model)
            : base(model)
        {
            // Each PropertyName reported by the returned object is re-raised here under the same
            // name.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);
            InitializePageSize();
            // Without these two calls every offset bound would keep its default of 0 until a size
            // was edited.
            UpdateOffsetX();
            UpdateOffsetY();
        }

        private void InitializePageSize()
        {
            this.PageSizeCollection = PaperSizeUtility.PaperSizeCollection;
            this.SelectedPageSize = this.PageSizeCollection.FirstOrDefault();
        }

        public ObservableCollection<PaperSizeItemModel> PageSizeCollection { get; private set; }

        public PaperSizeItemModel SelectedPageSize
        {
            get
            {
                return _selectedPageSize;
            }
            set
            {
                _selectedPageSize = value;
                // Writing PageSize also changes IsEnableCustomSize, so both names are announced. A
                // null selection throws on PaperSizeValue.
                Model.PageSize = _selectedPageSize.PaperSizeValue;
                OnPropertyChanged("IsEnableCustomSize");
                OnPropertyChanged("SelectedPageSize");
            }
        }

        /// <summary>
        /// True only while the model's size is SIZE_CUSTOM. It has no setter, so bindings learn of
        /// changes only through the notice from SelectedPageSize.
        /// </summary>
        public bool IsEnableCustomSize
        {
            get
            {
                return Model.PageSize == CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM;
            }
        }

        /// <summary>
        /// Shown as the name of the COMM_ROTATE value that HeadEdgeToRotate derives from
        /// Model.Angle. Writes parse the name and map it back with RotateToHeadEdge, so the model
        /// keeps its own representation.
        /// </summary>
        public string Angle
        {
            get
            {
                return PageItemHelper.HeadEdgeToRotate(Model.Angle).ToString();
            }
            set
            {
                var result = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_ROTATE>(value);
                Model.Angle = PageItemHelper.RotateToHeadEdge(result);
            }
        }

        public uint PageNum 
        { 
            get
            {
                return Model.PageNum;
            }
            set
            {
                Model.PageNum = value;
            }
        }

        /// <summary>
        /// Read-only mirror of the model's value, with no change notice raised here.
        /// </summary>
        public uint LastPageNumber 
        { 
            get
            {
                return Model.LastPageNumber;
            }
        }

        public double Width
        {
            get
            {
                // The model holds width and height as uint. Reads cast to int before converting,
                // and writes cast the UiToCep result back to uint.
                return ConvertUnitUtility.CepToUiDouble((int)Model.Width, 2);
            }
            set
            {
                Model.Width = (uint)ConvertUnitUtility.UiToCep(value);
                // Width feeds MinOffsetX, so the X bounds and the X offset are recomputed before
                // Width is announced.
                UpdateOffsetX();
                OnPropertyChanged("Width");
            }
        }

        public double Height
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)Model.Height, 2);
            }
            set
            {
                Model.Height = (uint)ConvertUnitUtility.UiToCep(value);
                // Height feeds MinOffsetY in the same way, so the Y axis is refreshed first.
                UpdateOffsetY();
                OnPropertyChanged("Height");
            }
        }

        /// <summary>
        /// Returns 3 inches in UI units for every engine that DeviceInfo.Items[0] reports. That
        /// entry must exist.
        /// </summary>
        public double MinPageHeight
        {
            get
            {
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_719:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_727:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_827:
                        break;
                    default:
                        break;
                }
                return ConvertUnitUtility.InchToUIDouble(3d);
            }
        }

        /// <summary>
        /// 35 inches for engines 719, 727, 827 and 480, otherwise 30.5 inches.
        /// </summary>
        public double MaxPageHeight
        {
            get
            {
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_719:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_727:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_827:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_480:
                        return ConvertUnitUtility.InchToUIDouble(35d);
                    default:
                        break;
                }

                return ConvertUnitUtility.InchToUIDouble(30.5);
            }
        }

        public double MinPageWidth
        {
            get
            {
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_719:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_727:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_827:
                        break;
                    default:
                        break;
                }
                return ConvertUnitUtility.InchToUIDouble(3d);
            }
        }

        /// <summary>
        /// 21.5 inches for engines 719, 727, 827 and 480, otherwise 19.5 inches.
        /// </summary>
        public double MaxPageWidth
        {
            get
            {
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_719:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_727:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_827:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_480:
                        return ConvertUnitUtility.InchToUIDouble(21.5);
                    default:
                        break;
                }

                return ConvertUnitUtility.InchToUIDouble(19.5);
            }
        }

        /// <summary>
        /// This setter writes the model without notifying. UpdateOffsetX raises the OffsetX notice
        /// after refitting.
        /// </summary>
        public double OffsetX
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.OffsetX, 2);
            }
            set
            {
                this.Model.OffsetX = ConvertUnitUtility.UiToCep(value);
            }
        }

        public double OffsetY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.OffsetY, 2);
            }
            set
            {
                this.Model.OffsetY = ConvertUnitUtility.UiToCep(value);
            }
        }

        /// <summary>
        /// Subtracts a fixed 14400 from a CEP size and converts the rest to UI units. For example,
        /// a size of 20000 yields the UI form of 5600, and any size below 14400 yields a negative
        /// value.
        /// </summary>
        private double PageOffsetRage(Int32 size)
        {
            return ConvertUnitUtility.CepToUiDouble((size - 14400), 2);
        }

        private void UpdateOffsetX()
        {
            // MaxOffsetX comes from ClipWidth, and MinOffsetX is the same reduction of Width with
            // its sign flipped. For example, ClipWidth 30000 and Width 20000 give the UI forms of
            // 15600 and -5600. The bounds are set first because RoundOffRange reads them, and the
            // result is written to the model through the OffsetX setter before the three notices
            // go out.
            MaxOffsetX = PageOffsetRage(Model.ClipWidth);
            MinOffsetX = -PageOffsetRage((int)Model.Width);
            OffsetX = PageItemHelper.RoundOffRange(OffsetX, MinOffsetX, MaxOffsetX);
            OnPropertyChanged("MaxOffsetX");
            OnPropertyChanged("MinOffsetX");
            OnPropertyChanged("OffsetX");
        }

        private void UpdateOffsetY()
        {
            // Y-axis counterpart, using ClipHeight for the upper bound and Height for the lower.
            MaxOffsetY = PageOffsetRage(Model.ClipHeight);
            MinOffsetY = -PageOffsetRage((int)Model.Height);
            OffsetY = PageItemHelper.RoundOffRange(OffsetY, MinOffsetY, MaxOffsetY);
            OnPropertyChanged("MaxOffsetY");
            OnPropertyChanged("MinOffsetY");
            OnPropertyChanged("OffsetY");
        }

        /// <summary>
        /// These setters are private, so only UpdateOffsetX and UpdateOffsetY change the bounds,
        /// and those methods also announce them.
        /// </summary>
        public double MinOffsetX { get; private set; }

        public double MaxOffsetX { get; private set; }

        public double MinOffsetY { get; private set; }

        public double MaxOffsetY { get; private set; }

        public string CurrentUnit
        {
            get
            {
                return InternationalPreference.Current.CurrentUnit;
            }
        }

        /// <summary>
        /// Tests both offsets against the current, size-dependent bounds. If either fails, it shows
        /// the imposition_illegal_offset warning and calls completed(false) from the callback.
        /// Otherwise it calls base.Apply.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (PageItemHelper.OutOfRange(OffsetX, MinOffsetX, MaxOffsetX) ||
                PageItemHelper.OutOfRange(OffsetY, MinOffsetY, MaxOffsetY))
            {
                AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                {
                    completed(false);
                }, 1, "imposition_illegal_offset");

                return;
            }
            base.Apply(completed);
        }
    }
}
