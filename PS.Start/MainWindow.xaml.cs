using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.ResourceManager.Job.Imposition.Preview;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;
using VELDEVAN.ResourceManager.Printer;
using VELDEVAN.ResourceManager.Printer.MediaLib;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.ResourceManager.ResourceSet;
using VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner;
using VELDEVAN.ResourceManager.Job.AFPDS;
using VELDEVAN.ResourceManager.Job.CustomImposer;
using VELDEVAN.ResourceManager.Job.InspectionEquipment;
using VELDEVAN.ResourceManager.Job.IPDS;
using VELDEVAN.ResourceManager.Job.LCDS;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Pagination;
using VELDEVAN.Services;

namespace VELDEVAN.Start
{
    /// <summary>
    /// The main frame: one entry for each top-level dialog factory that nothing else in the code opens,
    /// labelled with the factory's Title and opening it with ShowDialog. Where the code picks a factory's
    /// _Fenviro, touch or mouse variant by SystemConfiguration, the same setting picks here.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>The printer the screens work on, as the code's other callers name it.</summary>
        private const uint IOT_ID = 1;

        public MainWindow()
        {
            InitializeComponent();
            this.AddEntries();
            this.AddJobPropertyEntries();
        }

        /// <summary>Entries whose factories stand in PS.JobProperty, which doesn't build yet.</summary>
        partial void AddJobPropertyEntries();

        private void Add<TDialogModel, TDialogViewModel, TView>(Func<DialogFactory<TDialogModel, TDialogViewModel, TView>> create)
            where TDialogModel : DialogModel
            where TDialogViewModel : DialogViewModel
            where TView : FrameworkElement, new()
        {
            var factory = create();
            var button = new Button { Content = factory.Title ?? factory.GetType().Name, Margin = new Thickness(2) };
            button.Click += (sender, e) => create().ShowDialog();
            this.Entries.Children.Add(button);
        }

