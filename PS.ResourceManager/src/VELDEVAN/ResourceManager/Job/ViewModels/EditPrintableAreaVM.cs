/*
 * Backs a properties dialog that edits the size of a printable area held in an
 * EditPrintableAreaModel. Construction takes the paper-size list from PaperSizeUtility and selects
 * its first entry, which writes that size into the model. Width and height are converted between
 * the model's CEP values and UI units, and each announces its own change. The area's limits are
 * recomputed on every read from the engine type of the first device in DeviceInfo.Items.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;
using System.Collections.ObjectModel;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class EditPrintableAreaVM : PropsDialogViewModel<EditPrintableAreaModel>
    {
        /// <summary>
        /// Backing field for SelectedPageSize. It is assigned only through that setter, so it
        /// matches Model.PageSize.
        /// </summary>
        private PaperSizeItemModel _selectedPageSize;

        public EditPrintableAreaVM(EditPrintableAreaModel model)
            : base(model)
        {
            InitializePageSize();
        }

        private void InitializePageSize()
        {
            this.PageSizeCollection = PaperSizeUtility.PaperSizeCollection;
            // FirstOrDefault returns null on an empty list, and the setter then throws on
            // PaperSizeValue, so the list must contain at least one size.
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
                // PageSize is written before the notices, so IsEnableCustomSize reads the new size
                // when bindings query it.
                Model.PageSize = _selectedPageSize.PaperSizeValue;
                OnPropertyChanged("IsEnableCustomSize");
                OnPropertyChanged("SelectedPageSize");
            }
        }

        /// <summary>
        /// Computed from the model and never announced on its own. Bindings see changes only
        /// through the SelectedPageSize setter.
        /// </summary>
        public bool IsEnableCustomSize
        {
            get
            {
                return Model.PageSize == CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM;
            }
        }

        /// <summary>
        /// Reads convert the model's CEP width to UI units. Writes convert back with UiToCep before
        /// raising Width, and Height works the same way.
        /// </summary>
        public double Width
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.Width, 2);
            }
            set
            {
                this.Model.Width = ConvertUnitUtility.UiToCep(value);
                OnPropertyChanged("Width");
            }
        }

        public double Height
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.Height, 2);
            }
            set
            {
                this.Model.Height = ConvertUnitUtility.UiToCep(value);
                OnPropertyChanged("Height");
            }
        }

        /// <summary>
        /// Returns 3 inches in UI units whatever engine DeviceInfo.Items[0] reports. The index
        /// throws if no device is listed.
        /// </summary>
        public double MinPrintableAreaHeight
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
        /// Same lower limit of 3 inches for width, independent of the engine type.
        /// </summary>
        public double MinPrintableAreaWidth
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
        /// Engines 719, 727, 827 and 480 allow 35 inches of height. All others allow 30.5 inches.
        /// </summary>
        public double MaxPrintableAreaHeight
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

        /// <summary>
        /// The same engines allow 21.5 inches of width. All others allow 19.5 inches.
        /// </summary>
        public double MaxPrintableAreaWidth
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
        /// Read from InternationalPreference.Current on each access.
        /// </summary>
        public string CurrentUnit
        {
            get
            {
                return InternationalPreference.Current.CurrentUnit;
            }
        }
    }
}
