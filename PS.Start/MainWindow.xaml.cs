/*
 * Builds a launcher of buttons in the Entries panel: AddEntries adds one per dialog factory and
 * AddScreens one per screen, in call order. Each Add call creates a factory once, only to read its
 * title, and every click creates another. Where an open action ignores that factory, it first
 * fetches real data through the static helpers (the first item of a service list, a loaded model,
 * or default job properties) and shows the dialog only from the final callback. When nothing is
 * found, it logs and opens nothing. Screens are built anew on each click and shown in windows
 * owned by the main window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Preview;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;
using VELDEVAN.ResourceManager.Printer;
using VELDEVAN.ResourceManager.Printer.MediaLib;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.ResourceManager.Printer.Views;
using VELDEVAN.ResourceManager.ResourceSet;
using VELDEVAN.ResourceManager.ResourceSet.Views;
using VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner;
using VELDEVAN.ResourceManager.Cms.DensityAdjust.Models;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using VELDEVAN.ResourceManager.Job.AFPDS;
using VELDEVAN.ResourceManager.Job.CustomImposer;
using VELDEVAN.ResourceManager.Job.CustomImposer.Views;
using VELDEVAN.ResourceManager.Job.InspectionEquipment;
using VELDEVAN.ResourceManager.Job.IPDS;
using VELDEVAN.ResourceManager.Job.LCDS;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Pagination;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using VELDEVAN.JobProperty;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.MySettings;
using VELDEVAN.JobProperty.ViewModels;

namespace VELDEVAN.Start
{
    /// <summary>
    /// The main frame: one entry for each top-level dialog factory that nothing else in the code opens,
    /// labelled with the factory's Title and opening it through the ShowDialog overload that holds its work
    /// (the parameterless one, else ShowDialog(Action&lt;string, object&gt;) with a callback that logs the result).
    /// A dialog that takes a selected item gets the first item of the list its service gives, as the list
    /// screen that would open it hands its selection. Where the code picks a factory's _Fenviro, touch or
    /// mouse variant by SystemConfiguration, the same setting picks here.
    /// Then one entry for each resource manager screen that builds its own model or view model and that nothing else
    /// places, labelled with its class name and showing it in a window that the main window owns.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>The printer the screens work on, as the code's other callers name it.</summary>
        private const uint IOT_ID = 1;

        public MainWindow()
        {
            // Entries are added before screens, so every dialog button comes before the screen
            // buttons in the panel.
            InitializeComponent();
            this.AddEntries();
            this.AddScreens();
        }

        /// <summary>
        /// An entry labelled with the title of the factory that create makes; a click opens a new one with open,
        /// by default its parameterless ShowDialog.
        /// </summary>
        private void Add<TDialogModel, TDialogViewModel, TView>(Func<DialogFactory<TDialogModel, TDialogViewModel, TView>> create,
            Action<DialogFactory<TDialogModel, TDialogViewModel, TView>> open = null)
            where TDialogModel : DialogModel
            where TDialogViewModel : DialogViewModel
            where TView : FrameworkElement, new()
        {
            // This factory is made only to label the button and is never opened; each click makes
            // its own.
            var factory = create();
            // A null Title falls back to the factory's type name.
            var button = new Button { Content = factory.Title ?? factory.GetType().Name, Margin = new Thickness(2) };
            // Each click calls create() again and hands the new factory to open, or to its
            // parameterless ShowDialog when open is null. An open action written with _ ignores
            // that factory and builds its own from fetched data.
            button.Click += (sender, e) => (open ?? (f => f.ShowDialog()))(create());
            this.Entries.Children.Add(button);
        }

        /// <summary>
        /// An entry labelled with the screen's class name; a click makes a new one with create, which builds itself, and
        /// shows it as the content of a window that the main window owns.
        /// </summary>
        private void AddScreen<TScreen>(Func<TScreen> create) where TScreen : FrameworkElement
        {
            var button = new Button { Content = typeof(TScreen).Name, Margin = new Thickness(2) };
            // A new screen and a new window are made on every click; Owner keeps the window tied
            // to the main window.
            button.Click += (sender, e) => new Window { Title = typeof(TScreen).Name, Content = create(), Owner = this }.Show();
            this.Entries.Children.Add(button);
        }

        /// <summary>The callback that an entry hands to a dialog: it logs what the dialog hands back.</summary>
        private static void Logged(string result, object value)
        {
            // Matches ShowDialog's Action<string, object> callback and only writes the two values
            // to the log.
            Logger.Info("dialog result: {0}, {1}", result, value);
        }

        /// <summary>Hands open the first item of a list that a service gives; with none, logs that and opens nothing.</summary>
        private static void First(string list, bool ok, PropArray items, Action<PropDict> open)
        {
            // A failed call, a null list and an empty list all end here, so open is never called
            // without an item. Only item 0 is used: a list of three profiles opens the dialog on
            // the first.
            if (!ok || items == null || items.Length == 0)
            {
                Logger.Info("no {0} to open the dialog with", list);
                return;
            }
            open((PropDict)items.item[0]);
        }

        /// <summary>The request of a resource list, as its list screen makes it: the selected resource set (and the printer).</summary>
        private static PropDict ResourceList(bool printer = false)
        {
            var request = new PropDict();
            // IotId is added as an int here, while Printer() adds it as a uint.
            if (printer)
                request.Add("IotId", (int)IOT_ID);
            // The selected resource set is read on every call, so each request reflects the
            // selection at click time.
            request.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            return request;
        }

        /// <summary>The request of a printer's list: the printer.</summary>
        private static PropDict Printer()
        {
            var request = new PropDict();
            request.Add("IotId", IOT_ID);
            return request;
        }

        private static void FirstCalibration(Action<CalibFileItemModel> open)
        {
            // Lists calibration files of printer 1 and wraps the first one in a CalibFileItemModel
            // before handing it on.
            ResourceProxy.GetCalibFileList(Printer(), (result, list) => First("calibrations", result == ResourceResult.OK, list, file => open(new CalibFileItemModel(file))));
        }

        /// <summary>The first job of the job list, as the list hands a job to its screens: its id and name.</summary>
        private static void FirstJob(Action<PropDict> open)
        {
            // The list result is compared with ServiceResult.OK, and the chosen job entry is
            // reduced by Job to its id and name.
            ServiceLocator.Job.GetJobList((result, list) => First("jobs", result == ServiceResult.OK, list, job => open(Job(job))));
        }

        private static PropDict Job(PropDict job)
        {
            var dict = new PropDict();
            // A null job gives JobId 0 and an empty JobName; the label-only factories in
            // AddEntries are built from exactly this.
            dict.Add("JobId", job == null ? 0u : job.Get<uint>("Id"));
            dict.Add("JobName", job == null ? string.Empty : job.Get<string>("Name"));
            return dict;
        }

        /// <summary>
        /// The default job properties as a new job's screens load them (a job property view model reads them when it is made).
        /// </summary>
        private static void DefaultJobProps(Action<DefaultJobPropsModel> open)
        {
            var props = new DefaultJobPropsModel();
            // open runs only after Load reports success, so a dialog never sees unloaded
            // properties; a failed load is logged instead.
            props.Load(ok =>
            {
                if (!ok)
                {
                    Logger.Info("no default job properties to open the dialog with");
                    return;
                }
                open(props);
            });
        }

        /// <summary>A job's pagination as the job property screen's pagination command hands it to its dialog.</summary>
        private static PropDict Pagination(JobPropsBaseModel model)
        {
            // Each value is added with the type written here, for example PaginationFontSize as
            // uint and the distances as int. The two background keys are spelled BackGround, while
            // the model's properties say Background.
            PropDict dict = new PropDict();
            dict.Add<string>("Name", model.Name);
            dict.Add<int>("PaginationStartPage", model.PaginationStartPage);
            dict.Add<int>("PaginationEndPage", model.PaginationEndPage);
            dict.Add<int>("PaginationStartNumber", model.PaginationStartNumber);
            dict.Add<bool>("PaginationTotalPagePrint", model.PaginationTotalPagePrint);
            dict.Add<string>("PaginationPreString", model.PaginationPreString);
            dict.Add<string>("PaginationPostString", model.PaginationPostString);
            dict.Add<string>("PaginationFontName", model.PaginationFontName);
            dict.Add<uint>("PaginationFontSize", model.PaginationFontSize);
            dict.Add<uint>("PaginationFontColor", model.PaginationFontColor);
            dict.Add<uint>("PaginationBackGround", model.PaginationBackground);
            dict.Add<uint>("PaginationBackGroundColor", model.PaginationBackgroundColor);
            dict.Add<uint>("PaginationFrontPosition", model.PaginationFrontPosition);
            dict.Add<uint>("PaginationBackPosition", model.PaginationBackPosition);
            dict.Add<int>("PaginationDistanceX", model.PaginationDistanceX);
            dict.Add<int>("PaginationDistanceY", model.PaginationDistanceY);
            return dict;
        }

        /// <summary>
        /// The first record of the IPDS list (asked as IPDSListModel asks) as its new/edit dialog loads an existing one, its
        /// first barcode and colour selected (the shift dialogs shift the selected ones).
        /// </summary>
        private static void FirstIpds(Action<IPDSNewEditModel> open)
        {
            // Success needs bRes true and nDetail 0, and an empty result also ends here. The list
            // is asked for within the selected resource set.
            ServiceLocator.Job.GetJobResourceList(20, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, (result, bRes, nDetail) =>
            {
                if (!bRes || nDetail != 0 || result.Length == 0)
                {
                    Logger.Info("no IPDS resource to open the dialog with");
                    return;
                }
                // The model is built from the first record and then loaded; the selections below
                // are made only after Load, once the barcode and colour lists are filled.
                var ipds = new IPDSNewEditModel(new IPDSItemModel(result.item[0] as PropDict), null);
                ipds.Load(ok =>
                {
                    if (!ok || ipds.BarcodeItems.Count == 0 || ipds.ColorItems.Count == 0)
                    {
                        Logger.Info("no IPDS barcode and colour to open the dialog with");
                        return;
                    }
                    // Both selections point at item 0, so a shift dialog acts on the first barcode
                    // and first colour; a record lacking either list opens nothing.
                    ipds.SelectedBarcodeItem = ipds.BarcodeItems[0];
                    ipds.SelectedColorItem = ipds.ColorItems[0];
                    open(ipds);
                });
            });
        }

        /// <summary>The media library's list as its screen loads it, its first medium selected.</summary>
        private static void FirstMedium(Action<MediaLibMgrModel> open)
        {
            var media = new MediaLibMgrModel(false);
            // The stock list is only read after Load reports success.
            media.Load(ok =>
            {
                if (!ok || media.StockList.Count == 0)
                {
                    Logger.Info("no media to open the dialog with");
                    return;
                }
                media.StockListSelect = media.StockList[0];
                // Both the single selection and the selection list are set to the first stock
                // entry, so a dialog reading either sees the same medium.
                media.StockListSelectedItems = new List<MediaResourceListItemModel> { media.StockListSelect };
                open(media);
            });
        }

        private static PropDict Selected(ItemModel item)
        {
            var dict = new PropDict();
            // Selected(null) gives a dictionary whose SelectedItem is null; that form only labels
            // a button.
            dict.Add("SelectedItem", item);
            return dict;
        }

        private void AddEntries()
        {
            // Cms
            this.Add(() => new CalibUnassignFactory(string.Empty, new List<FeederTrayItemModel>()), _ =>
            {
                // the first of the calibration screen's trays that holds a calibration, named with its stock as that screen's unassign names it
                var trays = new CalibTrayListModel(DeviceInfo.Items[0].Id);
                // The search below runs whatever LoadAsync reports. A tray list with no
                // calibration names, or none at all, ends in the log message.
                trays.LoadAsync(ok =>
                {
                    var tray = trays.FirstOrDefault(t => !string.IsNullOrEmpty(t.CalibName));
                    if (tray == null)
                    {
                        Logger.Info("no tray with a calibration to open the dialog with");
                        return;
                    }
                    // A tray without a media name is shown with the no-media string. The title
                    // fills the progress-step format with the tray's short name and that stock
                    // name.
                    string stock = string.IsNullOrEmpty(tray.MediaName) ? ApplicationStrings.calib_assign_no_media : tray.MediaName;
                    new CalibUnassignFactory(string.Format(ApplicationStrings.deviceLink_Progress_StepView, tray.ShortDisplayName, stock), new List<FeederTrayItemModel> { tray }).ShowDialog(Logged);
                });
            });
            // The labelling factory gets a null file and an empty brand; the opened one gets the
            // first calibration file and the configured printer brand.
            this.Add(() => new CalibrationG7PropertiesFactory(null, string.Empty, IOT_ID),
                _ => FirstCalibration(file => new CalibrationG7PropertiesFactory(file, SystemConfiguration.Current.PrinterBrandName, IOT_ID).ShowDialog(Logged)));
            this.Add(() => new CmykGamutViewerFactory(null), _ => ResourceProxy.GetCmykInputProfileResourceList(ResourceList(), (result, list) =>
                First("CMYK input profiles", result == ResourceResult.OK, list, profile => new CmykGamutViewerFactory(new ProFileItemModel(profile)).ShowDialog())));
            this.Add(() => new CmykInputProfImportFactory(CmykProfileType.COLORIMETRY));
            // This list is asked for by resource set name alone, and its result is compared with
            // ServiceResult rather than ResourceResult.
            this.Add(() => new ColorReplaceCopyFactory(new PropDict()), _ => ResourceProxy.GetColorReplaceResourceList(ResourceSetInfo.Current.RscSetList.SelectedResourceSet, (result, list) =>
                First("colour replacement profiles", result == ServiceResult.OK, list, profile => new ColorReplaceCopyFactory(profile).ShowDialog(Logged))));
            this.Add(() => new DensityAdjustCopyFactory(new DensityAdjust_SaveAs_Info()), _ => ResourceProxy.GetDensityAdjustProfileList(ResourceSetInfo.Current.RscSetList.SelectedResourceSet, (result, list) =>
                First("density adjustment profiles", result == ResourceResult.OK, list, profile =>
                {
                    // the profile's curves and exceptional colours, as its properties screen loads them
                    var item = new DensityAdjustListItemModel(profile);
                    var density = new DensityAdjustPropModel(ShowPageKind.EDIT, item.Name, item, null);
                    density.Load(ok =>
                    {
                        if (!ok)
                        {
                            Logger.Info("no density adjustment curves to open the dialog with");
                            return;
                        }
                        // Name, old name, comment, curve points and all five exceptional-colour
                        // flags come from the loaded model, so the copy dialog starts from the
                        // profile as loaded rather than from the bare list entry.
                        new DensityAdjustCopyFactory(new DensityAdjust_SaveAs_Info
                        {
                            Name = density.Name, OldName = density.OldName, Comment = density.Comment, PointData = density.Collection,
                            IsExceptionalCyanChecked = density.IsExceptionalCyanChecked, IsExceptionalMagentaChecked = density.IsExceptionalMagentaChecked,
                            IsExceptionalYellowChecked = density.IsExceptionalYellowChecked, IsExceptionalBlackChecked = density.IsExceptionalBlackChecked,
                            IsExceptionalRGBChecked = density.IsExceptionalRGBChecked,
                        }).ShowDialog(Logged);
                    });
                })));
            // Device link lists carry the printer through ResourceList(true), and their result is
            // compared with CmsResResult.OK.
            this.Add(() => new DeviceLinkProfExportFactory(new List<DeviceLinkProfileItemModel>(), IOT_ID), _ => ResourceProxy.GetDeviceLinkProfileResourceList(ResourceList(true), (result, list) =>
                First("device link profiles", result == CmsResResult.OK, list, profile =>
                    new DeviceLinkProfExportFactory(new List<DeviceLinkProfileItemModel> { new DeviceLinkProfileItemModel(profile) }, IOT_ID).ShowDialog(Logged))));
            this.Add(() => new DeviceLinkProfImportFactory());
            this.Add(() => new DeviceLinkProfReferenceFactory());
            // The edit dialog reads the profile from the SelectedItem key that Selected sets.
            this.Add(() => new DeviceLinkProfileEditFactory(Selected(null)), _ => ResourceProxy.GetDeviceLinkProfileResourceList(ResourceList(true), (result, list) =>
                First("device link profiles", result == CmsResResult.OK, list, profile => new DeviceLinkProfileEditFactory(Selected(new ProFileItemModel(profile))).ShowDialog())));
            this.Add(() => new MediaSelectFactory(), f => f.ShowDialog(Logged));
            this.Add(() => new OutputCreationFileSelectFactory());
            this.Add(() => new OutputCreationSettingFactory(IOT_ID, 0, 0, string.Empty));
            this.Add(() => new OutputExportFactory(new List<ProFileItemModel>(), IOT_ID), _ => ResourceProxy.GetOutputProfileResourceList(ResourceList(), (result, list) =>
                First("output profiles", result == ResourceResult.OK, list, profile =>
                    new OutputExportFactory(new List<ProFileItemModel> { new ProFileItemModel(profile) }, IOT_ID).ShowDialog())));
            this.Add(() => new OutputGamutViewerFactory(null), _ => ResourceProxy.GetOutputProfileResourceList(ResourceList(), (result, list) =>
                First("output profiles", result == ResourceResult.OK, list, profile => new OutputGamutViewerFactory(new ProFileItemModel(profile)).ShowDialog())));
            this.Add(() => new OutputProfImportFactory());
            // The toner control value is handed over as the text of OFF's integer value, not as
            // the name "OFF".
            this.Add(() => new ProfileInfoSettingFactory(((int)TonerCtrlType.OFF).ToString(), new PropDict()), f => f.ShowDialog(Logged));
            this.Add(() => new RgbInputProfImportFactory(), f => f.ShowDialog(Logged));
            this.Add(() => new SaveFolderSelectFactory(IOT_ID), f => f.ShowDialog(Logged));
            this.Add(() => new ScannerProfileCreationFactory(IOT_ID), f => f.ShowDialog(Logged));
            this.Add(() => new ScannerProfileExportFactory(new List<ScannerProfileFileItemModel>(), IOT_ID), _ => ResourceProxy.GetScannerProfileList(Printer(), (result, list) =>
                First("scanner profiles", result == ResourceResult.OK, list, profile =>
                    new ScannerProfileExportFactory(new List<ScannerProfileFileItemModel> { new ScannerProfileFileItemModel(profile) }, IOT_ID).ShowDialog(Logged))));
            this.Add(() => new ScannerProfileImportFactory(), f => f.ShowDialog(Logged));
            this.Add(() => new ScannerProfileSaveFactory(string.Empty, IOT_ID), _ =>
            {
                // the profile the scanner profile creation makes from its scans, as its creation step asks for it
                var creation = new ScannerProfileCreationModel(null, IOT_ID);
                // The creation step runs with an empty file name; the save dialog opens only on OK
                // with a non-empty ScannerProfilePath.
                creation.StartScannerFile(string.Empty, result =>
                {
                    if (result != ResourceResult.OK || string.IsNullOrEmpty(creation.ScannerProfilePath))
                    {
                        Logger.Info("no scanned profile to open the dialog with: {0}", result);
                        return;
                    }
                    new ScannerProfileSaveFactory(creation.ScannerProfilePath, IOT_ID).ShowDialog(Logged);
                });
            });
            this.Add(() => new SpotColorExportFactory(new List<SpotColorListItemModel>(), IOT_ID), _ =>
            {
                // the spot colour list as its screen loads it
                var spotColors = new SpotColorManagerModel(STARTUP_TYPE.SPOTCOLORMANAGER);
                spotColors.LoadAsync(ok =>
                {
                    if (!ok || spotColors.SpotColorCurrentCollection.Count == 0)
                    {
                        Logger.Info("no spot colours to open the dialog with");
                        return;
                    }
                    // Only the first entry of the current spot colour collection is exported.
                    new SpotColorExportFactory(new List<SpotColorListItemModel> { spotColors.SpotColorCurrentCollection[0] }, IOT_ID).ShowDialog(Logged);
                });
            });
            this.Add(() => new SpotColorExportResultDialogFactory(string.Empty), f => f.ShowDialog(Logged));
            this.Add(() => new SpotColorHalftoneTargetFactory(string.Empty, new TintTargetInfo()), _ =>
            {
                // a new spot colour's tint and target, as the spot colour editor sets them for one
                var spotColor = new SpotColorEditModel(null);
                // Load's flag is not consulted: the target dialog opens with whatever
                // tintTargetInfo the new spot colour model holds once loading finishes.
                spotColor.Load(ok => new SpotColorHalftoneTargetFactory(string.Empty, spotColor.tintTargetInfo).ShowDialog(Logged));
            });
            this.Add(() => new SpotColorImportFactory(), f => f.ShowDialog(Logged));
            // The creation factory takes the job in its constructor, while the save factory on the
            // next line takes it through ShowDialog(job, Logged).
            this.Add(() => new UICMCreationFactory(Job(null)), _ => FirstJob(job => new UICMCreationFactory(job).ShowDialog(Logged)));
            this.Add(() => new UICMSaveFactory(), _ => FirstJob(job => new UICMSaveFactory().ShowDialog(job, Logged)));
            this.Add(() => new UICMScannerProfileFactory(), f => f.ShowDialog(Logged));

            // Job
            this.Add(() => new VELDEVAN.ResourceManager.Job.AFPDS.EnterPasswordFactory(), f => f.ShowDialog(Logged));
            this.Add(() => new ImpositionEditSpecialPageFactory(ImpositionEditSpecialPageModel.ImpositionSpecialPageType.BlankSheet,
                0, new List<int>(), new Dictionary<int, PhysicalPagePreviewModel>(), false, new List<string>(), true, false, 0), _ => FirstJob(job =>
            {
                // the job's first page as the imposition editor lays it out (its layout's wait threads call back through a view, as the editor's view sets it)
                ImpositionProcess.view = this;
                // The editor is built for the job id that FirstJob handed over. Load and
                // InitialSetupImpositionLayout run in that order, and a failed Load goes straight
                // to laid(false).
                var editor = new ImpositionEditorModel(job.Get<uint>("JobId"));
                // laid is defined first so that the success path and the failure path end in the
                // same check.
                Action<bool> laid = ok =>
                {
                    if (!ok || editor.PhysicalPageModel.Count == 0)
                    {
                        Logger.Info("no imposition pages to open the dialog with");
                        return;
                    }
                    // Only the first physical page is passed: its number forms the page list and
                    // keys the preview dictionary, so page 3 gives [3] and {3: page}.
                    var page = editor.PhysicalPageModel[0];
                    new ImpositionEditSpecialPageFactory(ImpositionEditSpecialPageModel.ImpositionSpecialPageType.BlankSheet, editor.JobId, new List<int> { page.PageNumber },
                        new Dictionary<int, PhysicalPagePreviewModel> { { page.PageNumber, page } }, false, new List<string>(), true, false, 0).ShowDialog();
                };
                editor.Load(ok => { if (ok) editor.InitialSetupImpositionLayout(laid); else laid(false); });
            }));
            this.Add(() => new PaperSelectFactory());

            // Printer
            this.Add(() => new MediaLibraryBackupFactory());
            this.Add(() => new MediaLibraryRestoreFactory());
            this.Add(() => new MediaLibraryImportFactory());
            // The labelling factory gets an empty selection list; the opened one gets the loaded
            // media with the first stock selected.
            this.Add(() => new MediaLibraryExportFactory(new MediaLibMgrModel(false) { StockListSelectedItems = new List<MediaResourceListItemModel>() }),
                _ => FirstMedium(media => new MediaLibraryExportFactory(media).ShowDialog()));
            // The nozzle dialog gets the selected stock and a view model over the same media
            // model, so both see one selection.
            this.Add(() => new MediaNozzleUpdateDialogFactory(null, new MediaLibMgrVM(new MediaLibMgrModel(false), true)),
                _ => FirstMedium(media => new MediaNozzleUpdateDialogFactory(media.StockListSelect, new MediaLibMgrVM(media, true)).ShowDialog()));
            // These two bad-nozzle dialogs are added whatever IsFenviroTouch says, each with a
            // null item and a media model that has not been loaded.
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
            // IsFenviroTouch is read once, when the entries are built; a later change does not
            // swap the touch dialog.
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
            this.Add(() => new CalibG7ViewResultsFactory(IOT_ID, new PropDict(), 0, 0), _ => FirstCalibration(file =>
            {
                // the calibration's results as the service gives them, as its properties dialog reads them
                var request = new PropDict();
                // The request names the calibration file, printer 1, the current stat mode as uint
                // and the file's algorithm id. The returned results go to the dialog unchanged.
                request.Add("lutName", file.FileName);
                request.Add("IotId", IOT_ID);
                request.Add("StatMode", (uint)AppSettings.Current.CurrentStatMode);
                request.Add("CalibAlgoId", file.CalibAlgoId);
                ResourceProxy.GetUICalibLutInfo(request, (result, results) =>
                {
                    if (result == ResourceResult.OK)
                        new CalibG7ViewResultsFactory(IOT_ID, results, 0, 0).ShowDialog();
                    else
                        Logger.Info("no calibration results to open the dialog with: {0}", result);
                });
            }));
            // Opens a new calibration with the configured printer brand; Logged receives the
            // dialog's result.
            this.Add(() => new CalibSpecialTonerCreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_NEW_CALIB, IOT_ID, SystemConfiguration.Current.PrinterBrandName), f => f.ShowDialog(Logged));
            this.Add(() => new ColorResourcePropFactory());
            this.Add(() => new DeviceLinkProfHighDefinitionFactory((int)IOT_ID), f => f.ShowDialog(Logged));
            this.Add(() => new OutputProfileStepFactory(IOT_ID));
            this.Add(() => new RasterImageViewerFactory(Job(null)), _ => FirstJob(job => new RasterImageViewerFactory(job).ShowDialog(Logged)));

            // Job
            this.Add(() => new VELDEVAN.ResourceManager.Job.AFPDS.IPDSBarcodeShiftFactory(new IPDSNewEditModel()),
                _ => FirstIpds(ipds => new VELDEVAN.ResourceManager.Job.AFPDS.IPDSBarcodeShiftFactory(ipds).ShowDialog()));
            this.Add(() => new VELDEVAN.ResourceManager.Job.AFPDS.IPDSColorShiftFactory(new IPDSNewEditModel()),
                _ => FirstIpds(ipds => new VELDEVAN.ResourceManager.Job.AFPDS.IPDSColorShiftFactory(ipds).ShowDialog()));
            // The AFPDS and IPDS namespaces each define both shift factories, hence the full
            // names. All four entries open on the same first IPDS record from FirstIpds.
            this.Add(() => new VELDEVAN.ResourceManager.Job.IPDS.IPDSBarcodeShiftFactory(new IPDSNewEditModel()),
                _ => FirstIpds(ipds => new VELDEVAN.ResourceManager.Job.IPDS.IPDSBarcodeShiftFactory(ipds).ShowDialog()));
            this.Add(() => new VELDEVAN.ResourceManager.Job.IPDS.IPDSColorShiftFactory(new IPDSNewEditModel()),
                _ => FirstIpds(ipds => new VELDEVAN.ResourceManager.Job.IPDS.IPDSColorShiftFactory(ipds).ShowDialog()));
            this.Add(() => new CustomImposerCanvasEditFactory(new ContentControl()), _ => ResourceProxy.GetImpositionTemplateJobId((templateResult, template) =>
            {
                // Without a template job there is no id to start the custom imposer request, so
                // nothing opens.
                if (templateResult != ServiceResult.OK)
                {
                    Logger.Info("no imposition template job to open the dialog with");
                    return;
                }
                // a new custom imposer's data, requested as the custom imposer requests it (the template job, no template name yet)
                var request = new PropDict();
                // The template job id is read as uint and sent with this client's unique id and
                // the selected resource set.
                request.Add<uint>("JobId", template.Get<uint>("ImpositionTemplateJobId"));
                request.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
                request.Add<string>("CustomImposerTemplateName", string.Empty);
                request.Add<string>("Select", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                ServiceLocator.Job.GetCustomImposerData(request, (result, data) =>
                {
                    // the first page thumb of the custom imposer's first canvas that holds one, placed as its layout view places it (unscaled)
                    var canvases = result == ServiceResult.OK ? data.Get<PropArray>("CustomImposerCanvasThumbDataArray") : null;
                    // Canvases are searched in order, and the first with a non-empty thumb array
                    // wins. A failed call or an absent canvas array leaves thumbs null, and First
                    // then logs and stops.
                    var thumbs = canvases == null ? null : canvases.item.Select(c => ((PropDict)c).Get<PropArray>("customImposerThumbDataArray")).FirstOrDefault(t => t.Length > 0);
                    First("custom imposer pages", thumbs != null, thumbs, thumb =>
                    {
                        var setting = data.Get<PropDict>("CustomImposerSettingData");
                        // ui reads a value as object, converts it with ConvertCepToUi to two
                        // decimals and parses the returned text back to a double; every size and
                        // offset here goes through it.
                        Func<PropDict, string, double> ui = (dict, key) => double.Parse(InternationalPreference.Current.ConvertCepToUi(Convert.ToDouble(dict.Get<object>(key)), 2));
                        var page = new ContentControl { Width = ui(thumb, "Width"), Height = ui(thumb, "Height") };
                        // ImageAspectRatio is this control's Width divided by its Height; for
                        // example, 210 by 297 gives about 0.707.
                        page.DataContext = new ThumbItemData
                        {
                            PageNo = string.Format(ApplicationStrings.Inspection_Prop_Page_lbl, thumb.Get<uint>("LayoutPageNo")),
                            ThumbCanvasX = ui(thumb, "OffsetX"), ThumbCanvasY = ui(thumb, "OffsetY"), CanvasMagnification = 100.00,
                            OriginCanvasWidth = ui(setting, "SizeWidth"), OriginCanvasHeight = ui(setting, "SizeHeight"), ImageAspectRatio = page.Width / page.Height,
                        };
                        new CustomImposerCanvasEditFactory(page).ShowDialog();
                    });
                });
            }));
            this.Add(() => new InspectionEditorFullFactory(Job(null)), _ => FirstJob(job =>
            {
                // Mode and IsJobProp are added to the dictionary FirstJob built, so the editor
                // gets the job's id and name plus full-inspection mode with IsJobProp false.
                job.Add("Mode", InspectionMode.FullInspection);
                job.Add("IsJobProp", false);
                new InspectionEditorFullFactory(job).ShowDialog();
            }));
            this.Add(() => new PaginationTouchSettingFactory_Fenviro(new PropDict()), _ => FirstJob(job => DefaultJobProps(props =>
            {
                // The default properties take the job's name before Pagination copies them, so the
                // dialog shows that name with default pagination values.
                props.Name = job.Get<string>("JobName");
                new PaginationTouchSettingFactory_Fenviro(Pagination(props)).ShowDialog(Logged);
            })));

            // Printer
            this.Add(() => new MediaLibraryCalibAssignDialogFactory());

            // JobProperty
            this.Add(() => new CopyPrintFactory(null), _ => ServiceLocator.Job.GetJobList((result, jobs) => First("jobs", result == ServiceResult.OK, jobs, job =>
                DefaultJobProps(props =>
                {
                    // the first job's copy: its name on the job properties, and the names the copy's must differ from
                    props.Name = job.Get<string>("Name");
                    // The list holds every job's name, the first job's included, and is set
                    // through NameList after construction.
                    var names = jobs.item.Select(j => ((PropDict)j).Get<string>("Name")).ToList();
                    new CopyPrintFactory(new JobPropsViewModel(props)) { NameList = names }.ShowDialog(Logged);
                }))));
            // The touch dialog gets a view model over the loaded default job properties and opens
            // through the parameterless ShowDialog.
            this.Add(() => new PropertyControlsTouchDialogFactory(null), _ => DefaultJobProps(props => new PropertyControlsTouchDialogFactory(new JobPropsViewModel(props)).ShowDialog()));
        }

        private void AddScreens()
        {
            // Cms
            this.AddScreen(() => new CalibrationView());
            // Where IsFenviroTouch is true, the _Fenviro view replaces its plain touch view.
            // OutputProfileTouchView_Fenviro, AFPDSTouchView_Fenviro and
            // ImpositionManagerTouchView_Fenviro are added whatever the setting says.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.AddScreen(() => new CmykInputProfileTouchView_Fenviro());
            }
            else
            {
                this.AddScreen(() => new CmykInputProfileTouchView());
            }
            this.AddScreen(() => new ColorReplaceManagerView());
            this.AddScreen(() => new DensityAdjustManagerTouchView());
            this.AddScreen(() => new DensityAdjustMgrTouchView());
            this.AddScreen(() => new DensityAdjustMgrUIView());
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.AddScreen(() => new DeviceLinkProfileManagerTouchView_Fenviro());
            }
            else
            {
                this.AddScreen(() => new DeviceLinkProfileManagerTouchView());
            }
            this.AddScreen(() => new OutputProfileTouchView_Fenviro());
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.AddScreen(() => new RgbInputProfileTouchView_Fenviro());
            }
            else
            {
                this.AddScreen(() => new RgbInputProfileTouchView());
            }
            this.AddScreen(() => new ScannerProfileView());
            this.AddScreen(() => new SpotColorManagerTouchView());
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.AddScreen(() => new UserTrcManagerTouchView_Fenviro());
            }
            else
            {
                this.AddScreen(() => new UserTrcManagerTouchView());
            }
            this.AddScreen(() => new UserTrcMgrTouchView());
            this.AddScreen(() => new UserTrcMgrUIView());

            // Job
            this.AddScreen(() => new AFPDSTouchView_Fenviro());
            this.AddScreen(() => new CustomNoteView());
            this.AddScreen(() => new CustomNoteTouchView());
            this.AddScreen(() => new FormView());
            this.AddScreen(() => new FormTouchView());
            this.AddScreen(() => new ImpositionManagerView());
            this.AddScreen(() => new ImpositionManagerTouchView_Fenviro());
            this.AddScreen(() => new InspectionEquipmentView());
            this.AddScreen(() => new InspectionLevelView());
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.AddScreen(() => new IPDSTouchView_Fenviro());
            }
            else
            {
                this.AddScreen(() => new IPDSTouchView());
            }
            this.AddScreen(() => new NoteView());
            this.AddScreen(() => new PaginationView());
            this.AddScreen(() => new TrappingView());
            this.AddScreen(() => new WatermarkTouchView());

            // Printer
            this.AddScreen(() => new ClusterView());
            this.AddScreen(() => new PaperSizeMgrTouchView_KEYK());

            // ResourceSet
            this.AddScreen(() => new ResourceSetBarView());
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.AddScreen(() => new ResourceSetBarTouchView_Fenviro());
            }
            else
            {
                this.AddScreen(() => new ResourceSetBarTouchView());
            }
        }
    }
}
