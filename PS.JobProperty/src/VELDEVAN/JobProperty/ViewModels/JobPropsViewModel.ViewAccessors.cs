using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media.Imaging;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels.Commands;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.ViewModels
{
    /// <summary>
    /// Members that the other pieces, views, commands and factories call on the job property view
    /// model and that no piece held: the job's identity and names, the message area, the
    /// thumbnail, the tree state, and the accessors of the commands whose fields the pieces keep.
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Job

        public uint Id => Model.Id;

        public string Name
        {
            get { return Model.Name; }
            set { Model.Name = value; }
        }

        public string FavoriteName => Model.FavoriteName;

        /// <summary>The name of a template is kept as its job name.</summary>
        public string TemplateName => Model.Name;

        public bool IsOptionTemplate => Model.OptionKind == PrintOptionKind.Template;

        public bool IsLocalDataMode
        {
            get { return Model.IsLocalDataMode; }
            set { Model.IsLocalDataMode = value; }
        }

        public string UnitLabelText => InternationalPreference.Current.CurrentUnit;

        public string RipMode
        {
            get { return Model.RipMode; }
            set { Model.RipMode = value; }
        }

        [DependentProperty(nameof(RipMode))]
        public bool IsRipModeAppeEnabled => RipMode == ((uint)CommonInfoEnum.COMM_RIP_MODE.APPE).ToString();

        public bool AutoJobSave => Model.AutoJobSave;

        public string AutoJobSaveFolder
        {
            get { return Model.AutoJobSaveFolder; }
            set { Model.AutoJobSaveFolder = value; }
        }

        public bool AutoJobTransfer => Model.AutoJobTransfer;

        public string AutoJobTransferServerName
        {
            get { return Model.AutoJobTransferServerName; }
            set { Model.AutoJobTransferServerName = value; }
        }

        public uint AutoJobTransferServerType
        {
            get { return Model.AutoJobTransferServerType; }
            set { Model.AutoJobTransferServerType = value; }
        }

        private string _autoJobTransferServerDisplayName;

        /// <summary>How the chosen transfer destination is shown; the job keeps its name and type.</summary>
        public string AutoJobTransferServerDisplayName
        {
            get { return _autoJobTransferServerDisplayName; }
            set
            {
                _autoJobTransferServerDisplayName = value;
                OnPropertyChanged(nameof(AutoJobTransferServerDisplayName));
            }
        }

        /// <summary>
        /// The name the printer gives custom paper type <paramref name="customNumber"/>; empty when
        /// the printer has no such custom paper type.
        /// </summary>
        private string SetCustomPaperTypeStr(int customNumber)
        {
            var item = DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList.FirstOrDefault(i => i.Index == customNumber);
            return item == null ? string.Empty : item.Name;
        }

        #endregion

        #region Visibility by option kind

        /// <summary>
        /// Collapsed only for the driver or the drop utility in standalone mode outside local data
        /// mode, where the client's own mock screens stand in.
        /// </summary>
        public Visibility IsClientUIMockInvisible
        {
            get
            {
                if (Model.OptionKind == PrintOptionKind.Driver || Model.OptionKind == PrintOptionKind.DropUtility)
                {
                    return (!ServiceLocator.Standalone || IsLocalDataMode) ? Visibility.Visible : Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>Collapsed for the driver and the drop utility.</summary>
        public Visibility DriverDropInvisible
        {
            get
            {
                var kind = Model.OptionKind;
                return (kind == PrintOptionKind.Driver || kind == PrintOptionKind.DropUtility) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        #endregion

        #region Message area

        public Visibility PsErrorAreaVisivility =>
            Model.MessageSubAreaType == MessageSubAreaType.PsError ? Visibility.Visible : Visibility.Collapsed;

        public Visibility MoreInfoErrorAreaVisivility =>
            Model.MessageSubAreaType == MessageSubAreaType.MoreInfoError ? Visibility.Visible : Visibility.Collapsed;

        private int _messageAreaHeight;

        /// <summary>Height of the opened message area; 0 while it is folded.</summary>
        public int MessageAreaHeight => _messageAreaHeight;

        /// <summary>Opens the message area to <paramref name="height"/>, or folds it with 0.</summary>
        public void ChangeMessageAreaMode(int height)
        {
            _messageAreaHeight = height;
            OnPropertyChanged(nameof(MessageAreaHeight));
        }

        #endregion

        #region Tree state

        /// <summary>The expanded and selected items of the property tree, kept with the job.</summary>
        public PropDict TreeExpanderStatus
        {
            get { return Model.AdvancedTreeInfo; }
            set { Model.AdvancedTreeInfo = value; }
        }

        public string SelectedTreeItem
        {
            get { return JobPropsBaseModel.SelectedTreeItem; }
            set { JobPropsBaseModel.SelectedTreeItem = value; }
        }

        #endregion

        #region Thumbnail

        /// <summary>Thumbnail of the job's first page.</summary>
        public BitmapImage Image
        {
            get { return _image; }
            set
            {
                _image = value;
                OnPropertyChanged(nameof(Image));
            }
        }

        /// <summary>
        /// Shows the first page of the job: none for the driver, templates, the drop utility and
        /// history entries, a fixed icon when previews are off; a thumbnail that does not exist yet
        /// is only requested.
        /// </summary>
        private void GetThumbImageData()
        {
            if (Model.OptionKind == PrintOptionKind.Driver || Model.OptionKind == PrintOptionKind.Template || Model.OptionKind == PrintOptionKind.DropUtility
                || Model.HistoryId != 0)
            {
                Image = null;
                return;
            }
            if (!JobInfo.Current.EnablePreview)
            {
                Image = (BitmapImage)System.Windows.Application.Current.Resources["Icon_Job_MaxPreviewCountOver"];
                return;
            }
            var memberId = Model.MemberId == 0 ? 1 : Model.MemberId;
            const uint pageNo = 1;
            var page = new PropDict();
            page.Add("JobId", Model.Id);
            page.Add("MemberId", memberId);
            page.Add("PageNo", pageNo);
            ServiceLocator.Job.GetExistThumbnailImagePage(page, (res, p) =>
            {
                if (res == ServiceResult.OK && p.Contains("IsExist") && p.Get<bool>("IsExist"))
                {
                    ServiceLocator.File.GetJobThumbnailImage(Model.Id, memberId, (int)pageNo, (int)pageNo, null, (result, pageIndex, bmp) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            Image = bmp.Image;
                        }
                        else
                        {
                            Image = (BitmapImage)System.Windows.Application.Current.Resources["Icon_Job_AuthThumb"];
                            Logger.Error("failed to get job thumbnail: id={0}, page={1}: {2}", Model.Id, pageIndex, result);
                        }
                    });
                }
                else
                {
                    var input = new PropDict();
                    input.Add("JobId", Model.Id);
                    input.Add("CepId", (uint)0);
                    input.Add("MemberId", memberId);
                    input.Add("StartPage", pageNo);
                    input.Add("EndPage", pageNo);
                    ServiceLocator.Job.CreateThumbnailImage(input, (ret, created) => { });
                }
            });
        }

        /// <summary>The extra choices of the combo boxes that list more than the printer's own values.</summary>
        public ExtraComboCollction ExtraComboCollction { get; set; }

        #endregion

        #region Commands

        public BothColorPrintSimulationsSpotColorCommand BothColorPrintSimulationSpotColorCommand =>
            bothColorPrintSimulationSpotColorCommand ?? (bothColorPrintSimulationSpotColorCommand = new BothColorPrintSimulationsSpotColorCommand(this));

        public TwoColorPrintSimulationCommand TwoColorPrintSimulationCommandC => twoColorPrintSimulationCommandC;

        public TwoColorPrintSimulationCommand TwoColorPrintSimulationCommandM => twoColorPrintSimulationCommandM;

        public TwoColorPrintSimulationCommand TwoColorPrintSimulationCommandY => twoColorPrintSimulationCommandY;

        public TwoColorPrintSimulationCommand TwoColorPrintSimulationCommandK => twoColorPrintSimulationCommandK;

        public PhotoCalibSelectCommand PhotoCalibSelectCommand =>
            _photoCalibSelectCommand ?? (_photoCalibSelectCommand = new PhotoCalibSelectCommand(this));

        public TextCalibSelectCommand TextCalibSelectCommand =>
            _textCalibSelectCommand ?? (_textCalibSelectCommand = new TextCalibSelectCommand(this));

        public SpTonerCalibrationTypeFrontCommand SpTonerCalibrationTypeFrontCommand =>
            _spTonerCalibrationTypeFrontCommand ?? (_spTonerCalibrationTypeFrontCommand = new SpTonerCalibrationTypeFrontCommand(this));

        public SpTonerCalibrationTypeBackCommand SpTonerCalibrationTypeBackCommand =>
            _spTonerCalibrationTypeBackCommand ?? (_spTonerCalibrationTypeBackCommand = new SpTonerCalibrationTypeBackCommand(this));

        /// <summary>Passes every change of the model and of its dependent properties on under the same name.</summary>
        private void JobPropsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        #endregion
    }
}
