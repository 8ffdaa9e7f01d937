/*
 * Backs the job-properties dialog by wrapping a JobPropsBaseModel and exposing what the view binds
 * to: tray lists, paper-size bounds that depend on the engine type, show/hide flags for each print
 * option kind, and a first-page thumbnail. The constructor forwards dependent-property
 * notifications, builds the finishing collections from the job's history id, and prepares the
 * summary items. It then creates the two-colour simulation commands, seeds the tree expander
 * state, and starts the thumbnail lookup last. The thumbnail lookup is asynchronous: it asks the
 * job service whether page 1 exists and then either requests creation or fetches the image into
 * Image, which raises PropertyChanged.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Resources.Images;
using TalviTec.PPSP.Framework.Resources.Strings;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.MySettings;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.JobProperty.MySettings.Views;
using TalviTec.PPSP.JobProperty.MySettings.ViewControllers;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Foundation.Resources.Messages.Common;
using System.ComponentModel;
using TalviTec.PPSP.JobProperty.Models.Selectable;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages.PrinterDriver;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
	public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
	{
		private const string TRAPPING_USEFILE = "0";
		private const string TRAPPING_PREFER_APP = "1";
		private readonly int HEADER_MINHEIGHT_CLIENT;
		private const string COLON_STR = ": ";
		private const string LINE_BREAK_STR = "\n";
		private const double OUTLINEEMPHASISLEVEL_MINIMUM = 1d;
		private const double OUTLINEEMPHASISLEVEL_MAXIMUM = 4d;
		private const double OUTLINEEMPHASISLEVEL_CONTONE600_MINIMUM = 0d;
		private const double OUTLINEEMPHASISLEVEL_SCREEN1200_MINIMUMM = -2d;
		private const double OUTLINEEMPHASISLEVEL_SCREEN1200_MAXIMUM = 2d;
		private const int MESSAGE_AREA_MAX_HEIGHT = 586;

		private BitmapImage _image;
		public bool IsReadOnlyMode;

		private ICommand _addControlToMySettingsCommand;
		private ICommand _resourceSetCommand;
		private ICommand _lcdsRscCommand;
		private ICommand _lcdsJdlCommand;
		private ICommand _lcdsJdeCommand;
		private ICommand _moreInfoCommand;
		private ICommand _autoSelectTrayEditCommand;
		private AddSpecialPageCommandImpl _addSpecialPageCommand;
		private ICommand userAdjustmentCommand;
		private ICommand userAdjustmentFontCommand;
		private ICommand _userAdjustEditCommand;
		private ICommand _userAdjustFontEditCommand;
		private ICommand densityAdjustmentCommand;
		private ICommand densityAdjustmentFontCommand;
		private ICommand _densityAdjustEditCommand;
		private ICommand _densityAdjustFontEditCommand;
		private ICommand clearCoatTypeSpecifiedColorsCommand;
		private ICommand cearCoatTypeSpotColorCommand;
		private ICommand _colorReplaceCommand;
		private ICommand _colorReplaceEditCommand;
		private ICommand _cmsProfileCommand;

		private BothColorPrintSimulationsSpotColorCommand bothColorPrintSimulationSpotColorCommand;
		private TwoColorPrintSimulationCommand twoColorPrintSimulationCommandC;
		private TwoColorPrintSimulationCommand twoColorPrintSimulationCommandM;
		private TwoColorPrintSimulationCommand twoColorPrintSimulationCommandY;
		private TwoColorPrintSimulationCommand twoColorPrintSimulationCommandK;

		private ICommand paperTrayCommand;
		private ICommand trappingSettingCommand;
		private ICommand paginationSettingCommand;
		private ICommand impositionSettingsFileCommand;
		private ICommand impositionSettingsCommand;
		private ICommand impositionSettingsFileEditCommand;
		private ICommand optionMemoCommand;
		private ICommand customMemoCommand;
		private ICommand colorPatchCommand;
		private ICommand _formCommand;
		private ICommand _watermarkCommand;
		private ICommand _layoutformCommand;
		private ICommand _layoutpaginationSettingCommand;
		private ICommand _layoutwatermarkCommand;
		private ICommand editCmykProfileCommand;
		private ICommand _cmykProfileEnvCommand;
		private ICommand editDeviceLinkCommand;
		private ICommand _editBackSideDeviceLinkCommand;
		private ICommand editRgbImageCommand;
		private ICommand editRenderingProfileCommand;
		private ICommand _editBackSideRenderingProfileCommand;
		private PhotoCalibSelectCommand _photoCalibSelectCommand;
		private TextCalibSelectCommand _textCalibSelectCommand;
		private SpotSelectProfileCommand _spotSelectProfileCommand;
		private ICommand _creaseTopTailTrimEditCommand;
		private ICommand _spTonerPatternFrontCommand;
		private ICommand _impositionSpTonerPatternFrontCommand;
		private ICommand _spTonerPlateReplaceSpotFrontCommand;
		private ICommand _spTonerPatternBackCommand;
		private ICommand _impositionSpTonerPatternBackCommand;
		private ICommand _spTonerPlateReplaceSpotBackCommand;
		private ICommand _afpdsAttachmentNameCommand;
		private Int32 _messageAreaHeightDesignated;
		private bool _messageAreaHeightMode;

		private ToolTip _jobRscSetNameToolTip;
		private ICommand _selectedItemsChangedCommand;
		private ToolTip _coverPageStockNameToolTip;
		private ToolTip _lcdsRscSetNameToolTip;
		private ToolTip _lcdsJdlNameToolTip;
		private ToolTip _lcdsJdeNameToolTip;
		private ToolTip _afpdsAttachmentNameToolTip;
		private ToolTip _stockNameToolTip;
		private ToolTip _blankPapersFrontStockNameToolTip;
		private ToolTip _blankPapersBackStockNameToolTip;
		private ToolTip _separatorsStockNameToolTip;
		private DfaSettingCollection _dfaSettingsCollection;
		private StapleCollection _stapleCollection;
		private PunchCollection _punchCollection;
		private FoldCollection _foldCollection;
		private CreaseModeCollection _creaseModeCollection;
		private CreaseTopTailTrimVM _creaseTopTailTrimVM; // 'Crease Sharpener' and 'Crease Top/Tail Trim' View model
		private ToolTip _spTonerPatternNameFrontToolTip;
		private ToolTip _impositionSpTonerPatternNameFrontToolTip;
		private ToolTip _spTonerPlateReplaceSpotNameFrontToolTip;
		private ToolTip _spTonerPatternNameBackToolTip;
		private ToolTip _impositionSpTonerPatternNameBackToolTip;
		private ToolTip _spTonerPlateReplaceSpotNameBackToolTip;
		private ToolTip _cmykDeviceLinkProfileToolTip;
		private ToolTip _backSideCmykDeviceLinkProfile;
		private ToolTip _cmykImageProfileNameToolTip;
		private ToolTip _rgbImageCcModeCustomNameToolTip;
		private ToolTip _renderingProfileNameToolTip;
		private ToolTip _backSideRenderingProfileNameToolTip;
		private ToolTip _imageUserAdjustNameToolTip;
		private ToolTip _imageTonerCurveNameToolTip;
		private ToolTip _textUserAdjustNameToolTip;
		private ToolTip _textTonerCurveNameToolTip;
		private ToolTip _replaceColorSettingsNameToolTip;
		private ToolTip _spotColorCorrectionProfileNameToolTip;
		private ToolTip _imageCalibrationToolTip;
		private ToolTip _textCalibrationToolTip;
		private ToolTip _trappingProcessFileToolTip;
		private ToolTip _formNameUIToolTip;
		private ToolTip _paginationTemplateToolTip;
		private ToolTip _waterMarkNameToolTip;
		private ToolTip _optionMemoFileToolTip;
		private ToolTip _customMemoFileToolTip;
		private ToolTip _colorPatchFileToolTip;
		private ToolTip _impositionTemplateToolTip;
		private ToolTip _impositionFormNameUIToolTip;
		private ToolTip _impositionPaginationTemplateToolTip;
		private ToolTip _impositionWaterMarkNameToolTip;
		private ToolTip _imposition1stStockNameToolTip;
		/// <summary>
		/// The engine-specific paper-size properties below carry their own local constants with the
		/// same values as the PAPERSIZE fields here, so changing a field alone does not change what
		/// those properties return.
		/// </summary>
		private readonly double PRINTPOSITION_MAX_MM = 244d;
		private readonly double PRINTPOSITION_MAX_INCH = 9.6;
		private readonly double PRINTPOSITION_MAX_PT = 691.65;
		private readonly double FORMPOSITION_MAX_MM = 244d;
		private readonly double FORMPOSITION_MAX_INCH = 9.6;
		private readonly double FORMPOSITION_MAX_PT = 691.65;
		private readonly int TRIMMER_FINISHED_SIZE_MAX = 137197;
		private readonly int TRIMMER_FINISHED_SIZE_MIN = 61512;
		private readonly int TRIMMER_CUT_SIZE_MAX = 11339;
		private readonly int TRIMMER_CUT_SIZE_MAX_EX = 14174;
		private readonly int TRIMMER_CUT_SIZE_MIN = 1134;
		private readonly int MESSAGE_AREA_HEIGHT_MOUSE = 76;
		private readonly int MESSAGE_AREA_HEIGHT_MOUSE_9TH = 130;
		private readonly int MESSAGE_AREA_HEIGHT_TOUCH = 86;
		private readonly int HEADER_MINHEIGHT_MOUSE = 58;
		private readonly int HEADER_MINHEIGHT_TOUCH = 68;
		private readonly int RSCSET_MINWIDTH_OTHER = 600;
		private readonly int RSCSET_MAXWIDTH_NORMAL = 220;
		private readonly int RSCSET_MAXWIDTH_OTHER = 600;
		private readonly int PAPERSIZE_WIDTH_MAXIMUM = 187200;
		private readonly int PAPERSIZE_LENGTH_MAXIMUM = 374400;
		private readonly int PAPERSIZE_LENGTH_MAXIMUM_CHM2 = 680315;
		private readonly int PAPERSIZE_MAXIMUM_EX = 680315;
		private readonly int PAPERSIZE_WIDTH_MINIMUM = 55559;
		private readonly int PAPERSIZE_WIDTH_MINIMUM_STAN = 56693;
		private readonly int PAPERSIZE_LENGTH_MINIMUM = 83905;
		private readonly int PAPERSIZE_LENGTH_MINIMUM_CHM2 = 82771;
		private readonly string PAPERSIZE_WIDTH_MAXIMUM_BREAK = "9999";
		public readonly string OUTPUT_TIME_MINIMUM = "2000/1/1";
		private string _templateName = "";
		private PrinterModeCollection _printerModeCollection = new PrinterModeCollection();

		/// <summary>
		/// Always returns true, never false or null, despite the nullable type.
		/// </summary>
		public bool? ConvertType { get { return true; } }

		/// <summary>
		/// Reads the engine type of the first device entry, so DeviceInfo.Items must hold at least
		/// one item. For example, a CHM2 engine yields 82771 and any other engine yields 83905.
		/// </summary>
		private int PaperSizeLengthMinimum
		{
			get
			{
				const int PaperSizeLengthMinimum_CHM2 = 82771;
				const int PaperSizeLengthMinimum_Other = 83905;

				var engineType = DeviceInfo.Items[0].EngineType;

				if (engineType == UPRTStructuresEnum.UPD_ENGINE.CHM2)
				{
					return PaperSizeLengthMinimum_CHM2;
				}

				return PaperSizeLengthMinimum_Other;
			}
		}

		/// <summary>
		/// Same first-device lookup as the minimum: a CHM2 engine yields 680315 and every other
		/// engine yields 374400.
		/// </summary>
		private int PaperSizeLengthMaximum
		{
			get
			{
				const int PaperSizeLengthMaximum = 374400;
				const int PaperSizeLengthMaximum_CHM2 = 680315;

				var engineType = DeviceInfo.Items[0].EngineType;

				if (engineType == UPRTStructuresEnum.UPD_ENGINE.CHM2)
				{
					return PaperSizeLengthMaximum_CHM2;
				}

				return PaperSizeLengthMaximum;
			}
		}

		/// <summary>
		/// Only the POD_INT70 engine gets the larger floor of 56693; every other engine gets 55559.
		/// </summary>
		private int PaperSizeWidthMinimum
		{
			get
			{
				const int PaperSizeLengthMinimum_Standalone = 56693;
				const int PaperSizeWidthMinimum = 55559;

				var engineType = DeviceInfo.Items[0].EngineType;

				if (engineType == UPRTStructuresEnum.UPD_ENGINE.POD_INT70)
				{
					return PaperSizeLengthMinimum_Standalone;
				}

				return PaperSizeWidthMinimum;
			}
		}

		public ObservableCollection<PropertyListItem> ViewTitles { get { return JobPropsBaseModel.ViewTitles; } }

		/// <summary>
		/// IsReadOnlyMode is a plain field that raises no change notification, so it needs to be
		/// set before the view first reads this property. Setting it later does not by itself swap
		/// the bound content.
		/// </summary>
		public ObservableCollection<FrameworkElement> ViewContents
		{
			get
			{
				if (IsReadOnlyMode)
				{
					return JobPropsBaseModel.ViewContentsReadOnly;
				}

				return JobPropsBaseModel.ViewContents;
			}
		}

		/// <summary>
		/// A job with no history id offers only the device's auto trays; any job with history may
		/// pick from every sytero. The insert, first page and cover page lists follow the
		/// same rule.
		/// </summary>
		public ListModel<ISyteRo> TrayList
		{
			// HistoryId 0 limits the choice to the auto trays; any other value, for example 12,
			// returns AllSyteRos.
			get
			{
				if (Model.HistoryId == 0)
				{
					return DeviceInfo.Items[0].AutoTrays;
				}
				else
				{
					return DeviceInfo.Items[0].AllSyteRos;
				}
			}
		}

		public ListModel<ISyteRo> InsertTrayList
		{
			get
			{
				if (Model.HistoryId == 0)
				{
					return DeviceInfo.Items[0].InsertTrays;
				}
				else
				{
					return DeviceInfo.Items[0].AllSyteRos;
				}
			}
		}

		public ListModel<ISyteRo> FirstPageTrayList
		{
			get
			{
				if (Model.HistoryId == 0)
				{
					return DeviceInfo.Items[0].FirstPageTray;
				}
				else
				{
					return DeviceInfo.Items[0].AllSyteRos;
				}
			}
		}

		/// <summary>
		/// The history check comes first, so a job with history gets AllSyteRos even when its data
		/// type is LCDS PDE. Only jobs without history pick between the LCDS and the normal
		/// cover-page tray lists.
		/// </summary>
		public ListModel<ISyteRo> CoverPageJobTrayList
		{
			get
			{
				if (Model.HistoryId != 0)
				{
					return DeviceInfo.Items[0].AllSyteRos;
				}

				if (Model.DataType != CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_LCDS_PDE)
				{
					return DeviceInfo.Items[0].CoverPageJobTray;
				}
				else
				{
					return DeviceInfo.Items[0].CoverPageJobTrayLcds;
				}
			}
		}

		/// <summary>
		/// The order below matters: summary items need DataContext set before their defaults are
		/// computed, and the thumbnail request runs last so that any callback finds the model fully
		/// prepared.
		/// </summary>
		public JobPropsViewModel(JobPropsBaseModel model) : base(model)
		{
			// Changes reported by the dependent-property helper are re-raised on this view model
			// through JobPropsViewModel_PropertyChanged, so bindings on derived properties refresh
			// when the model changes.
			DependentPropertyAttribute
				.Initialize(this, model)
				.PropertyChanged += JobPropsViewModel_PropertyChanged;

			// Each finishing collection is built with the history id. Only the staple collection
			// also receives whether the data type is LCDS PDE.
			_stapleCollection = new StapleCollection(FinishingComboType.Normal, Model.HistoryId, Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_LCDS_PDE);
			_punchCollection = new PunchCollection(Model.HistoryId);
			_foldCollection = new FoldCollection(FinishingComboType.Normal, Model.HistoryId);
			_creaseModeCollection = new CreaseModeCollection(FinishingComboType.Normal, Model.HistoryId);


			// InitializeSummary runs before the null check because it is what fills
			// SummaryItemListAll; if the list is still null, the whole summary setup is skipped.
			Model.InitializeSummary();
			if (Model.SummaryItemListAll != null)
			{
				foreach (var item in Model.SummaryItemListAll)
				{
					item.DataContext = this;
					// Every item starts as unchanged and bound to this view model before
					// InitializeIsDefaultSummary evaluates it.
					item.Changed = false;
				}

				Model.InitializeIsDefaultSummary();

				// Overwrite state is prepared only for BuildJob and Template option kinds, and
				// before the final refresh so that RefreshAllSummaryItem sees it.
				if (Model.OptionKind == Models.PrintOptionKind.BuildJob || Model.OptionKind == Models.PrintOptionKind.Template)
				{
					Model.InitializeOverwriteSummary();
				}

				Model.RefreshAllSummaryItem();
			}

			// One command per plate letter; each receives its label string and this view model so
			// it can read the current settings.
			twoColorPrintSimulationCommandC = new TwoColorPrintSimulationCommand(JobPropertyStrings.WithSpecifiedPlates_C, this);
			twoColorPrintSimulationCommandM = new TwoColorPrintSimulationCommand(JobPropertyStrings.WithSpecifiedPlates_M, this);
			twoColorPrintSimulationCommandY = new TwoColorPrintSimulationCommand(JobPropertyStrings.WithSpecifiedPlates_Y, this);
			twoColorPrintSimulationCommandK = new TwoColorPrintSimulationCommand(JobPropertyStrings.WithSpecifiedPlates_K, this);
			bothColorPrintSimulationSpotColorCommand = new BothColorPrintSimulationsSpotColorCommand(this);

			// Raised once after construction so that bound controls re-query CanExecute now that
			// the model and summary are initialized.
			TwoColorPrintSimulationCommandC.RaiseCanExecuteChanged();
			TwoColorPrintSimulationCommandM.RaiseCanExecuteChanged();
			TwoColorPrintSimulationCommandY.RaiseCanExecuteChanged();
			TwoColorPrintSimulationCommandK.RaiseCanExecuteChanged();
			BothColorPrintSimulationSpotColorCommand.RaiseCanExecuteChanged();

			// TreeExpanderStatus is stored in Model.AdvancedTreeInfo, so a saved state from the
			// model is kept; only when none exists is a fresh PropDict seeded with the default
			// selected tree node.
			if (TreeExpanderStatus == null)
			{
				TreeExpanderStatus = new PropDict();
				TreeExpanderStatus.Add("IsSelected", "JobPropTree_JobProperty_SettingGroupView");
			}
			GetThumbImageData();
		}

		/// <summary>
		/// Sets Image on one of several paths: null for option kinds or jobs that have no
		/// thumbnail, a fixed icon when preview is disabled, or the asynchronously fetched
		/// first-page bitmap.
		/// </summary>
		private void GetThumbImageData()
		{
			// Driver, Template and DropUtility settings have no spooled job to preview, so the
			// thumbnail is cleared.
			if (Model.OptionKind == Models.PrintOptionKind.Driver || Model.OptionKind == Models.PrintOptionKind.Template || Model.OptionKind == Models.PrintOptionKind.DropUtility)
			{
				Image = null;
				return;
			}

			// Jobs with a history id also show no thumbnail.
			if (Model.HistoryId != 0)
			{
				Image = null;
				return;
			}

			// When preview is disabled for the current job, the placeholder icon from the
			// application resources is shown instead of any request.
			if (JobInfo.Current.EnablePreview == false)
			{
				Image = (BitmapImage)System.Windows.Application.Current.Resources["Icon_Job_MaxPreviewCountOver"];
				return;
			}

			// A member id of 0 is requested as member 1; for example, 0 becomes 1 and 5 stays 5.
			var memberID = Model.MemberId;
			if (memberID == 0)
			{
				memberID += 1;
			}

			// Only the first page is ever asked for, both in the existence check and in the fetch.
			var pageNo = (uint)1;
			// The callback runs when the service replies; a false answer, including any failed
			// check, leads to a creation request rather than a fetch.
			IsExistThumbnail(Model.Id, memberID, pageNo, (exist) =>
			{
				if (exist == false)
				{
					// Create thumbnail
					var input = new PropDict();

					// CepId is sent as 0, and StartPage equals EndPage so that exactly one page is
					// created.
					input.Add("JobId", Model.Id);
					input.Add("CepId", (uint)0);
					input.Add("MemberId", memberID);
					input.Add("StartPage", pageNo);
					input.Add("EndPage", pageNo);

					// The creation callback ignores its result and does not touch Image, so Image
					// keeps whatever it held before, which is null for a new view model.
					ServiceLocator.Job.CreateThumbnailImage(input, (_ret, _res) =>
					{
						return;
					});
				}
				else
				{
					// Get thumbnail
					var startPageNo = (int)pageNo;
					// Start and end are both the same single page, converted to int for the file
					// service call.
					var endPageNo = (int)pageNo;
					ServiceLocator.File.GetJobThumbnailImage(Model.Id,
						memberID,
						startPageNo,
						endPageNo,
						null,
						(result, page, bmp) =>
						{
							// On success, the bitmap from the reply becomes the thumbnail; on any
							// other result, a fixed icon is shown and the job id, page and result
							// are logged.
							if (result == ServiceResult.Success)
							{
								Image = bmp.Image;
							}
							else
							{
								Image = (BitmapImage)System.Windows.Application.Current.Resources["Icon_Job_AuthThumb"];
								Logger.Error("failed to get job thumbnail: id={0}, page={1}: {2}", Model.Id, page, result);
							}
						});
				}
			});
		}

		/// <summary>
		/// Reports true only when the service call succeeds, the reply contains the IsExist key,
		/// and that key holds true. Any failed call or missing key gives false.
		/// </summary>
		public void IsExistThumbnail(uint jobId, uint memberId, uint pageNo, Action<bool> completed)
		{
			var input = new PropDict();

			input.Add("JobId", jobId);
			input.Add("MemberId", memberId);
			input.Add("PageNo", pageNo);

			ServiceLocator.Job.GetExistThumbnailImagePage(input, (res, p) =>
			{
				completed(res == ServiceResult.Success && p.Contains("IsExist") && p.Get<bool>("IsExist") == true);
			});
		}

		/// <summary>
		/// Re-raises the helper's change under the same property name, so the view sees
		/// model-driven changes as changes on this view model.
		/// </summary>
		private void JobPropsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			OnPropertyChanged(e.PropertyName);
		}

		/// <summary>
		/// Read from the current international preference on each get; the property raises no
		/// notification of its own when the unit changes.
		/// </summary>
		public string UnitLabelText { get { return InternationalPreference.Current.CurrentUnit; } }

		/// <summary>
		/// 名前機能に保存するDictionary
		/// </summary>
		public PropDict TreeExpanderStatus
		{
			// Reads and writes Model.AdvancedTreeInfo directly, with no change notification.
			get { return Model.AdvancedTreeInfo; }
			set { Model.AdvancedTreeInfo = value; }
		}

		/// <summary>
		/// 名前機能に保存するTreeItem
		/// </summary>
		public string SelectedTreeItem
		{
			get { return JobPropsBaseModel.SelectedTreeItem; }
			set { JobPropsBaseModel.SelectedTreeItem = value; }
		}

		/// <summary>
		/// サムネイル表示用のデータ
		/// </summary>
		public BitmapImage Image
		{
			// The setter raises Image change notification on every assignment, including when the
			// same value is set again.
			get { return _image; }
			set
			{
				_image = value;
				OnPropertyChanged("Image");
			}
		}

		/// <summary>
		/// jobpropパネル左カラムのWidth
		/// </summary>
		public double JobPropsSelectorWidth
		{
			// Stored in AppSettings.Current rather than in the model, so the width is shared by
			// every dialog that reads that setting.
			get { return AppSettings.Current.JobPropsSelectorWidth; }
			set { AppSettings.Current.JobPropsSelectorWidth = value; }
		}

		/// <summary>
		/// 特殊ページ一括設定表示
		/// 特殊ページ毎設定表示
		/// </summary>
		public Visibility IsSpecialPagesViewVisibled
		{
			// Driver and DropUtility settings hide the special-pages views; every other option
			// kind shows them.
			get
			{
				var kind = Model.OptionKind;
				if (kind == PrintOptionKind.Driver || kind == PrintOptionKind.DropUtility)
				{
					return Visibility.Collapsed;
				}

				return Visibility.Visible;
			}
		}

		/// <summary>
		/// Each Visible property below has an Invisible twin that returns the opposite value for
		/// the same option kind. Here only Template shows the queue view, and Template hides
		/// QueuePropInvisible.
		/// </summary>
		public Visibility QueuePropVisible
		{
			get
			{
				var result = Visibility.Visible;

				var kind = Model.OptionKind;
				if (kind != PrintOptionKind.Template)
				{
					result = Visibility.Collapsed;
				}

				return result;
			}
		}

		public Visibility QueuePropInvisible
		{
			get
			{
				var result = Visibility.Visible;

				var kind = Model.OptionKind;
				if (kind == PrintOptionKind.Template)
				{
					result = Visibility.Collapsed;
				}

				return result;
			}
		}

		/// <summary>
		/// Visible for Template, Driver and DropUtility; collapsed for every other option kind.
		/// </summary>
		public Visibility QueueDriverDropVisible
		{
			get
			{
				var result = Visibility.Visible;

				var kind = Model.OptionKind;
				if (
					kind != PrintOptionKind.Template &&
					kind != PrintOptionKind.Driver &&
					kind != PrintOptionKind.DropUtility)
				{
					result = Visibility.Collapsed;
				}

				return result;
			}
		}

		/// <summary>
		/// Exact complement of QueueDriverDropVisible: collapsed for Template, Driver and
		/// DropUtility.
		/// </summary>
		public Visibility QueueDriverDropInvisible
		{
			get
			{
				var result = Visibility.Visible;

				var kind = Model.OptionKind;
				if (
					kind == PrintOptionKind.Template ||
					kind == PrintOptionKind.Driver ||
					kind == PrintOptionKind.DropUtility)
				{
					result = Visibility.Collapsed;
				}

				return result;
			}
		}

		/// <summary>
		/// Visible only when the option kind is Driver.
		/// </summary>
		public Visibility DriverVisible
		{
			get
			{
				var result = Visibility.Visible;

				var kind = Model.OptionKind;
				if (kind != PrintOptionKind.Driver)
				{
					result = Visibility.Collapsed;
				}

				return result;
			}
		}

		public Visibility DriverInvisible
		{
			get
			{
				var result = Visibility.Visible;

				var kind = Model.OptionKind;
				if (kind == PrintOptionKind.Driver)
				{
					result = Visibility.Collapsed;
				}

				return result;
			}
		}

		/// <summary>
		/// Visible for Driver and DropUtility, and collapsed otherwise, which makes it the reverse
		/// of IsSpecialPagesViewVisibled.
		/// </summary>
		public Visibility DriverDropVisible
		{
			get
			{
				var result = Visibility.Visible;

				var kind = Model.OptionKind;
				if (kind != PrintOptionKind.Driver &&
					kind != PrintOptionKind.DropUtility)
				{
					result = Visibility.Collapsed;
				}

				return result;
			}
		}

		public Visibility DriverDropInvisible
		{
			get
			{
				var result = Visibility.Visible;

				var kind = Model.OptionKind;
				if (kind == PrintOptionKind.Driver ||
					kind == PrintOptionKind.DropUtility)
				{
					result = Visibility.Collapsed;
				}

				return result;
			}
		}

		/// <summary>
		/// Visible only for DropUtility; DropUtilityInvisible returns the reverse.
		/// </summary>
		public Visibility DropUtilityVisible
		{
			get
			{
				var result = Visibility.Visible;

				var kind = Model.OptionKind;
				if (kind != PrintOptionKind.DropUtility)
				{
					result = Visibility.Collapsed;
				}

				return result;
			}
		}

		public Visibility DropUtilityInvisible
		{
			get
			{
				var result = Visibility.Visible;

				var kind = Model.OptionKind;
				if (kind == PrintOptionKind.DropUtility)
				{
					result = Visibility.Collapsed;
				}

				return result;
			}
		}

		#region Command

		private EditCommandImpl _editCmd;
		private DeleteAllCommandImpl _deleteAllCmd;
		private DeleteCommandImpl _deleteCmd;
		/// <summary>
		/// The summary edit command is typed to this view model, so it can reach the model and
		/// summary items directly.
		/// </summary>
		private ActiveCommandBase<JobPropsViewModel> _summaryEditCommand;

		#endregion   // Command
	}
}
