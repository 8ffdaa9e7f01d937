/*
 * Drives the custom layout dialog. It builds front and back paper previews, a face display
 * configuration and a sheet list, and registers them in the shared ViewModelContainer. It keeps
 * the preview mode, the paper-preview state and the binding method in step with the model. Model
 * property changes are re-raised here. A binding-method change turns paper preview off and returns
 * the display to the first preview mode and the front face.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    public class CustomLayoutVM : DefaultDialogViewModel<CustomLayoutModel>
    {
        private readonly SheetListVM _sheetListVM;
        private PreviewModeItem _previewMode;
        private bool _isPaperPreview;
        private string _paperPreviewResourceName;

        // constructor
        public CustomLayoutVM(CustomLayoutModel model) : base(model)
        {
            // The container is initialized before anything is registered. Both paper previews wrap
            // the same Model.PaperPreview and differ only by face.
            ViewModelContainer.Current.Initialize();
            PaperPreviewFront = new PaperPreviewVM(Model.PaperPreview, CustomLayoutEnum.FACE_TYPE.FRONT);
            PaperPreviewBack = new PaperPreviewVM(Model.PaperPreview, CustomLayoutEnum.FACE_TYPE.BACK);

            DisplayConfig = new FaceDisplayConfiguration();
            DisplayConfig.UpdateBindingMethod(Model.BindingObserver.BindingMethod, CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT);
            ViewModelContainer.Current.Registor(FaceDisplayConfiguration.Name, DisplayConfig);

            ViewModelContainer.Current.Registor(CustomLayoutEnum.FACE_TYPE.FRONT.ToString(), PaperPreviewFront);
            ViewModelContainer.Current.Registor(CustomLayoutEnum.FACE_TYPE.BACK.ToString(), PaperPreviewBack);
            ViewModelContainer.Current.Registor("BindingMethodObserver", Model.BindingObserver);

            // StateManager must exist before the sheet list, which receives it. It must also exist
            // before InitPreviewModeCollection, whose PreviewMode assignment calls
            // ChangeDisplayMode and uses both StateManager and DisplayConfig.
            StateManager = new SheetDisplayStateManager();
            _sheetListVM = new SheetListVM(Model.SheetList, StateManager);
            this.InitPreviewModeCollection();

            this.SetupEventHandler();

            // The command is created after InitPreviewModeCollection. It must exist before
            // IsPaperPreview is first set, because that setter calls
            // PaperPreviewCommand.OnCanExecuteChanged.
            PaperPreviewCommand = new DelegateCommand(
                execute: () =>
                {
                    Model.ShowPaperSelectionDialog(UpdateSelectedPaper);
                },
                canExecute: () => { return IsPaperPreview; });

            Model.PropertyChanged += (s, e) =>
            {
                // A null name means that any property may have changed, so the display
                // configuration is refreshed for the current display mode in that case as well as
                // on a binding-method change.
                if (e.PropertyName == null || e.PropertyName == "BindingMethod")
                {
                    DisplayConfig.UpdateBindingMethod(Model.BindingObserver.BindingMethod,
                                                      StateManager.DisplayMode);
                }
                OnPropertyChanged(e.PropertyName);
            };
        }

        private void SetupEventHandler()
        {
            Model.OnDuplexChanged += this.UpdatePreviewMode;
            SheetList.CurrentSheetStateChanged += (s, e) => { this.OnPropertyChanged("CurrentSheet"); };
            SheetList.SheetCollectionStateChanged += (s, e)
                => { this.OnPropertyChanged("SheetList"); this.OnPropertyChanged("CurrentSheet"); };
            Model.BindingObserver.OnBindingMethodChanged += this.OnBindingMethodChanged;
        }

        private void UpdatePreviewMode(object sender, System.EventArgs e)
        {
            this.OnPropertyChanged("IsEnableDisplaySheetFace");

            //グレーアウト時はPreviewModeのFrontへ切り替える
            if (Model.Duplex.Is(CustomLayoutEnum.DUPLEX_PRINT.SIMPLEX))
            {
                // Simplex disables face switching, so the first preview mode is forced. Otherwise
                // a back-face view could stay selected.
                PreviewMode = PreviewModeCollection.First();
            }
        }

        private void OnBindingMethodChanged(object sender, BindingMethodChangedEventArgs e)
        {
            this.OnPropertyChanged("BindingMethod");
            this.OnPropertyChanged("IsEnableDisplaySheetFace");
            this.OnPropertyChanged("IsCategoryOfCustom");
            // 判型が切り変わったタイミングでプレビュー用紙設定を切る
            this.IsPaperPreview = false;
            // The resource name is cleared together with the flag, so a paper chosen for the
            // previous binding method does not carry over.
            this.PaperPreviewResourceName = "";
            // Keeps the existing collection and resets the selection to its first item.
            this.InitPreviewModeCollection();

            // Resets the face display to the front for the new binding method.
            DisplayConfig.UpdateBindingMethod(BindingMethod, CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT);
        }

        public SheetListVM SheetList => _sheetListVM;
        public SheetVM CurrentSheet => _sheetListVM.CurrentSheet;

        private SheetDisplayStateManager StateManager { get; set; }
        private FaceDisplayConfiguration DisplayConfig { get; set; }
        public BookBindingEnum.Method BindingMethod => Model.BindingObserver.BindingMethod;

        private void InitPreviewModeCollection()
        {
            if (this.PreviewModeCollection == null)
            {
                this.PreviewModeCollection = new PreviewModeListModel();
            }
            // Going through the PreviewMode setter also updates StateManager and DisplayConfig.
            this.PreviewMode = this.PreviewModeCollection.First();
            OnPropertyChanged("PreviewModeCollection");
        }

        public PreviewModeListModel PreviewModeCollection { get; private set; }

        public PreviewModeItem PreviewMode
        {
            get { return _previewMode; }
            set
            {
                // A null value is ignored, so the last mode stays selected.
                if (value == null) return;
                _previewMode = value;
                this.ChangeDisplayMode(_previewMode.Mode);
                this.OnPropertyChanged("PreviewMode");
            }
        }

        private void ChangeDisplayMode(CustomLayoutEnum.DISPLAY_SHEET_FACE mode)
        {
            StateManager.NotifyDisplayModeChanged(_previewMode.Mode);
            DisplayConfig.Update(mode);
        }

        #region Preivew Mode
        public bool IsEnableDisplaySheetFace
        {
            get
            {
                // Face selection is available when duplex printing is set, or when the binding
                // method is in the booklet category whatever the duplex setting.
                return Model.Duplex.Is(CustomLayoutEnum.DUPLEX_PRINT.DUPLEX) ||
                       BindingMethod.CategoryOf(BookBindingEnum.Category.Booklet);
            }
        }
        #endregion

        #region Paper preview params
        private PaperPreviewVM PaperPreviewFront { get; set; }
        private PaperPreviewVM PaperPreviewBack { get; set; }

        public bool IsPaperPreview
        {
            get { return _isPaperPreview; }
            set
            {
                _isPaperPreview = value;
                PaperPreviewFront.IsVisible = value;
                PaperPreviewBack.IsVisible = value;
                // The paper-selection command can run only while paper preview is on, so its
                // enabled state is re-evaluated after each toggle.
                PaperPreviewCommand.OnCanExecuteChanged();
                OnPropertyChanged("IsPaperPreview");
            }
        }

        public Visibility PreviewDisplaySettingVisibility
        {
            get
            {
                // The setting is shown only for the Custom and Default binding methods, and only
                // when the first device reports that the media library is enabled.
                if (!this.IsCategoryOfCustom) return Visibility.Collapsed;

                if (DeviceInfo.Items[0].IsMediaLibEnable)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        public Visibility PreviewDisplaySettingDotUnitVisibility
        {
            get
            {
                // モノクロでの連帳機
                if (DeviceInfo.Items[0].IsContinuousSheet == true && DeviceInfo.Items[0].IsColor == false)
                {
                    // Shown only for a monochrome continuous-sheet device with the dot-unit
                    // setting on, and only for the Custom binding method, not Default.
                    if (AppSettings.Current.CurrentIsImpotionDotUnit &&
                        this.BindingMethod.Is(BookBindingEnum.Method.Custom))
                    {
                        return Visibility.Visible;
                    }
                }
                return Visibility.Collapsed;
            }
        }

        public string ImpositionPaperSizeLabel => Model.ImpositionPaperSizeLabel;
        public string PrintableAreaLabel => Model.PrintableAreaLabel;
        public string DpiValueImpEditSheet => Model.DpiValueImpEditSheet;
        public string DpiValueImpPrintableArea => Model.DpiValueImpPrintableArea;

        public bool IsCategoryOfCustom => this.BindingMethod.Is(BookBindingEnum.Method.Custom) ||
                                          this.BindingMethod.Is(BookBindingEnum.Method.Default);

        public DelegateCommand PaperPreviewCommand { get; private set; }

        private void UpdateSelectedPaper(bool selected, string paperName)
        {
            // Called by the paper selection dialog. When nothing is selected, the previous paper
            // name is kept.
            if (!selected) return;
            PaperPreviewResourceName = paperName;
        }

        public string PaperPreviewResourceName
        {
            get { return _paperPreviewResourceName; }
            set
            {
                _paperPreviewResourceName = value;
                OnPropertyChanged("PaperPreviewResourceName");
            }
        }

        public System.Windows.Media.Brush  SheetPreviewBackground
        {
            get { return ImpositionLayoutSetting.GetPreviewBackground(false); }
        }

        #endregion
        #region imposition preview

        public void SetupPhysicalPagePreview(ObservableCollection<PhysicalPagePreviewModel> pages)
        {
            SheetList.SetupPhysicalPagePreview(pages);

            // An empty page list leaves the printable area unchanged. Otherwise the clip starts at
            // 0,0 and takes the width and height of the first page.
            if (pages.Count > 0)
            {
                PropDict prop = new PropDict();
                prop.Add("ClipX", 0);
                prop.Add("ClipY", 0);
                prop.Add("ClipHeight", pages[0].Height);
                prop.Add("ClipWidth", pages[0].Width);

                Model.SetPrintableArea(prop);
            }
        }
        #endregion
    }
}
