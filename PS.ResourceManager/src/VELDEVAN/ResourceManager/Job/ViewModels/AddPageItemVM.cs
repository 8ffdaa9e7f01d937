/*
 * Backs a dialog that fills an AddPageItemModel. The N-up counts and the page-size flag pass
 * straight to the model, the layout is converted between text and enum, and width and height are
 * converted between the model's CEP values and UI units. At construction the paper-size list comes
 * from PaperSizeUtility and its first entry is selected, which writes that size into the model
 * straight away. The size limits are not stored; each read recomputes them from the engine type of
 * the first entry in DeviceInfo.Items.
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
    public class AddPageItemVM : DefaultDialogViewModel<AddPageItemModel>
    {
        /// <summary>
        /// Backing field for SelectedPageSize. Only that setter assigns it, so the model's PageSize
        /// stays in step with the selection.
        /// </summary>
        private PaperSizeItemModel _selectedPageSize;

        public AddPageItemVM(AddPageItemModel model)
            : base(model)
        {
            InitializePageSize();
        }

        private void InitializePageSize()
        {
            // Selecting the first entry goes through the SelectedPageSize setter, so
            // Model.PageSize is overwritten during construction. An empty list gives null from
            // FirstOrDefault, and the setter then throws when it reads PaperSizeValue.
            this.PageSizeCollection = PaperSizeUtility.PaperSizeCollection;
            this.SelectedPageSize = this.PageSizeCollection.FirstOrDefault();
        }

        /// <summary>
        /// The N-up counts pass to and from the model with no conversion and no change notice.
        /// </summary>
        public uint NupHNum 
        {
            get 
            {
                return Model.NupHNum;
            }
            set
            {
                Model.NupHNum = value;
            }
        }

        public uint NupVNum
        {
            get 
            {
                return Model.NupVNum;
            }
            set
            {
                Model.NupVNum = value;
            }
        }

        /// <summary>
        /// Reads show the PLACEMENT_ORDER value by its enum name. Writes parse the text back into
        /// that enum with ImpositionUtil.ToEnum.
        /// </summary>
        public string NupLayout
        {
            get
            {
                return Model.NupLayout.ToString();
            }
            set
            {
                Model.NupLayout = ImpositionUtil.ToEnum<CustomLayoutEnum.PLACEMENT_ORDER>(value);
            }
        }

        public bool SpecifyPageSize 
        {
            get
            {
                return Model.SpecifyPageSize;
            }
            set
            {
                Model.SpecifyPageSize = value;
                // Raises a change notice so that bindings which depend on this flag refresh.
                OnPropertyChanged("SpecifyPageSize");
            }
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
                // The chosen entry's PaperSizeValue is written into the model before the notice
                // goes out. A null selection throws on this line.
                Model.PageSize = _selectedPageSize.PaperSizeValue;
                OnPropertyChanged("SelectedPageSize");
            }
        }

        /// <summary>
        /// The model keeps width and height as CEP values. Reads convert them to UI units with
        /// CepToUiDouble and writes convert back with UiToCep. These setters raise no change
        /// notice.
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
            }
        }

        /// <summary>
        /// Returns 3 inches in UI units for every engine type, including the ones listed.
        /// DeviceInfo.Items must contain at least one entry, or the index throws.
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
        /// Same as MinPageHeight: 3 inches for any engine reported by DeviceInfo.Items[0].
        /// </summary>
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
        /// Engines 719, 727, 827 and 480 allow up to 35 inches of height. Every other engine is
        /// capped at 30.5 inches, and both values are converted to UI units.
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

        /// <summary>
        /// Uses the same engine split as MaxPageHeight: 21.5 inches of width for 719, 727, 827 and
        /// 480, otherwise 19.5 inches.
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
        /// Read from InternationalPreference.Current on every access, so it is never cached here.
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
