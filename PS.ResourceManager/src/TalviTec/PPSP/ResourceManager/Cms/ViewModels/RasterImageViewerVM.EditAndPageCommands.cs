/*
 * Implements the viewer's toolbar and dialog commands as nested ICommand classes, each taking the
 * RasterImageViewerVM as its command parameter (SwitchCommand can also keep one from its
 * constructor). The tone-curve commands open a curve dialog through a factory and restore the
 * previously active window when it reports back. A callback then writes the dialog's outcome into
 * the view model's curve names, OpeningType and enable flags. SwitchCommand flips the preview
 * between the emulated image and the original data through asynchronous model calls wrapped in a
 * progress dialog. The pointer, palm and magnifier commands all set one shared enum. The four page
 * commands share one flow: open a cancellable progress dialog, set a Wait cursor that blocks
 * further page moves, record the button name, then hand off to SetPageButtonCommand and
 * CheckUserAdjust.
 */
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Services;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.Views.DocuSize;
using TalviTec.PPSP.ResourceManager.Cms.Views.PluginRequirement;
using TalviTec.PPSP.ResourceManager.Cms.Views.PluginRequirement.Utility;
using TalviTec.PPSP.ResourceManager.Import.PrintStyle;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Types;
using TalviTec.PPSP.Framework.Utility;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.File;
using TalviTec.PPSP.Foundation.File.ResourceInfo;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService.PrinterCondDaa;
using TalviTec.PPSP.UI;
using TalviTec.PPSP.UI.Interactivity;
using TalviTec.PPSP.UI.Mvvm;
using System;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Windows = System.Windows;
using Cms_Const = TalviTec.PPSP.ResourceManager.Cms.Const;
using Ui_Const = TalviTec.PPSP.UI.Const;
using RIGD = TalviTec.PPSP.Foundation.ResourceInfoGetterData;
using Property = TalviTec.PPSP.Foundation.ResourceInfoGetterData.Property;
namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// The ViewModel of the dialog for previewing a single foundation.
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        #region Command

        /// <summary>
        /// The command for 'Create/Edit' the user-adjustment text.
        /// </summary>
        public partial class TextEditCommand : ICommand
        {
            /// <summary>
            /// Returns false for a null parameter, and when isTextEditFlag is false any non-null
            /// parameter enables the command. With the flag set, it is enabled only when the view
            /// is not modeless, the text adjustment is checked, the photo-and-text adjustment is
            /// not, and a text curve name exists. Example: text checked, photo-and-text unchecked
            /// and name "A" gives true, while an empty name gives false.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                bool _canExecute = true;

                if (parameter != null)
                {
                    // The parameter must be the view model itself, because any other non-null type
                    // makes this cast throw.
                    RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                    if (isTextEditFlag)
                    {
                        // modeless
                        if (vm.IsModeless)
                        {
                            // not execute
                            return false;
                        }

                        // Text editing is offered only for the text-only adjustment, so the
                        // command stays disabled while the combined photo-and-text option is
                        // checked.
                        if (!vm.IsUserAdjustmentPhotoAndTextChecked && vm.IsUserAdjustmentTextChecked)
                        {
                            if (string.IsNullOrEmpty(vm.UserAdjustmentTextCurveName))
                            {
                                _canExecute = false;
                            }
                            else
                            {
                                _canExecute = true;
                            }
                        }
                        else
                        {
                            _canExecute = false;
                        }
                    }
                }
                else
                {
                    _canExecute = false;
                }

                return _canExecute;
            }

            /// <summary>
            /// Opens the tone-curve property dialog in edit mode for the current text curve and
            /// applies the outcome in the dialog callback, so the view model's state changes arrive
            /// when the dialog reports back, not when this method returns.
            /// </summary>
            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                // The model's modeless state is reset first, and if the view model still reports
                // modeless afterwards no dialog is opened.
                vm.Model.ResetModeless();
                if (vm.IsModeless)
                    return;

                //F4200_0260 CMYK Check
                vm.SetModelessEnabled(false);
                //'Create/ Edit' the text Tone Curve
                vm.SetEditKind(Models.CheckType.Text);

                // Create the UserTrcProp and the dialog.
                UserTrcPropFactory factory = new UserTrcPropFactory(
                    ShowPageKind.EDIT,
                    PageFrom.RASTERIMAGEVIEW,
                    vm.UserAdjustmentTextCurveName,
                    null,
                    vm.Model,
                    vm.IsModeless);

                // Marks the curve dialog as open and keeps its factory on the view model.
                // OpeningType stays USER_TRC_OPENING until a callback branch sets it back to
                // NO_OPENING.
                vm.OpeningType = OPENING_DIALOG_TYPE.USER_TRC_OPENING;

                // Set the factory
                vm.UTrcfactory = factory;

                // Captures the currently active window before the dialog opens so that the
                // callback can hand activation back to it.
                IntPtr activeDialog = GetActiveWindow();

                // The callback gets a result string and a payload whose type depends on the
                // outcome: a string, a PropDict or null. The result strings are tested before the
                // payload, so a "Cancel" result wins even when a payload is present.
                factory.ShowDialog((result, dict) =>
                {
                    // Activation is restored first on every outcome, and CMYK is re-enabled before
                    // any branch is chosen.
                    SetActiveWindow(activeDialog);

                    //F4200_0260 CMYK Check
                    vm.IsCMYKEnabled = true;

                    // Cancel keeps the current curve name, refreshes the colour information and
                    // re-enables the modeless controls that were disabled before the dialog
                    // opened.
                    if (result != null && result.Equals("Cancel"))
                    {
                        UpdateColorInfo(vm);

                        vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                        vm.SetModelessEnabled(true);
                        return;
                    }
                    else if (result != null && result.Equals("RscNotExist"))
                    {
                        // For a missing resource, the payload is a string that is passed to the
                        // not-exist question.
                        vm.ShowNotExistQuestion((string)dict);
                        vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                        vm.IsModeless = false;
                        return;
                    }
                    else if (dict != null)
                    {
                        // A string payload is the final curve name, so the dialog window is closed
                        // here and the page area is re-enabled.
                        if (dict.GetType() == typeof(string))
                        {
                            //Closing the PropsDialog
                            ((Windows.Window)factory.DialogView).Close();
                            // Only the captured local is cleared here; vm.UTrcfactory still refers
                            // to the factory.
                            factory = null;

                            vm.IsPageAreaEnabled = true;
                            //Name
                            vm.UserAdjustmentTextCurveName = dict.ToString();

                            vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                            vm.IsModeless = false;

                            return;
                        }
                        else
                        {
                            // A PropDict payload carries the name under the "Name" key. The page
                            // area stays disabled, and OpeningType stays USER_TRC_OPENING because
                            // this branch returns before the reset below.
                            vm.IsPageAreaEnabled = false;
                            //Name
                            vm.UserAdjustmentTextCurveName = ((TalviTec.PPSP.PrintService.PropDict)dict).Get<string>("Name");
                            return;
                        }
                    }
                    else
                    {
                        // A null payload with no matching result re-enables the page area and
                        // falls through to the reset.
                        vm.IsPageAreaEnabled = true;
                    }
                    vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                    vm.IsModeless = false;
                });
            }
        }

        /// <summary>
        /// The command for setting the user-adjustment photo Tone Curve.
        /// </summary>
        public class PhotoSelectCommand : ICommand
        {
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// When false, CanExecute enables the command for any non-null parameter without
            /// checking the view model.
            /// </summary>
            private bool isPhotoSelectedFlag = false;

            /// <summary>
            /// The parameterless constructor creates an ungated command.
            /// </summary>
            public PhotoSelectCommand() : this(false) { }

            public PhotoSelectCommand(bool isPhotoSelectedFlag)
            {
                this.isPhotoSelectedFlag = isPhotoSelectedFlag;
            }

            /// <summary>
            /// Invoke this method to raise the event.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // Copying the delegate to a local first means that a handler removed on another
                // thread between the null check and the call cannot cause a null invocation.
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Disabled for a null parameter. With the flag set, it is enabled only when the view
            /// is not modeless and the photo adjustment is checked. Unlike PhotoEditCommand, no
            /// existing curve name is required, because this command's dialog supplies one.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                bool _canExecute = true;

                if (parameter != null)
                {
                    RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                    if (isPhotoSelectedFlag)
                    {
                        // modeless
                        if (vm.IsModeless)
                        {
                            // not execute
                            return false;
                        }

                        if (vm.IsUserAdjustmentPhotoChecked)
                        {
                            _canExecute = true;
                        }
                        else
                        {
                            _canExecute = false;
                        }
                    }
                }
                else
                {
                    _canExecute = false;
                }

                return _canExecute;
            }

            /// <summary>
            /// Opens the curve selection dialog for the photo adjustment through UserTrcFactory. It
            /// does not disable the modeless controls before opening, but it re-enables them on
            /// every callback outcome.
            /// </summary>
            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                vm.Model.ResetModeless();
                if (vm.IsModeless)
                    return;

                //'Create/ Edit' the photo Tone Curve
                vm.SetEditKind(Models.CheckType.Photo);

                // The factory only needs the origin and the model; no current curve name is passed
                // in.
                UserTrcFactory userTrcFactory = new UserTrcFactory(
                               WHERE_FROM_ENUM.RASTERIMAGEVIEWER,
                               vm.Model);

                IntPtr activeDialog = GetActiveWindow();

                userTrcFactory.ShowDialog((result, dict) =>
                {

                    SetActiveWindow(activeDialog);

                    // A non-null payload is taken as the selected curve name string, marks the
                    // name as changed and restarts the tone-curve timer value.
                    if (dict != null)
                    {
                        vm.IsUserAdjustmentPhotoCurveNameChanged = true;
                        vm.UserAdjustmentPhotoCurveName = (string)dict;
                        vm.ToneCurvebeginTime = System.DateTime.Now;
                    }

                    // A "Created" result reassigns the current name and refreshes
                    // ToneCurvebeginTime. A callback that carries both a payload and "Created"
                    // applies both steps in order.
                    if (result != null && result.Equals("Created"))
                    {
                        vm.UserAdjustmentPhotoCurveName = vm.UserAdjustmentPhotoCurveName;
                        vm.ToneCurvebeginTime = System.DateTime.Now;
                    }

                    // Runs on every outcome, including a cancel and a null payload.
                    vm.SetModelessEnabled(true);
                });
            }
        }

        /// <summary>
        /// The command for 'Create/Edit' the user-adjustment photo Tone Curve.
        /// </summary>
        public class PhotoEditCommand : ICommand
        {
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// When false, CanExecute enables the command for any non-null parameter.
            /// </summary>
            private bool isPhotoEditedFlag = false;

            public PhotoEditCommand() : this(false) { }

            public PhotoEditCommand(bool isPhotoEditedFlag)
            {
                this.isPhotoEditedFlag = isPhotoEditedFlag;
            }

            /// <summary>
            /// Invoke this method to raise the event.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Uses the same gating as the text edit command, but for the photo curve. With the
            /// flag set, it needs a non-modeless view, the photo adjustment checked and a non-empty
            /// photo curve name. Example: photo checked with an empty name gives false.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                bool _canExecute = true;

                if (parameter != null)
                {
                    RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                    if (isPhotoEditedFlag)
                    {
                        // modeless
                        if (vm.IsModeless)
                        {
                            // not execute
                            return false;
                        }

                        if (vm.IsUserAdjustmentPhotoChecked)
                        {
                            if (string.IsNullOrEmpty(vm.UserAdjustmentPhotoCurveName))
                            {
                                _canExecute = false;
                            }
                            else
                            {
                                _canExecute = true;
                            }
                        }
                        else
                        {
                            _canExecute = false;
                        }
                    }
                }
                else
                {
                    _canExecute = false;
                }

                return _canExecute;
            }

            /// <summary>
            /// Mirrors TextEditCommand for the photo curve. Modeless controls are disabled, the
            /// photo edit kind is set, and the property dialog opens in edit mode for the current
            /// photo curve name.
            /// </summary>
            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                vm.Model.ResetModeless();
                if (vm.IsModeless)
                    return;

                //F4200_0260 CMYK Check
                vm.SetModelessEnabled(false);

                //'Create/ Edit' the photo Tone Curve
                vm.SetEditKind(Models.CheckType.Photo);

                // Create the UserTrcProp and the dialog.
                UserTrcPropFactory factory = new UserTrcPropFactory(
                    ShowPageKind.EDIT,
                    PageFrom.RASTERIMAGEVIEW,
                    vm.UserAdjustmentPhotoCurveName,
                    null,
                    vm.Model,
                    vm.IsModeless);

                IntPtr activeDialog = GetActiveWindow();

                vm.OpeningType = OPENING_DIALOG_TYPE.USER_TRC_OPENING;

                // Set the factory
                vm.UTrcfactory = factory;

                // As with the text curve, the result strings are checked before the payload, and
                // activation is restored and CMYK re-enabled on every outcome.
                factory.ShowDialog((result, dict) =>
                {
                    SetActiveWindow(activeDialog);

                    //F4200_0260 CMYK Check
                    vm.IsCMYKEnabled = true;
                    if (result != null && result.Equals("Cancel"))
                    {
                        UpdateColorInfo(vm);

                        vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                        vm.SetModelessEnabled(true);

                        return;
                    }
                    else if (result != null && result.Equals("RscNotExist"))
                    {
                        vm.ShowNotExistQuestion((string)dict);
                        vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                        vm.IsModeless = false;

                        return;
                    }
                    // Reached only when the result was neither Cancel nor RscNotExist.
                    if (dict != null)
                    {
                        if (dict.GetType() == typeof(string))
                        {
                            //Closing the PropsDialog
                            ((Window)factory.DialogView).Close();
                            // Clears only the captured local; vm.UTrcfactory keeps its reference.
                            factory = null;

                            vm.IsPageAreaEnabled = true;
                            //Name
                            vm.UserAdjustmentPhotoCurveName = dict.ToString();

                            vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                            vm.IsModeless = false;

                            return;
                        }
                        else
                        {
                            // After a PropDict payload, the page area stays disabled and
                            // OpeningType stays USER_TRC_OPENING, since nothing after this branch
                            // resets it.
                            vm.IsPageAreaEnabled = false;
                            //Name
                            vm.UserAdjustmentPhotoCurveName = ((TalviTec.PPSP.PrintService.PropDict)dict).Get<string>("Name");
                        }
                    }
                    else
                    {
                        // A null payload re-enables the page area and clears the open-dialog
                        // state.
                        vm.IsPageAreaEnabled = true;
                        vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                        vm.IsModeless = false;
                    }
                });
            }
        }

        /// <summary>
        /// The command for switching the view between the original image of front end and the miniFinisher emulation image.
        /// </summary>
        public class SwitchCommand : ICommand
        {
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// When false, CanExecute returns true without reading any view model.
            /// </summary>
            private bool isSwitchFlag = false;
            /// <summary>
            /// The view model used by CanExecute. It is replaced whenever a non-null parameter
            /// arrives, and it is null after the parameterless constructor.
            /// </summary>
            private RasterImageViewerVM vm;

            /// <summary>
            /// Leaves the flag false, so CanExecute never reads the null view model.
            /// </summary>
            public SwitchCommand() { }

            public SwitchCommand(bool isSwitchFlag, RasterImageViewerVM _vm)
            {
                this.isSwitchFlag = isSwitchFlag;
                this.vm = _vm;
            }

            /// <summary>
            /// Invoke this method to raise the event.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// With the flag set, the command is enabled only when the colour setting is checked
            /// and its selected value is the string "3". A null parameter falls back to the stored
            /// view model, and comparing from the literal side keeps a null value from throwing.
            /// Example: checked with the value "2" gives false.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                bool _canExecute = true;

                if (isSwitchFlag)
                {
                    if (parameter != null)
                    {
                        vm = (RasterImageViewerVM)parameter;
                    }
                    if (!vm.IsColorSettingChecked
                        || !"3".Equals(vm.SelectedColorSettingValue))
                    {
                        _canExecute = false;
                    }
                    else
                    {
                        _canExecute = true;
                    }
                }

                return _canExecute;
            }

            /// <summary>
            /// Chooses the direction from the CurrentPreView label. The unapplied label means the
            /// emulated image must be fetched; any other label means the original data is restored.
            /// Execute reads the parameter, not the view model stored by the constructor.
            /// </summary>
            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied.Equals(vm.CurrentPreView))
                { // need regain image
                    // A device-link profile opening takes the image from DLP data and passes 4 to
                    // the progress factory. Every other opening uses GetMiniFinisherDataAsync and
                    // passes 0.
                    if (vm.Model.OpeningType == TalviTec.PPSP.ResourceManager.Cms.Models.OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
                    {
                        vm.Model.ShowRIVProgressFactory(4, false);
                        vm.Model.GetMiniFinisherImageFromDLPDataAsync((sender, e) =>
                        {
                            // The label and visibilities switch only when the model reports
                            // success and the operation was neither cancelled nor faulted. The
                            // progress dialog is closed either way.
                            if (vm.Model.MiniFinisherAsyncResult && (!e.Cancelled && e.Error == null))
                            {
                                vm.CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied;
                                vm.PreViewShow = Visibility.Visible;
                                vm.PreviewsShow = Visibility.Collapsed;
                            }
                            vm.Model.CancelRIVProgressFactory();
                        }, false);
                    }
                    else
                    {
                        vm.Model.ShowRIVProgressFactory(0, false);

                        vm.Model.GetMiniFinisherDataAsync((sender, e) =>
                        {
                            // Same success test as the device-link path; the single preview is
                            // shown and the multi-preview collapsed only on success.
                            if (vm.Model.MiniFinisherAsyncResult && (!e.Cancelled && e.Error == null))
                            {
                                vm.CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied;
                                vm.PreViewShow = Visibility.Visible;
                                vm.PreviewsShow = Visibility.Collapsed;
                            }
                            vm.Model.CancelRIVProgressFactory();
                        }, true, false, false);
                    }
                }
                else // regain org data
                {
                    vm.Model.ShowRIVProgressFactory(1, false);

                    // The label is set to unapplied before the fetch starts, and the old label is
                    // kept so that a failed or cancelled fetch can restore it.
                    string tempCurrentPreview = vm.CurrentPreView;
                    vm.CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied;
                    vm.Model.GetMiniFinisherOrgDataAsync((sender, e) =>
                    {
                        // A null event argument counts as success here when the model result is
                        // true.
                        if (vm.Model.MiniFinisherAsyncResult && (e == null || (!e.Cancelled && e.Error == null)))
                        {
                            vm.PreViewShow = Visibility.Collapsed;
                            vm.PreviewsShow = Visibility.Visible;
                        }
                        else
                        {
                            vm.CurrentPreView = tempCurrentPreview;
                        }

                        // Closes the progress dialog whether or not the original data came back.
                        vm.Model.CancelRIVProgressFactory();
                    }, true, false);
                }
            }
        }

        /// <summary>
        /// ActualPixelSizeCommand
        /// </summary>
        public class ActualPixelSizeCommand : System.Windows.Input.ICommand
        {
            public event EventHandler CanExecuteChanged;

            private bool blnIsClickedFlag = false;

            public ActualPixelSizeCommand() : this(false) { }

            public ActualPixelSizeCommand(bool blnIsClicked)
            {
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Invoke this method to raise the event.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Always enabled, whatever the parameter.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                // Concatenating with an empty string produces the text "11", which
                // SelectedMagnification receives as a string value.
                vm.SelectedMagnification = 11 + "";
            }
        }

        /// <summary>
        /// PointerCommand
        /// </summary>
        public class PointerCommand : System.Windows.Input.ICommand
        {
            public event EventHandler CanExecuteChanged;

            private bool blnIsClickedFlag = false;

            public PointerCommand() : this(false) { }

            public PointerCommand(bool blnIsClicked)
            {
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Invoke this method to raise the event.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// The pointer, palm and magnifier commands share one enum property, so selecting one
            /// deselects the others, and each command is disabled while its own mode is current.
            /// Casting a null parameter gives null without throwing, and the null check runs before
            /// the view model is read.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                if (parameter == null)
                {
                    return false;
                }
                else
                {
                    if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED)
                    {
                        return false;
                    }
                    return true;
                }
            }

            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                vm.PointerPalmMagnifyingEnable = RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED;
            }
        }

        /// <summary>
        /// PalmCommand
        /// </summary>
        public class PalmCommand : System.Windows.Input.ICommand
        {
            public event EventHandler CanExecuteChanged;

            private bool blnIsClickedFlag = false;

            public PalmCommand() : this(false) { }

            public PalmCommand(bool blnIsClicked)
            {
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Invoke this method to raise the event.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Disabled for a null parameter or while palm mode is already selected.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                if (parameter == null)
                {
                    return false;
                }
                else
                {
                    if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED)
                    {
                        return false;
                    }
                    return true;
                }
            }

            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                vm.PointerPalmMagnifyingEnable = RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED;
            }
        }

        /// <summary>
        /// MagnifyCommand
        /// </summary>
        public class MagnifyCommand : System.Windows.Input.ICommand
        {
            public event EventHandler CanExecuteChanged;

            private bool blnIsClickedFlag = false;

            public MagnifyCommand() : this(false) { }

            public MagnifyCommand(bool blnIsClicked)
            {
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Invoke this method to raise the event.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Disabled for a null parameter or while magnifying mode is already selected.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                if (parameter == null)
                {
                    return false;
                }
                else
                {
                    if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED)
                    {
                        return false;
                    }
                    return true;
                }
            }

            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                vm.PointerPalmMagnifyingEnable = RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED;
            }
        }

        /// <summary>
        /// PageBack
        /// </summary>
        public class FirstPageCommand : System.Windows.Input.ICommand
        {
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// When false, CanExecute returns true for any parameter, including null.
            /// </summary>
            private bool blnIsClickedFlag = false;

            public FirstPageCommand() : this(false) { }

            public FirstPageCommand(bool blnIsClicked)
            {
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Invoke this method to raise the event.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// With the flag set, the command is disabled for a null parameter, on page 1, or while
            /// the page cursor is Wait. The null test comes first in the || chain, so the model is
            /// never read through a null view model. Example: page 3 with a non-Wait cursor gives
            /// true.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                bool _canExecute = true;

                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                if (blnIsClickedFlag)
                {
                    if (parameter == null || vm.Model.PageNo == 1 || vm.RIVPageCursor == System.Windows.Input.Cursors.Wait)
                    {
                        _canExecute = false;
                    }
                    else
                    {
                        _canExecute = true;
                    }
                }

                return _canExecute;
            }

            /// <summary>
            /// Starts a page move. It resets the progress status and opens a cancellable progress
            /// dialog held on the model. It then sets the Wait cursor, which makes every gated page
            /// command report false, records the button name and start time, and calls
            /// SetPageButtonCommand and CheckUserAdjust with the current page.
            /// </summary>
            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                // Status 0 clears any earlier cancel mark before the new progress dialog can set
                // one.
                vm.PageMoveProgressStatus = 0;
                // Each page move replaces the model's progress factory with a new instance.
                vm._model.rivProgressFactory = new RIVProgressFactory(true, false, 14);
                // If the progress dialog reports RIV_START_CANCEL, the cancel is logged and
                // PageMoveProgressStatus is set to RIVPageMoveCancel.
                vm._model.rivProgressFactory.ShowDialog((res, prop) =>
                {
                    if (((Models.RIV_STATUS)prop) == Models.RIV_STATUS.RIV_START_CANCEL)
                    {
                        Logger.Error("RIV Progress cancel.");
                        vm.PageMoveProgressStatus = (int)Ui_Const.PageMoveProgressStatus.RIVPageMoveCancel;
                    }
                });
                // Setting the Wait cursor here is what blocks a second page move, because
                // CanExecute checks for it.
                vm.RIVPageCursor = System.Windows.Input.Cursors.Wait;

                vm.Model.ButtonBeginTime = System.DateTime.Now;
                // The button name identifies the direction. It is stored on the model and also
                // passed to CheckUserAdjust.
                vm.Model.ButtonName = "FirstPage";
                vm.SetPageButtonCommand();
                vm.CheckUserAdjust(vm.PageNo, vm.Model.ButtonName);
            }
        }

        /// <summary>
        /// PreviousPage
        /// </summary>
        public class PreviousPageCommand : System.Windows.Input.ICommand
        {
            public event EventHandler CanExecuteChanged;

            private bool blnIsClickedFlag = false;

            public PreviousPageCommand() : this(false) { }

            public PreviousPageCommand(bool blnIsClicked)
            {
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Invoke this method to raise the event.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Same gating as FirstPageCommand, so page 1 or a Wait cursor disables moving back.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                bool _canExecute = true;

                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                if (blnIsClickedFlag)
                {
                    if (parameter == null || vm.Model.PageNo == 1 || vm.RIVPageCursor == System.Windows.Input.Cursors.Wait)
                    {
                        _canExecute = false;
                    }
                    else
                    {
                        _canExecute = true;
                    }
                }

                return _canExecute;
            }

            /// <summary>
            /// Same flow as FirstPageCommand, recording "PreviousPage" as the button name.
            /// </summary>
            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                vm.PageMoveProgressStatus = 0;
                vm._model.rivProgressFactory = new RIVProgressFactory(true, false, 14);
                vm._model.rivProgressFactory.ShowDialog((res, prop) =>
                {
                    if (((Models.RIV_STATUS)prop) == Models.RIV_STATUS.RIV_START_CANCEL)
                    {
                        Logger.Error("RIV Progress cancel.");
                        vm.PageMoveProgressStatus = (int)Ui_Const.PageMoveProgressStatus.RIVPageMoveCancel;
                    }
                });
                vm.RIVPageCursor = System.Windows.Input.Cursors.Wait;

                vm.Model.ButtonBeginTime = System.DateTime.Now;
                vm.Model.ButtonName = "PreviousPage";
                vm.SetPageButtonCommand();
                vm.CheckUserAdjust(vm.PageNo, vm.Model.ButtonName);
            }
        }

        /// <summary>
        /// FollowingPage
        /// </summary>
        public class FollowingPageCommand : System.Windows.Input.ICommand
        {
            public event EventHandler CanExecuteChanged;

            private bool blnIsClickedFlag = false;

            public FollowingPageCommand() : this(false) { }

            public FollowingPageCommand(bool blnIsClicked)
            {
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Invoke this method to raise the event.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Disabled on the last page, where PageNo equals PageCount, or while the cursor is
            /// Wait. Example: page 5 of 5 gives false, and page 4 of 5 gives true.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                bool _canExecute = true;

                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                if (blnIsClickedFlag)
                {
                    if (parameter == null || vm.Model.PageNo == vm.PageCount || vm.RIVPageCursor == System.Windows.Input.Cursors.Wait)
                    {
                        _canExecute = false;
                    }
                    else
                    {
                        _canExecute = true;
                    }
                }

                return _canExecute;
            }

            /// <summary>
            /// Same flow as FirstPageCommand, recording "FollowingPage" as the button name.
            /// </summary>
            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                vm.PageMoveProgressStatus = 0;
                vm._model.rivProgressFactory = new RIVProgressFactory(true, false, 14);
                vm._model.rivProgressFactory.ShowDialog((res, prop) =>
                {
                    if (((Models.RIV_STATUS)prop) == Models.RIV_STATUS.RIV_START_CANCEL)
                    {
                        Logger.Error("RIV Progress cancel.");
                        vm.PageMoveProgressStatus = (int)Ui_Const.PageMoveProgressStatus.RIVPageMoveCancel;
                    }
                });
                vm.RIVPageCursor = System.Windows.Input.Cursors.Wait;

                vm.Model.ButtonBeginTime = System.DateTime.Now;
                vm.Model.ButtonName = "FollowingPage";
                vm.SetPageButtonCommand();
                vm.CheckUserAdjust(vm.PageNo, vm.Model.ButtonName);
            }
        }

        /// <summary>
        /// LastPage
        /// </summary>
        public class LastPageCommand : System.Windows.Input.ICommand
        {
            public event EventHandler CanExecuteChanged;

            private bool blnIsClickedFlag = false;

            public LastPageCommand() : this(false) { }

            public LastPageCommand(bool blnIsClicked)
            {
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Invoke this method to raise the event.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Same gating as FollowingPageCommand, so the last page or a Wait cursor disables the
            /// jump.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                bool _canExecute = true;

                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                if (blnIsClickedFlag)
                {
                    if (parameter == null || vm.Model.PageNo == vm.PageCount || vm.RIVPageCursor == System.Windows.Input.Cursors.Wait)
                    {
                        _canExecute = false;
                    }
                    else
                    {
                        _canExecute = true;
                    }
                }

                return _canExecute;
            }

            /// <summary>
            /// Same flow as FirstPageCommand, recording "LastPage" as the button name.
            /// </summary>
            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                vm.PageMoveProgressStatus = 0;
                vm._model.rivProgressFactory = new RIVProgressFactory(true, false, 14);
                vm._model.rivProgressFactory.ShowDialog((res, prop) =>
                {
                    if (((Models.RIV_STATUS)prop) == Models.RIV_STATUS.RIV_START_CANCEL)
                    {
                        Logger.Error("RIV Progress cancel.");
                        vm.PageMoveProgressStatus = (int)Ui_Const.PageMoveProgressStatus.RIVPageMoveCancel;
                    }
                });
                vm.RIVPageCursor = System.Windows.Input.Cursors.Wait;

                vm.Model.ButtonBeginTime = System.DateTime.Now;
                vm.Model.ButtonName = "LastPage";
                vm.SetPageButtonCommand();
                vm.CheckUserAdjust(vm.PageNo, vm.Model.ButtonName);

            }
        }
        #endregion
    }
}
