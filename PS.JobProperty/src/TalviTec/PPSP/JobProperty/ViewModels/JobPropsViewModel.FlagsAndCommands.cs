using System.Windows;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands;
using TalviTec.PPSP.Services;
using System.Windows.Input;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// The view model for <see cref="JobPropertyDialog"/>.
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Properties
        // 201501 Update Start
        /// <summary>
        /// Gets a configuration value to show or not show [Other Roller], which shows as "Other". Read Only.
        /// </summary>
        /// <value>If [Other Roller], which uses configuration and shows as "Other", is available.</value>
        public Visibility RshrInvisible
        {
            // This indexes the first device entry directly, so DeviceInfo.Items must hold at least
            // one entry whenever the binding reads this. An empty list throws here. Only that
            // first entry decides the result.
            get
            {
                // 201501 Add Start
                if (!DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
                // 201501 Add End
            }
        }
        // 201501 Update End

        /// <summary>
        /// Gets a configuration value to show or not show the items that are hidden on a touch device. Read Only.
        /// </summary>
        /// <value>Visible unless the pointing device is a touch device.</value>
        public Visibility TouchInvisible
        {
            get
            {
                // Only the Yes value of PointingDeviceType hides these items. Any other value,
                // including one added to the enum later, keeps them visible.
                return SystemConfiguration.Current.PointingDevice != PointingDeviceType.Yes ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        
		#region Context Help and Margins
		/// <summary>
        /// Gets a configuration value to show or not show context help section. Read Only.
        /// </summary>
        /// <value>If show context help section is available.</value>
        public Visibility IsContextHelpVisible
        {
            // The checks run in order and the first match wins: a touch device hides the help,
            // then a job sourced from an input file hides it, and only then is the model-wide
            // availability flag consulted. All three must pass for the help to show.
            get
            {
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Yes)
                {
                    return Visibility.Collapsed;
                }

                // This reads Model, so the getter needs a model already assigned. The touch check
                // above does not touch the model and can return before this line.
                if (Model.DataType == CommonInfoEnum.COMM_INPUT_FILE)
                {
                    return Visibility.Collapsed;
                }
            
                if (!JobPropsBaseModel.ContextHelpAvailable)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        // add 2016-07-29
        public Thickness LayoutRootMargin
        {
            // When IsNinth is set, the negative left and right margins of -12 widen the layout
            // root by 24 in total beyond its container. FrameMargin adds the same 12 back on each
            // side, so change the two values together.
            get
            {
                return IsNinth ? new Thickness(-12, 2, -12, 0) : new Thickness(0);
            }
        }

        /// <summary>
        /// FrameMargin pairs with LayoutRootMargin: when IsNinth is set the root is pulled out by
        /// 12 on the left and right, and the frame pushes back in by 12, so the two offsets cancel
        /// sideways and the content keeps its width. When IsNinth is clear the root has no margin
        /// and the frame only gets an 8 top gap.
        /// </summary>
        public Thickness FrameMargin
        {
            get
            {
                return IsNinth ? new Thickness(12, 4, 12, 0) : new Thickness(0, 8, 0, 0);
            }
        }
        
        #endregion
        // 201501 Add End

		#region Local Data Mode
        // 201412 Add Start
        public bool IsLocalDataMode
        {
            // No storage of its own: the value lives on the model, so every other view model over
            // the same model sees the change. The mock visibility properties and read-only state
            // depend on this value, yet the setter raises no change notification for them here.
            get { return this.Model.IsLocalDataMode; }
            set { this.Model.IsLocalDataMode = value; }
        }

        // 201501 Update Start
        // 201412 Update Start
        public bool IsSelectResourceTextReadOnly
        {
            get 
            {
                // Read-only is the exact complement of the editable case: the text can be edited
                // only when OptionKind is Driver or DropUtility, ServiceLocator.Standalone is true
                // and local data mode is off. Every other combination locks the text.
                return (this.Model.OptionKind != PrintOptionKind.Driver && this.Model.OptionKind != PrintOptionKind.DropUtility) || (!ServiceLocator.Standalone || this.IsLocalDataMode);
                
            }
        }

        /// <summary>
        /// IsClientUIMockInvisible and IsClientUIMockVisible always return opposite values for the
        /// same state, so exactly one of the two element groups is shown. If the branch conditions
        /// are edited, keep the two getters mirrored.
        /// </summary>
        public Visibility IsClientUIMockInvisible
        {
            get
            {
                // The same test decides IsSelectResourceTextReadOnly. Only Driver or DropUtility
                // in standalone mode with local data mode off switches the mock group on.
                if (this.Model.OptionKind == PrintOptionKind.Driver || this.Model.OptionKind == PrintOptionKind.DropUtility)
                {
                    if (!ServiceLocator.Standalone || this.IsLocalDataMode)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// IsClientUIMockVisible is Visible in exactly one case: OptionKind is Driver or
        /// DropUtility, ServiceLocator.Standalone is true and IsLocalDataMode is false. That is the
        /// same case in which the resource text is editable.
        /// </summary>
        public Visibility IsClientUIMockVisible
        {
            get
            {
                if (this.Model.OptionKind == PrintOptionKind.Driver || this.Model.OptionKind == PrintOptionKind.DropUtility)
                {
                    if (!ServiceLocator.Standalone || this.IsLocalDataMode)
                    {
                        return Visibility.Collapsed;
                    }
                    else
                    {
                        return Visibility.Visible;
                    }
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        // 201412 Update End
        // 201501 Update End
        // 201412 Add End
		#endregion
        
        #region LAYOUT PAGE

        /// <summary>
        /// Gets an object that represents <see cref="PhotoTextEnum.Photo"/>.
        /// </summary>
        /// <value>A <see cref="PhotoTextEnum.Photo"/> object.</value>
        public PhotoTextEnum ForPhoto
        {
            // These constant getters expose the enum values as bindable properties, so the view
            // can pass a specific value such as a command parameter or comparison value through a
            // binding path.
            get { return PhotoTextEnum.Photo; }
        }

        /// <summary>
        /// Gets an object that represents <see cref="PhotoTextEnum.Text"/>.
        /// </summary>
        /// <value>A <see cref="PhotoTextEnum.Text"/> object.</value>
        public PhotoTextEnum ForText
        {
            get { return PhotoTextEnum.Text; }
        }

        #endregion LAYOUT PAGE


        #region PAPER/TRAY PAGE

        /// <summary>
        /// Gets an object that represents <see cref="PaperTrayEnum.Normal"/>.
        /// </summary>
        /// <value>A <see cref="PaperTrayEnum.Normal"/> object.</value>
        public PaperTrayEnum ForNormal
        {
            get { return PaperTrayEnum.Normal; }
        }

        /// <summary>
        /// Gets an object that represents <see cref="PaperTrayEnum.InsertBefore"/>.
        /// </summary>
        /// <value>A <see cref="PaperTrayEnum.InsertBefore"/> object.</value>
        public PaperTrayEnum ForInsertBefore
        {
            get { return PaperTrayEnum.InsertBefore; }
        }

        /// <summary>
        /// Gets an object that represents <see cref="PaperTrayEnum.InsertAfter"/>.
        /// </summary>
        /// <value>A <see cref="PaperTrayEnum.InsertAfter"/> object.</value>
        public PaperTrayEnum ForInsertAfter
        {
            get { return PaperTrayEnum.InsertAfter; }
        }

        /// <summary>
        /// Gets an object that represents <see cref="PaperTrayEnum.Separators"/>.
        /// </summary>
        /// <value>A <see cref="PaperTrayEnum.Separators"/> object.</value>
        public PaperTrayEnum ForSeparators
        {
            get { return PaperTrayEnum.Separators; }
        }

        /// <summary>
        /// Gets an object that represents <see cref="PaperTrayEnum.FrontCover"/>.
        /// </summary>
        /// <value>A <see cref="PaperTrayEnum.FrontCover"/> object.</value>
        public PaperTrayEnum ForFrontCover
        {
            get { return PaperTrayEnum.FrontCover; }
        }

        /// <summary>
        /// Gets an object that represents <see cref="PaperTrayEnum.BackCover"/>.
        /// </summary>
        /// <value>A <see cref="PaperTrayEnum.BackCover"/> object.</value>
        public PaperTrayEnum ForBackCover
        {
            get { return PaperTrayEnum.BackCover; }
        }

        /// <summary>
        /// Gets an object that represents <see cref="PaperTrayEnum.SlipSheet"/>.
        /// </summary>
        /// <value>A <see cref="PaperTrayEnum.SlipSheet"/> object.</value>
        public PaperTrayEnum ForSlipSheet
        {
            get { return PaperTrayEnum.SlipSheet; }
        }

        /// <summary>
        /// Gets an object that represents <see cref="PaperTrayEnum.ExceptionPage"/>.
        /// </summary>
        /// <value>A <see cref="PaperTrayEnum.ExceptionPage"/> object.</value>
        public PaperTrayEnum ForExceptionPage
        {
            get { return PaperTrayEnum.ExceptionPage; }
        }

        // 201412 Add Start for 1st Tray
        /// <summary>
        /// Gets an object that represents 1st Tray
        /// </summary>
        public PaperTrayEnum ForFirstTray
        {
            get { return PaperTrayEnum.FirstTray; }
        }
        // 201412 Add End for 1st Tray

        // 2015/3/5  画紙トレイ設定の一部が正しく表示されない問題 START
        /// <summary>
        /// Gets an object that represents <see cref="PaperTrayEnum.PrintCoverPage"/>.
        /// </summary>
        public PaperTrayEnum ForCoverPageTray
        {
            get { return PaperTrayEnum.PrintCoverPage; }
        }
        // 2015/3/5  画紙トレイ設定の一部が正しく表示されない問題 END

        #endregion PAPER/TRAY PAGE


        #region Special Pages

        /// <summary>
        /// Gets an object that represents <see cref="SpecialPageTypeEnum.TYPE_FRONTCOVER"/>.
        /// </summary>
        /// <value>A <see cref="SpecialPageTypeEnum.TYPE_FRONTCOVER"/> object.</value>
        public SpecialPageTypeEnum FrontCoverType
        {
            get { return SpecialPageTypeEnum.TYPE_FRONTCOVER; }
        }

        /// <summary>
        /// Gets an object that represents <see cref="SpecialPageTypeEnum.TYPE_BACKCOVER"/>.
        /// </summary>
        /// <value>A <see cref="SpecialPageTypeEnum.TYPE_BACKCOVER"/> object.</value>
        public SpecialPageTypeEnum BackCoverType
        {
            get { return SpecialPageTypeEnum.TYPE_BACKCOVER; }
        }

        /// <summary>
        /// Gets an object that represents <see cref="SpecialPageTypeEnum.TYPE_INSERTS"/>.
        /// </summary>
        /// <value>A <see cref="SpecialPageTypeEnum.TYPE_INSERTS"/> object.</value>
        public SpecialPageTypeEnum InsertsType
        {
            get { return SpecialPageTypeEnum.TYPE_INSERTS; }
        }

        /// <summary>
        /// Gets an object that represents <see cref="SpecialPageTypeEnum.TYPE_EXCEPTIONS"/>.
        /// </summary>
        /// <value>A <see cref="SpecialPageTypeEnum.TYPE_EXCEPTIONS"/> object.</value>
        public SpecialPageTypeEnum ExceptionsType
        {
            get { return SpecialPageTypeEnum.TYPE_EXCEPTIONS; }
        }

        /// <summary>
        /// Gets an object that represents <see cref="SpecialPageTypeEnum.TYPE_REPEAT"/>.
        /// </summary>
        public SpecialPageTypeEnum RepeatType
        {
            get { return SpecialPageTypeEnum.TYPE_REPEAT; }
        }

        #endregion Special Pages

        #region MySettings

        /// <summary>
        /// Gets a command to add the control you selected in the view to MySettings.
        /// </summary>
        /// <value>A command to add the control you selected in the view to MySettings.</value>
        public ICommand AddControlToMySettingsCommand
        {
            // Created on first read and then cached, so every binding shares one command instance.
            // The same ?? pattern is used by all the command properties below. Without the cache,
            // each binding read would construct a new command.
            get { return _addControlToMySettingsCommand ?? (_addControlToMySettingsCommand = new SelectControlsOfMySettings(this)); }
        }

        /// <summary>
        /// Gets an altered visibility of MySettings string button pane.
        /// </summary>
        /// <value>An altered visibility of MySettings string button pane.</value>
        /// <remarks>The visibility of MySettings string button pane is altered by window size.</remarks>
        public Visibility MySettingStrButtonVisibility
        {
            // MySettingStrButtonVisibility and MySettingIconButtonVisibility are always opposite,
            // so exactly one of the two MySettings button panes is visible for a given IsNinth.
            get { return IsNinth ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// Gets an altered visibility of MySettings icon button pane.
        /// </summary>
        /// <value>An altered visibility of MySettings icon button pane.</value>
        /// <remarks>The visibility of MySettings icon button pane is altered by window size.</remarks>
        public Visibility MySettingIconButtonVisibility
        {
            get { return IsNinth ? Visibility.Visible : Visibility.Collapsed; }
        }
        #endregion MySettings

        #endregion Properties

        #region Commands

        // Start 2014/07/09 Added Commands.
        /// <summary>
        /// Gets a command that sets the selected resource to the model.
        /// </summary>
        /// <value>A command that sets the selected resource to the model.</value>
        /// <remarks>The execution and can-execute logic is implemented in <see cref="ResourceSetCommand"/>.</remarks>
        public ICommand ResourceSetCommand
        {
            // Following the s_DlgProc code.
            get { return _resourceSetCommand ?? (_resourceSetCommand = new ResourceSetCommand(this)); }
        }

        /// <summary>
        /// Gets a command that manages LCDS.
        /// </summary>
        /// <value>A command that manages LCDS.</value>
        public ICommand LcdsRscCommand
        {
            get { return _lcdsRscCommand ?? (_lcdsRscCommand = new LcdsRscCommand(this)); }
        }

        /// <summary>
        /// Gets a command that manages LCDS.
        /// </summary>
        /// <value>A command that manages LCDS.</value>
        public ICommand LcdsJdlCommand
        {
            get { return _lcdsJdlCommand ?? (_lcdsJdlCommand = new LcdsJdlCommand(this)); }
        }

        /// <summary>
        /// Gets a command that manages LCDS.
        /// </summary>
        /// <value>A command that manages LCDS.</value>
        public ICommand LcdsJdeCommand
        {
            get { return _lcdsJdeCommand ?? (_lcdsJdeCommand = new LcdsJdeCommand(this)); }
        }

        /// <summary>
        /// Gets a command that opens rears page to show the device customization or deal with message levels.
        /// </summary>
        /// <value>A command that opens rears page to show the device customization or deal with message levels.</value>
        /// <remarks>Since it takes time to change display language, the command is used to do so.</remarks>
        public ICommand MoreInfoCommand
        {
            get { return _moreInfoCommand ?? (_moreInfoCommand = new MoreInfoCommand(this)); }
        }

        /// <summary>
        /// Gets a command that edits the auto-select tray setting.
        /// </summary>
        /// <value>A command that edits the auto-select tray setting.</value>
        public ICommand AutoSelectTrayEditCommand
        {
            get { return _autoSelectTrayEditCommand ?? (_autoSelectTrayEditCommand = new AutoSelectTrayEditCommand(this)); }
            
        }

        /// <summary>
        /// Gets a command that specifies and edits a special page
        /// </summary>
        /// <value>
        /// A command that opens/shows 'Manage Special Page' dialog.
        /// </value>
        /// <remarks>Since it takes time to change display language, the command is used to do so.
        /// <para>The type of special page is added as a parameter.</para></remarks>
        public AddSpecialPageCommandImpl AddSpecialPageCommand
        {
            // This is exposed as the concrete type rather than ICommand, so bindings can reach
            // members beyond ICommand. The special page type arrives as the command parameter; the
            // Special Pages properties above supply those values.
            get { return _addSpecialPageCommand ?? (_addSpecialPageCommand = new AddSpecialPageCommandImpl(this)); }
            
        }

        /// <summary>
        /// Gets a command that opens text adjustment dialog.
        /// </summary>
        /// <value>A command that open text adjustment dialog.</value>
        public ICommand UserAdjustmentCommand
        {
            get { return userAdjustmentCommand ?? (userAdjustmentCommand = new UserAdjustmentCommand(this)); }
        }

        /// <summary>
        /// Gets a command that opens text font adjustment dialog.
        /// </summary>
        /// <value>A command that open text font adjustment dialog.</value>
        public ICommand UserAdjustmentFontCommand
        {
            get { return userAdjustmentFontCommand ?? (userAdjustmentFontCommand = new UserAdjustmentFontCommand(this)); }
        }

        // 201501 Add Start
        /// <summary>
        /// Gets a command that opens text adjustment dialog if text type is Edit.
        /// </summary>
        /// <value>A command that open text adjustment dialog if text type is Edit.</value>
        public ICommand UserAdjustEditCommand
        {
            get { return _userAdjustEditCommand ?? (_userAdjustEditCommand = new UserAdjustEditCommand(this)); }
        }

        /// <summary>
        /// Gets a command that opens text font adjustment dialog if text type is Edit.
        /// </summary>
        /// <value>A command that open text font adjustment dialog if text type is Edit.</value>
        public ICommand UserAdjustFontEditCommand
        {
            get { return _userAdjustFontEditCommand ?? (_userAdjustFontEditCommand = new UserAdjustFontEditCommand(this)); }
        }
        // 201501 Add End

        /// <summary>
        /// Gets a command that opens density adjustment dialog.
        /// </summary>
        /// <value>A command that open density adjustment dialog.</value>
        public ICommand DensityAdjustmentCommand
        {
            get { return densityAdjustmentCommand ?? (densityAdjustmentCommand = new DensityAdjustmentCommand(this)); }
        }

        /// <summary>
        /// Gets a command that opens density adjustment font dialog.
        /// </summary>
        /// <value>A command that open density font adjustment dialog.</value>
        public ICommand DensityAdjustmentFontCommand
        {
            get { return densityAdjustmentFontCommand ?? (densityAdjustmentFontCommand = new DensityAdjustmentFontCommand(this)); }
        }

        // 201501 Add Start
        /// <summary>
        /// Gets a command that opens density adjustment dialog if density type is Edit.
        /// </summary>
        /// <value>A command that open density adjustment dialog if density type is Edit.</value>
        public ICommand DensityAdjustEditCommand
        {
            get { return _densityAdjustEditCommand ?? (_densityAdjustEditCommand = new DensityAdjustEditCommand(this)); }
        }

        /// <summary>
        /// Gets a command that opens density adjustment font dialog if density type is Edit.
        /// </summary>
        /// <value>A command that open density font adjustment dialog if density type is Edit.</value>
        public ICommand DensityAdjustFontEditCommand
        {
            get { return _densityAdjustFontEditCommand ?? (_densityAdjustFontEditCommand = new DensityAdjustFontEditCommand(this)); }
        }
        // 201501 Add End

        /// <summary>
        /// Gets a command that opens specify colors dialog on Clear Coat Type.
        /// </summary>
        public ICommand ClearCoatTypeSpecifiedColorsCommand
        {
            get { return clearCoatTypeSpecifiedColorsCommand ?? (clearCoatTypeSpecifiedColorsCommand = new ClearCoatTypeSpecifiedColorsCommand(this)); }
        }

        /// <summary>
        /// Gets a command that opens spot color dialog on 1 Color.
        /// </summary>
        public ICommand ClearCoatTypeSpotColorCommand
        {
            get { return cearCoatTypeSpotColorCommand ?? (cearCoatTypeSpotColorCommand = new ClearCoatTypeSpotColorCommand(this)); }
        }

        // add 2016-07-28 convert for color picker
        /// <summary>
        /// Gets a command that manages color replacement.
        /// </summary>
        /// <value>A command that manages the color replacement.</value>
        public ICommand ColorReplaceCommand
        {
            get { return _colorReplaceCommand ?? (_colorReplaceCommand = new ColorReplaceCommand(this)); }
        }

        /// <summary>
        /// Gets a command that manages color replacement.
        /// </summary>
        /// <value>A command that manages the color replacement.</value>
        public ICommand ColorReplaceEditCommand
        {
            get { return _colorReplaceEditCommand ?? (_colorReplaceEditCommand = new ColorReplaceEditCommand(this)); }
        }

        /// <summary>
        /// Gets a command that manages CMYK profile profile setting.
        /// </summary>
        /// <value>A command that manages the CMYK profile.</value>
        public ICommand CmsProfileCommand
        {
            get { return _cmsProfileCommand ?? (_cmsProfileCommand = new CmsProfileCommand(this)); }
        }

        /// <summary>
        /// Gets a command that manages the spot color of the color print simulation.
        /// </summary>
        /// <value>A command that manages the spot color of the color print simulation.</value>
        public BothColorPrintSimulationsSpotColorCommand BothColorPrintSimulationSpotColorCommand
        {
            get
            {
                // Like the four two-color commands below, this is typed as the concrete class
                // rather than ICommand, so callers can use members of that class.
                return bothColorPrintSimulationSpotColorCommand ?? (bothColorPrintSimulationSpotColorCommand = new BothColorPrintSimulationsSpotColorCommand(this));
            }
        }

        /// <summary>
        /// Gets a command that manages the two color print simulation.
        /// </summary>
        /// <value>A command that manages the two color print simulation.</value>
        public TwoColorPrintSimulationCommand TwoColorPrintSimulationCommandC
        {
            // Unlike the other commands, the four two-color simulation commands (C, M, Y, K) are
            // built without a reference to this view model. Each channel gets its own cached
            // instance, so any state held by one channel does not leak into another.
            get { return twoColorPrintSimulationCommandC ?? (twoColorPrintSimulationCommandC = new TwoColorPrintSimulationCommand()); }
        }

        public TwoColorPrintSimulationCommand TwoColorPrintSimulationCommandM
        {
            get { return twoColorPrintSimulationCommandM ?? (twoColorPrintSimulationCommandM = new TwoColorPrintSimulationCommand()); }
        }

        public TwoColorPrintSimulationCommand TwoColorPrintSimulationCommandY
        {
            get { return twoColorPrintSimulationCommandY ?? (twoColorPrintSimulationCommandY = new TwoColorPrintSimulationCommand()); }
        }

        public TwoColorPrintSimulationCommand TwoColorPrintSimulationCommandK
        {
            get { return twoColorPrintSimulationCommandK ?? (twoColorPrintSimulationCommandK = new TwoColorPrintSimulationCommand()); }
        }

        /// <summary>
        /// Gets a command that opens tray settings dialog.
        /// </summary>
        public ICommand PaperTrayCommand
        {
            get { return paperTrayCommand ?? (paperTrayCommand = new PaperTrayCommand(this)); }
        }

        /// <summary>
        /// Gets a command that opens trapping setting dialog.
        /// </summary>
        public ICommand TrappingSettingCommand
        {
            get { return trappingSettingCommand ?? (trappingSettingCommand = new TrappingSettingCommand(this)); }
        }

        /// <summary>
        /// Gets a command that opens pagination setting dialog.
        /// </summary>
        public ICommand PaginationSettingCommand
        {
            get { return paginationSettingCommand ?? (paginationSettingCommand = new PaginationSettingCommand(this)); }
        }

        /// <summary>
        /// Gets a command that imposition setting file dialog.
        /// </summary>
        public ICommand ImpositionSettingsFileCommand
        {
            get { return impositionSettingsFileCommand ?? (impositionSettingsFileCommand = new ImpositionSettingsFileCommand(this)); }
        }

        /// <summary>
        /// Gets a command that image imposition setting dialog.
        /// </summary>
        public ICommand ImpositionSettingsCommand
        {
            get { return impositionSettingsCommand ?? (impositionSettingsCommand = new ImpositionSettingsCommand(this)); }
        }

        /// <summary>
        /// Gets a command that imposition setting file edit dialog.
        /// </summary>
        public ICommand ImpositionSettingsFileEditCommand
        {
            get { return impositionSettingsFileEditCommand ?? (impositionSettingsFileEditCommand = new ImpositionSettingsFileEditCommand(this)); }
        }

        /// <summary>
        /// Gets a command that opens the memo text dialog.
        /// </summary>
        public ICommand OptionMemoCommand
        {
            get { return optionMemoCommand ?? (optionMemoCommand = new OptionMemoCommand(this)); }
        }

        /// <summary>
        /// Gets a command that opens the custom memo text dialog.
        /// </summary>
        public ICommand CustomMemoCommand
        {
            get { return customMemoCommand ?? (customMemoCommand = new CustomMemoCommand(this)); }
        }

        public ICommand ColorPatchCommand
        {
            get { return colorPatchCommand ?? (colorPatchCommand = new ColorPatchCommand(this)); }
        }

        // Start 2014/09/26
        /// <summary>
        /// Gets a command that manages form.
        /// </summary>
        /// <value>A command that manages the Form.</value>
        public ICommand FormCommand
        {
            get { return _formCommand ?? (_formCommand = new FormCommand(this)); }
        }

        /// <summary>
        /// Gets a command that manages watermark.
        /// </summary>
        /// <value>A command that manages the WatermarkCommand.</value>
        public ICommand WatermarkCommand
        {
            get { return _watermarkCommand ?? (_watermarkCommand = new WatermarkCommand(this)); }
        }

        public ICommand LayoutFormCommand
        {
            get { return _layoutformCommand ?? (_layoutformCommand = new LayoutFormCommand(this)); }
        }

        public ICommand LayoutPaginationSettingCommand
        {
            get { return _layoutpaginationSettingCommand ?? (_layoutpaginationSettingCommand = new LayoutPaginationSettingCommand(this)); }
        }

        public ICommand LayoutWatermarkCommand
        {
            get { return _layoutwatermarkCommand ?? (_layoutwatermarkCommand = new LayoutWatermarkCommand(this)); }
        }

        /// <summary>
        /// Gets a command that opens edit dialog of CMYK profile.
        /// </summary>
        /// <value>A command that manages the CMYK profile.</value>
        public ICommand EditCmykProfileCommand
        {
            get { return editCmykProfileCommand ?? (editCmykProfileCommand = new EditCmykProfileCommand(this)); }
        }

        /// <summary>
        /// Gets a command that manages CMYK profile profile setting.
        /// </summary>
        /// <value>A command that manages the CMYK profile.</value>
        public ICommand CmykProfileEnvCommand
        {
            get { return _cmykProfileEnvCommand ?? (_cmykProfileEnvCommand = new CmykProfileEnvCommand(this)); }
        }

        /// <summary>
        /// Gets a command that opens edit dialog of Device-link.
        /// </summary>
        /// <value>A command that manages the Device-link.</value>
        public ICommand EditDeviceLinkCommand
        {
            get { return editDeviceLinkCommand ?? (editDeviceLinkCommand = new EditDeviceLinkCommand(this)); }
        }

        public ICommand EditBackSideDeviceLinkCommand
        {
            get { return _editBackSideDeviceLinkCommand ?? (_editBackSideDeviceLinkCommand = new EditBackSideDeviceLinkCommand(this)); }
        }

        /// <summary>
        /// Gets a command that manages RGB image profile setting.
        /// </summary>
        /// <value>A command that manages the RGB image profile.</value>
        public ICommand EditRgbImageCommand
        {
            get { return editRgbImageCommand ?? (editRgbImageCommand = new EditRgbImageCommand(this)); }
        }
        
        /// <summary>
        /// Gets a command that opens edit dialog of rendering profile.
        /// </summary>
        /// <value>A command that manages the rendering profile.</value>
        public ICommand EditRenderingProfileCommand
        {
            get { return editRenderingProfileCommand ?? (editRenderingProfileCommand = new EditRenderingProfileCommand(this)); }
        }

        public ICommand EditBackSideRenderingProfileCommand
        {
            get { return _editBackSideRenderingProfileCommand ?? (_editBackSideRenderingProfileCommand = new EditBackSideRenderingProfileCommand(this)); }
        }

        /// <summary>
        /// Gets a command that select Photo Calibration.
        /// </summary>
        /// <value>A command that select Photo Calibration.</value>
        public PhotoCalibSelectCommand PhotoCalibSelectCommand
        {
            // Created lazily and cached like the rest. Its concrete type is exposed so bindings
            // can reach members beyond ICommand.
            get { return _photoCalibSelectCommand ?? (_photoCalibSelectCommand = new PhotoCalibSelectCommand(this)); }
        }
        // End 2014/09/26
        // End 2014/07/09 Added Commands.

        #endregion Commands

    }
}