        private void AddEntries()
        {
            // Cms
            this.Add(() => new CalibUnassignFactory(string.Empty, new List<FeederTrayItemModel>()));
            this.Add(() => new CalibrationG7PropertiesFactory(null, string.Empty, IOT_ID));
            this.Add(() => new CmykGamutViewerFactory(null));
            this.Add(() => new CmykInputProfImportFactory(CmykProfileType.COLORIMETRY));
            this.Add(() => new ColorReplaceCopyFactory(new PropDict()));
            this.Add(() => new DensityAdjustCopyFactory(new DensityAdjust_SaveAs_Info()));
            this.Add(() => new DeviceLinkProfExportFactory(new List<DeviceLinkProfileItemModel>(), IOT_ID));
            this.Add(() => new DeviceLinkProfImportFactory());
            this.Add(() => new DeviceLinkProfReferenceFactory());
            this.Add(() => new DeviceLinkProfileEditFactory(new PropDict()));
            this.Add(() => new MediaSelectFactory());
            this.Add(() => new OutputCreationFileSelectFactory());
            this.Add(() => new OutputCreationSettingFactory(IOT_ID, 0, 0, string.Empty));
            this.Add(() => new OutputExportFactory(new List<ProFileItemModel>(), IOT_ID));
            this.Add(() => new OutputGamutViewerFactory(null));
            this.Add(() => new OutputProfImportFactory());
            this.Add(() => new ProfileInfoSettingFactory(string.Empty, new PropDict()));
            this.Add(() => new RgbInputProfImportFactory());
            this.Add(() => new SaveFolderSelectFactory(IOT_ID));
            this.Add(() => new ScannerProfileCreationFactory(IOT_ID));
            this.Add(() => new ScannerProfileExportFactory(new List<ScannerProfileFileItemModel>(), IOT_ID));
            this.Add(() => new ScannerProfileImportFactory());
            this.Add(() => new ScannerProfileSaveFactory(string.Empty, IOT_ID));
            this.Add(() => new SpotColorExportFactory(new List<SpotColorListItemModel>(), IOT_ID));
            this.Add(() => new SpotColorExportResultDialogFactory(string.Empty));
            this.Add(() => new SpotColorHalftoneTargetFactory(string.Empty, new TintTargetInfo()));
            this.Add(() => new SpotColorImportFactory());
            this.Add(() => new UICMCreationFactory(new PropDict()));
            this.Add(() => new UICMProgressFactory(IOT_ID));
            this.Add(() => new UICMSaveFactory());
            this.Add(() => new UICMScannerProfileFactory());

            // Job
            this.Add(() => new VELDEVAN.ResourceManager.Job.AFPDS.EnterPasswordFactory());
            this.Add(() => new ImpositionEditSpecialPageFactory(ImpositionEditSpecialPageModel.ImpositionSpecialPageType.BlankSheet,
                0, new List<int>(), new Dictionary<int, PhysicalPagePreviewModel>(), false, new List<string>(), true, false, 0));
            this.Add(() => new PaperSelectFactory());

            // Printer
            this.Add(() => new MediaLibraryBackupFactory());
            this.Add(() => new MediaLibraryRestoreFactory());
            this.Add(() => new MediaLibraryImportFactory());
            this.Add(() => new MediaLibraryExportFactory(new MediaLibMgrModel(false)));
            this.Add(() => new MediaNozzleUpdateDialogFactory(null, new MediaLibMgrVM(new MediaLibMgrModel(false), true)));
            this.Add(() =>
            {
                var model = new MediaLibPropCfModel(null, new MediaLibMgrModel(false));
                return new MediaLibCfPropAddBadNozzleDialogFactory_Fenviro(new MediaLibPropCfVM(model), model);
            });
            this.Add(() =>
            {
                var model = new MediaLibPropCfModel(null, new MediaLibMgrModel(false));
                return new MediaLibCfPropBadNozzleSearchDialogFactory_Fenviro(new MediaLibPropCfVM(model), model);
            });
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.Add(() => new MediaLibraryTouchDialogFactory_Fenviro(null, new MediaLibMgrModel(false)));
            }
            else
            {
                this.Add(() => new MediaLibraryTouchDialogFactory(null, new MediaLibMgrModel(false)));
            }
            this.Add(() => new PaperSizePropTouchFactory(null, new PaperSizeMgrModel()));

            // ResourceSet
            this.Add(() => new ResourceSetTouchFactory_Fenviro());
            this.Add(() => new ResourceSetTouchImportFactory_Fenviro());

            // Cms
            this.Add(() => new CalibG7ViewResultsFactory(IOT_ID, new PropDict(), 0, 0));
            this.Add(() => new CalibSpecialTonerCreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_NEW_CALIB, IOT_ID, string.Empty));
            this.Add(() => new ColorResourcePropFactory());
            this.Add(() => new DeviceLinkProfHighDefinitionFactory((int)IOT_ID));
            this.Add(() => new OutputProfileStepFactory(IOT_ID));
            this.Add(() => new RasterImageViewerFactory(new PropDict()));

            // Job
            this.Add(() => new VELDEVAN.ResourceManager.Job.AFPDS.IPDSBarcodeShiftFactory(new IPDSNewEditModel()));
            this.Add(() => new VELDEVAN.ResourceManager.Job.AFPDS.IPDSColorShiftFactory(new IPDSNewEditModel()));
            this.Add(() => new VELDEVAN.ResourceManager.Job.IPDS.IPDSBarcodeShiftFactory(new IPDSNewEditModel()));
            this.Add(() => new VELDEVAN.ResourceManager.Job.IPDS.IPDSColorShiftFactory(new IPDSNewEditModel()));
            this.Add(() => new CustomImposerCanvasEditFactory(new ContentControl()));
            this.Add(() => new InspectionEditorFullFactory(new PropDict()));
            this.Add(() => new PaginationTouchSettingFactory_Fenviro(new PropDict()));

            // Printer
            this.Add(() => new MediaLibraryCalibAssignDialogFactory());
        }
    }
}
