/*
 * Opens the colour replacement list dialog and builds its model from state kept here. The
 * constructors set title, size and a button set, and record the page the dialog opens from. For
 * any page other than the job property one they also capture the selected resource set;
 * SetJobPropRecSetName can set that name as well. ShowDialog with a callback and an optional name
 * picks the model and view model by PageFrom, loads the model, builds the view and preselects the
 * named item once it loads. The second constructor also keeps window size and state in step with
 * application settings.
 */
using System;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    public class ColorReplaceFactory
        : VELDEVAN.Framework.DialogFactory<ColorReplaceModel,
                ColorReplaceVM, ColorReplaceView>
    {
        /// <summary>
        /// Dialog height
        /// </summary>
        private const int DIALOG_HEIGHT = 768;

        /// <summary>
        /// Dialog width
        /// </summary>
        private const int DIALOG_WIDTH = 1024;

        /// <summary>
        /// Local data mode, profile name and type and the spot colour intent reach the model only
        /// when PageFrom is JOBPROPERTY.
        /// </summary>
        private bool _isLocalDataMode;
        private int _spotColorCorrectionIntent;
        public WHERE_FROM_ENUM PageFrom { get; set; }
        public ColorReplaceFactory() : this(WHERE_FROM_ENUM.OTHER)
        {
        }

        /// <summary>
        /// Default resource set name; it stays in use when the factory is built for JOBPROPERTY and
        /// SetJobPropRecSetName is never called.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";
        private string _profileName = "";
        private string _profileType = "";
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorReplaceFactory"/> class.
        /// </summary>
        public ColorReplaceFactory(WHERE_FROM_ENUM showFromPage) : base()
        {
            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.colorReplaceManager_title;
            this.Width = DIALOG_WIDTH;
            this.Height = DIALOG_HEIGHT;
            this.PageFrom = showFromPage;
            // Button set: 9 for the job property page, 32 for any other page.
            if (PageFrom == WHERE_FROM_ENUM.JOBPROPERTY)
            {
                this.Buttons = 9;
            }
            else
            {
                this.Buttons = 32;
            }
            // For other pages the resource set selected at construction time is stored; job
            // property callers supply it later through SetJobPropRecSetName.
            if (this.PageFrom != WHERE_FROM_ENUM.JOBPROPERTY)
            {
                SetJobPropRecSetName(VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            }            
            
        }

        public ColorReplaceFactory(WHERE_FROM_ENUM showFromPage, bool isLocalDataMode, string profileName = "", string profileType = "", int spotColorCorrectionIntent = 0) : base()
        {
            _strRecSetName = "SYSTEM_DEFAULT";
            _profileName = "";
            _profileType = "";
            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.colorReplaceManager_title;
            // Size and maximized state come from application settings instead of the fixed
            // constants, and the two handlers below write changes back, so the next dialog opens
            // as the last one was left.
            this.Width = AppSettings.Current.ResourceSelectionWindowWidth;
            this.Height = AppSettings.Current.ResourceSelectionWindowHeight;
            this.WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? WindowState.Maximized : WindowState.Normal;
            SizeChanged += OnDialogSizeChanged;
            WindowStateChanged += OnDialogWindowStateChanged;
            this.PageFrom = showFromPage;
            if (this.PageFrom == WHERE_FROM_ENUM.JOBPROPERTY)
            {
                this.Buttons = 9;
            }
            else
            {
                this.Buttons = 32;
            }
            _isLocalDataMode = isLocalDataMode;
            if (PageFrom != WHERE_FROM_ENUM.JOBPROPERTY)
            {
                SetJobPropRecSetName(VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            }
            _profileName = profileName;
            _profileType = profileType;
            _spotColorCorrectionIntent = spotColorCorrectionIntent;
        }

        /// <summary>
        /// Overwrites the name handed to the model as JobPropResourceSet; ShowDialog reads the
        /// field when it runs, so call this first.
        /// </summary>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            this._strRecSetName = strRecSetName;
        }

        public override void ShowDialog()
        {
            if (StartOpening()) { return; }

            // This overload builds a plain model with no page, resource set or profile data, and
            // on failure cancels without a message.
            ColorReplaceModel model = new ColorReplaceModel();
            model.Load((result) =>
            {
                if (result)
                {
                    ColorReplaceVM viewModel = new ColorReplaceVM(model);
                    this.CreateDialogView(viewModel);
                }
                else
                {
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog(System.Action<String, object> callerback)
        {
            // Passes a null name, so no item is preselected.
            ShowDialog(callerback, null);
        }

        public void ShowDialog(System.Action<String, object> callerback, string selectName)
        {
            if (StartOpening()) { return; }

            VELDEVAN.ResourceManager.Cms.Models.ColorReplaceModel model = null;
            if (PageFrom == WHERE_FROM_ENUM.JOBPROPERTY)
            {
                // Only the job property path passes local data mode, profile name and type and
                // spot colour intent; other pages build the model from the factory alone.
                model = new VELDEVAN.ResourceManager.Cms.Models.ColorReplaceModel(this, _isLocalDataMode, _profileName, _profileType, _spotColorCorrectionIntent);
            }
            else
            {
                model = new VELDEVAN.ResourceManager.Cms.Models.ColorReplaceModel(this);
            }

            // Both paths mark the model as job property and pass the stored resource set name,
            // which stays SYSTEM_DEFAULT when none was captured or set.
            model.IsJobProp = true;
            model.JobPropResourceSet = _strRecSetName;
            model.Load((result) =>
            {
                if (result)
                {
                    ColorReplaceVM viewModel = null;
                    if (PageFrom == WHERE_FROM_ENUM.JOBPROPERTY)
                    {
                        viewModel = new ColorReplaceVM(model, WHERE_FROM_ENUM.JOBPROPERTY);
                    }
                    else
                    {
                        viewModel = new ColorReplaceVM(model, WHERE_FROM_ENUM.OTHER);
                    }
                    this.CreateDialogView(viewModel, callerback);

                    // Selection waits for the view's Loaded event. Every item whose Name equals
                    // selectName is assigned in turn, so with duplicate names the last match stays
                    // selected.
                    this.DialogView.Loaded += (s, e) =>
                    {
                        if (selectName != null)
                        {
                            foreach (ProFileItemModel pro in viewModel.ColorReplaceCollection)
                            {
                                if (pro.Name ==
                                    selectName)
                                    viewModel.SelectedItem = pro;
                            }
                        }

                    };
                }
                else
                {
                    // On failure the model's JobPropResourceResult picks the message: a missing
                    // resource set gives a warning naming it, Canceled gives none, and any other
                    // result gives the service error. The opening is cancelled in every case.
                    switch (model.JobPropResourceResult)
                    {
                        case PrintService.ResourceResult.RscNotExist:
                            // The job property resource set doesn't exist.
                            AsyncMessage.ShowWarningMessage(null, 1, "file_Recset_NotExist_Error",
                                this._strRecSetName);
                            break;
                        case PrintService.ResourceResult.Canceled:
                            break;
                        default:
                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            break;
                    }
                    this.CancelOpening();
                }
            });
        }
        private void OnDialogSizeChanged(object s, SizeChangedEventArgs e)
        {
            // Only a normal window's size is saved, so the maximized size never overwrites the
            // restored size.
            if (this.DialogView.WindowState == WindowState.Normal)
            {
                AppSettings.Current.ResourceSelectionWindowWidth = this.DialogView.Width;
                AppSettings.Current.ResourceSelectionWindowHeight = this.DialogView.Height;
            }
        }
        private void OnDialogWindowStateChanged(object s, EventArgs e)
        {
            // Minimized is ignored, leaving the stored flag as it was.
            if (this.DialogView.WindowState == WindowState.Maximized)
            {
                AppSettings.Current.IsResourceSelectionWindowMaximized = true;
            }
            else if (this.DialogView.WindowState == WindowState.Normal)
            {
                AppSettings.Current.IsResourceSelectionWindowMaximized = false;
            }
        }
    }
}
