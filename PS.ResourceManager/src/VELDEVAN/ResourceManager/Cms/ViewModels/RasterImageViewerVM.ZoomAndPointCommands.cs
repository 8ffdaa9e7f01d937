/*
 * Nested ICommand classes drive the raster image viewer's zoom stepping, its environment-setting
 * dialog, and the show, hide, delete and register actions on color-adjustment points. The zoom
 * commands work on the view model's SelectedMagnification, a string holding the integer of a
 * MagnificationEnum member, and compare _viewMagnificationValue with entries of _magnificationDict
 * to decide when a further step is blocked. The environment-setting command shows a dialog and
 * compares the normalized old and new image resolutions and a special-toner change flag. Only when
 * either differs does it run SetSTColor, CheckSourceTypeCreateImage and UpdatePageInfo behind a
 * progress dialog, and it closes that dialog on their failure branches. The point commands take
 * the view model or a ColorAdjustmentItemModel as the command parameter, and two of them reach the
 * view model through a VM property that must be assigned before Execute runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Pipes;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Xml.Linq;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : VELDEVAN.Framework.ViewModels.PropsDialogViewModel<VELDEVAN.ResourceManager.Cms.Models.RasterImageViewerModel>
    {
        #region Commands

        public partial class DeviceLinkNameEditCommand : ICommand
        {
            /// <summary>
            /// Raises CanExecuteChanged so bound controls query CanExecute again; callers use it
            /// after state that CanExecute reads has changed.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // The handler is copied to a local first, so an unsubscribe on another thread
                // between the null check and the call cannot leave a null delegate to invoke.
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public event EventHandler CanExecuteChanged;

        }

        /// <summary>
        /// Steps the viewer's magnification down by one preset, or from the entire-display mode to
        /// the preset just below the current zoom.
        /// </summary>
        public class ReductionCommand : ICommand
        {
            /// <summary>
            /// When false, CanExecute skips every bound check and returns true, so the button stays
            /// enabled.
            /// </summary>
            private bool blnIsClickedFlag = false;

            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// ReductionCommand class
            /// </summary>
            public ReductionCommand()
                : this(false)
            {
            }
            /// <summary>
            /// ReductionCommand class
            /// </summary>
            /// <param name="blnIsClicked"></param>
            public ReductionCommand(bool blnIsClicked)
            {
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Determines whether command can execute on command target. 
            /// When false is passed the method returns true,
            /// when true is passed command t arget instance is checked to see
            /// if this class can be instantiated.
            /// Returns true if instantiable;otherwise, false.
            /// </summary>
            /// <param name="parameter">Must be an instance of this class</param>
            /// <returns>Returns true if instantiable;otherwise, false.</returns>
            public bool CanExecute(object parameter)
            {
                // The cast runs before the flag is checked, so a parameter that is not a
                // RasterImageViewerVM throws even when the flag is false; a null parameter casts
                // without error.
                bool blnCanExecute = true;
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                if (blnIsClickedFlag)
                {
                    // With the flag set, a null parameter disables the command rather than failing
                    // later on the dereference.
                    if (parameter == null)
                    {
                        blnCanExecute = false;
                    }
                    else
                    {
                        // Below the PERCENT_1 preset value while the entire-display value
                        // (EXPAN_X18, the value EntireDisplayCommand sets) is selected, there is
                        // no smaller preset left to step to, so reduction is blocked.
                        if (vm._viewMagnificationValue < vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1])
                        {
                            if (vm.SelectedMagnification.Equals(((int)RasterImageViewerVM.MagnificationEnum.EXPAN_X18).ToString()))
                            {
                                blnCanExecute = false;
                                return blnCanExecute;
                            }
                        }
                        // Above the PERCENT_1 value but with PERCENT_1 itself already selected, a
                        // further decrement would leave the preset range, so reduction is blocked.
                        if (vm._viewMagnificationValue > vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1])
                        {
                            if (vm.SelectedMagnification.Equals(((int)RasterImageViewerVM.MagnificationEnum.PERCENT_1).ToString()))
                            {
                                blnCanExecute = false;
                                return blnCanExecute;
                            }
                        }
                        // At exactly the PERCENT_1 value, reduction is blocked whether the
                        // selection is PERCENT_1 or entire display, because both would step below
                        // the smallest preset.
                        if (vm._viewMagnificationValue.Equals(vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1]))
                        {
                            if (vm.SelectedMagnification.Equals(((int)RasterImageViewerVM.MagnificationEnum.PERCENT_1).ToString()) ||
                                vm.SelectedMagnification.Equals(((int)RasterImageViewerVM.MagnificationEnum.EXPAN_X18).ToString()))
                            {
                                blnCanExecute = false;
                                return blnCanExecute;
                            }
                        }
                        // Final check on the displayed text: a magnification shown as "1%"
                        // disables the command even when the enum checks above passed; any other
                        // text enables it.
                        if (vm.Magnification.Equals("1%"))
                        {
                            blnCanExecute = false;
                        }
                        else
                        {
                            blnCanExecute = true;
                        }
                    }
                }
                return blnCanExecute;
            }

            /// <summary>
            /// Executes the command action with note.
            /// </summary>
            /// <param name="parameter">Must be an instance of this class</param>
            public void Execute(object parameter)
            {
                // As with CanExecute, the parameter must be the view model; the order of the
                // checks below matters because the special selections are handled before the plain
                // numeric decrement.
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                var x = vm.NavigatorRectangleMoveX;
                var y = vm.NavigatorRectangleMoveY;
                // From entire display, the next preset is found from the real zoom value instead
                // of the selection index, which does not describe the current zoom in that mode.
                if (vm.SelectedMagnification.Equals(((int)RasterImageViewerVM.MagnificationEnum.EXPAN_X18).ToString()))
                {
                    SetSelectMagnification(vm);
                    return;
                }
                // The initial entire-display value jumps straight to the PERCENT_1000 preset
                // instead of decrementing.
                if (vm.SelectedMagnification.Equals(((int)RasterImageViewerVM.MagnificationEnum.ENTIRE_DISPLAY_INIT).ToString()))
                {
                    vm.SelectedMagnification = ((int)RasterImageViewerVM.MagnificationEnum.PERCENT_1000).ToString();
                    return;
                }
                // An empty selection is handled like entire display, by searching the presets for
                // the current zoom value.
                if (vm.SelectedMagnification.Equals(string.Empty))
                {
                    SetSelectMagnification(vm);
                    return;
                }

                // Plain case: the selection string is an enum index and reduction subtracts one,
                // e.g. "7" becomes "6"; text that does not parse leaves the selection unchanged.
                int index = 0;
                if (int.TryParse(vm.SelectedMagnification, out index))
                {
                    vm.SelectedMagnification = (index - 1).ToString();
                }
            }

            /// <summary>
            /// Walks the presets in the order the dictionary yields its keys and selects the member
            /// one below the first preset whose value is at least the current zoom; if no preset is
            /// that large, the selection is left as it was.
            /// </summary>
            private static void SetSelectMagnification(RasterImageViewerVM vm)
            {
                foreach (RasterImageViewerVM.MagnificationEnum mag in vm._magnificationDict.Keys)
                {
                    // Example: with a current zoom value between two presets whose members are 5
                    // and 6, member 6 is the first with a value at least as large, so the
                    // selection becomes "5".
                    if (vm._viewMagnificationValue <= vm._magnificationDict[mag])
                    {
                        vm.SelectedMagnification = ((int)mag - 1).ToString();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Switches the viewer into entire-display mode; CanExecute returns true in every case, so
        /// the button is never disabled by this class.
        /// </summary>
        public class EntireDisplayCommand : ICommand
        {
            private bool blnIsClickedFlag = false;

            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public event EventHandler CanExecuteChanged;
            /// <summary>
            /// Entire display command class
            /// </summary>
            public EntireDisplayCommand()
                : this(false)
            {
            }
            /// <summary>
            /// Entire display command class
            /// </summary>
            /// <param name="blnIsClicked"></param>
            public EntireDisplayCommand(bool blnIsClicked)
            {
                this.blnIsClickedFlag = blnIsClicked;
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// Executes the command action with note.
            /// </summary>
            /// <param name="parameter">Must be an instance of this class</param>
            public void Execute(object parameter)
            {
                // Selecting EXPAN_X18 is how entire display is expressed; the other zoom commands
                // test for this value to recognise the mode.
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                vm.SelectedMagnification = ((int)RasterImageViewerVM.MagnificationEnum.EXPAN_X18).ToString();
            }
        }

        /// <summary>
        /// Mirror of ReductionCommand for zooming in, bounded by the PERCENT_1600 preset instead of
        /// PERCENT_1; the actual step is done by the view model's SetExpansion.
        /// </summary>
        public class ExpansionCommand : ICommand
        {
            private bool blnIsClickedFlag = false;

            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// ExpansionCommand class
            /// </summary>
            public ExpansionCommand()
                : this(false)
            {
            }
            /// <summary>
            /// ExpansionCommand class
            /// </summary>
            /// <param name="blnIsClicked"></param>
            public ExpansionCommand(bool blnIsClicked)
            {
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Determines whether command can execute on command target. 
            /// When false is passed the method returns true,
            /// when true is passed command target instance is checked to see
            /// if this class can be instantiated.
            /// Returns true if instantiable;otherwise, false.
            /// </summary>
            /// <param name="parameter">Must be an instance of this class</param>
            /// <returns>Returns true if instantiable;otherwise, false.</returns>
            public bool CanExecute(object parameter)
            {
                bool blnCanExecute = true;
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                // With the flag cleared the bounds below are skipped and the command stays
                // enabled; the cast above has already run either way.
                if (blnIsClickedFlag)
                {
                    if (parameter == null)
                    {
                        blnCanExecute = false;
                    }
                    else
                    {
                        // Below the PERCENT_1600 value with PERCENT_1600 already selected, there
                        // is no larger preset to step to.
                        if (vm._viewMagnificationValue < vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600])
                        {
                            if (vm.SelectedMagnification.Equals(((int)RasterImageViewerVM.MagnificationEnum.PERCENT_1600).ToString()))
                            {
                                blnCanExecute = false;
                                return blnCanExecute;
                            }
                        }
                        // Above the PERCENT_1600 value while in entire display, expansion is
                        // blocked because no preset is larger than the current zoom.
                        if (vm._viewMagnificationValue > vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600])
                        {
                            if (vm.SelectedMagnification.Equals(((int)RasterImageViewerVM.MagnificationEnum.EXPAN_X18).ToString()))
                            {
                                blnCanExecute = false;
                                return blnCanExecute;
                            }
                        }
                        // At exactly the PERCENT_1600 value, both PERCENT_1600 and entire display
                        // block expansion.
                        if (vm._viewMagnificationValue.Equals(vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600]))
                        {
                            if (vm.SelectedMagnification.Equals(((int)RasterImageViewerVM.MagnificationEnum.PERCENT_1600).ToString()) ||
                                vm.SelectedMagnification.Equals(((int)RasterImageViewerVM.MagnificationEnum.EXPAN_X18).ToString()))
                            {
                                blnCanExecute = false;
                                return blnCanExecute;
                            }
                        }
                        // Final check on the displayed text: "1600%" disables the command, any
                        // other text enables it.
                        if (vm.Magnification.Equals("1600%"))
                        {
                            blnCanExecute = false;
                        }
                        else
                        {
                            blnCanExecute = true;
                        }
                    }
                }
                return blnCanExecute;
            }

            /// <summary>
            /// Executes the command action with note.
            /// </summary>
            /// <param name="parameter">Must be an instance of this class</param>
            public void Execute(object parameter)
            {
                // Expansion logic lives in SetExpansion on the view model rather than here, unlike
                // ReductionCommand, which computes its step inline.
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                vm.SetExpansion();
            }
        }

        /// <summary>
        /// Opens the environment-setting dialog for the viewer and, when the dialog reports a
        /// change of image resolution or special toner, regenerates the preview image and refreshes
        /// page data.
        /// </summary>
        public class EnvironmentSettingCommand : ICommand
        {
            private bool isEnvironmentSettingFlag = false;

            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public event EventHandler CanExecuteChanged;

            public EnvironmentSettingCommand()
                : this(false)
            {
            }

            public EnvironmentSettingCommand(bool isEnvironmentSettingFlag)
            {
                this.isEnvironmentSettingFlag = isEnvironmentSettingFlag;
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                // The default value passed here is replaced inside EnvironmentSetting by a fresh
                // snapshot of the view model's settings before the dialog opens.
                var saved = default(VELDEVAN.ResourceManager.Cms.Models.EnvironmentSettingSaved);
                EnvironmentSetting(parameter, saved);
            }

            /// <summary>
            /// Also re-entered from its own callback with the saved snapshot, so the dialog can be
            /// shown again after image creation fails; the parameter must be the
            /// RasterImageViewerVM.
            /// </summary>
            public void EnvironmentSetting(object parameter, VELDEVAN.ResourceManager.Cms.Models.EnvironmentSettingSaved environmentSettingSaved)
            {
                var vm = (RasterImageViewerVM)parameter;

                // Marks the model's status as an environment-setting change before anything else,
                // so code reading ViewResolutionMsgStatus during the dialog sees that state.
                vm.Model.ViewResolutionMsgStatus = RIV_STATUS.RIV_CHANGED_ENVIRONMENTSETTING;
                // Captured by the dialog callback and set from the dialog's "SpTonerChanged"
                // entry; it stays false when the device lacks special-toner support or the entry
                // is absent.
                bool isSpTonerChanged = false;

                // Seeds the dialog with the model's current special-toner, emboss, gloss,
                // pink-for-magenta and saved front/back color values.
                RasterImageEnvironmentSettingInfo environmentSettingInfo = new RasterImageEnvironmentSettingInfo();
                environmentSettingInfo.UseSpToner = vm.Model.IsUseSpTonerChecked;
                environmentSettingInfo.SpTonerUseMode = vm.Model.SpTonerUseMode;

                environmentSettingInfo.SpColorFrontOverLay = vm.Model.IsSpColorFrontOverLay;
                environmentSettingInfo.SpTonerOverlayModeFront = vm.Model.SpTonerOverlayModeFront;
                environmentSettingInfo.SpecifyColorFront = vm.Model.IsSpTonerSpecifyColorFront;
                environmentSettingInfo.ColorFront = vm.Model.SpTonerColorFront;

                environmentSettingInfo.SpColorBackOverLay = vm.Model.IsSpColorBackOverLay;
                environmentSettingInfo.SpecifyColorBack = vm.Model.IsSpTonerSpecifyColorBack;
                environmentSettingInfo.ColorBack = vm.Model.SpTonerColorBack;
                environmentSettingInfo.Emboss = vm.Model.IsEmbossChecked;
                environmentSettingInfo.Gloss = vm.Model.IsGlossChecked;
                environmentSettingInfo.PinkForMagentaFront = vm.Model.IsPinkForMagentaFront;
                environmentSettingInfo.PinkForMagentaBack = vm.Model.IsPinkForMagentaBack;

                environmentSettingInfo.SavedSTColorFront = vm.Model.RivSTColorFront;
                environmentSettingInfo.SavedSTColorBack = vm.Model.RivSTColorBack;

                /// Save the environment setting container.
                environmentSettingSaved = vm.SaveEnvironmentSettingVaule(vm);

                // The factory is captured by the callback so the callback can close the dialog
                // view itself once a "Start" result arrives.
                var factory = new EnvironmentSettingFactory(environmentSettingInfo);
                factory.ShowDialog(
                    (result, dict) =>
                    {
                        // Only a result dictionary carrying "Start" triggers any work; a null
                        // dictionary or one without that key leaves the callback doing nothing,
                        // and the dialog is not closed here.
                        if (dict != null && ((PropDict)dict).Contains("Start"))
                        {
                            factory.DialogView.Close();
                            factory = null;

                            // "Start" carries the resolution the image had before the dialog, and
                            // it becomes the baseline for the change test below.
                            vm.OldRIVImageResolution = ((PropDict)dict).Get<int>("Start");
                            // Special-toner entries are read only when the first device reports
                            // support; each key is optional, and a missing key leaves the matching
                            // value unchanged.
                            if (DeviceInfo.Items[0].SpTonerSupported)
                            {
                                if (((PropDict)dict).Contains("SpTonerChanged"))
                                {
                                    isSpTonerChanged = ((PropDict)dict).Get<bool>("SpTonerChanged");
                                }
                                if (((PropDict)dict).Contains("SpTonerColorFront"))
                                {
                                    vm.Model.RivSTColorFront = ((PropDict)dict).Get<int>("SpTonerColorFront");
                                }
                                if (((PropDict)dict).Contains("SpTonerColorBack"))
                                {
                                    vm.Model.RivSTColorBack = ((PropDict)dict).Get<int>("SpTonerColorBack");
                                }
                            }

                            // The current resolution is normalized: a 1200 setting is used only
                            // when IsDRPHighquality holds, otherwise it drops to 600, and any
                            // other setting is taken as is.
                            if (AppSettings.Current.RIVImageResolution == RESOLUTION_1200)
                            {
                                if (vm.IsDRPHighquality)
                                {
                                    vm.Model.CurrentRIVImageResolution = RESOLUTION_1200;
                                }
                                else
                                {
                                    vm.Model.CurrentRIVImageResolution = RESOLUTION_600;
                                }
                            }
                            else
                            {
                                vm.Model.CurrentRIVImageResolution = AppSettings.Current.RIVImageResolution;
                            }

                            // The old resolution gets the same normalization so both sides compare
                            // like for like. Example: app setting 1200, old value 1200, not high
                            // quality, both become 600, so no regeneration happens unless special
                            // toner changed.
                            if (vm.OldRIVImageResolution == RESOLUTION_1200)
                            {
                                if (vm.IsDRPHighquality)
                                {
                                    vm.OldRIVImageResolution = RESOLUTION_1200;
                                }
                                else
                                {
                                    vm.OldRIVImageResolution = RESOLUTION_600;
                                }
                            }

                            // Nothing needs rebuilding, so only the preview background and
                            // navigator border colors are refreshed from the app settings.
                            if (vm.OldRIVImageResolution == vm.Model.CurrentRIVImageResolution && isSpTonerChanged == false)
                            {
                                vm.PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                                vm.NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                            }

                            // Uses the non-short-circuit OR, which for two bools gives the same
                            // result as ||; the progress dialog is opened before the regeneration
                            // step below, which tests the same condition.
                            if (vm.OldRIVImageResolution != vm.Model.CurrentRIVImageResolution | isSpTonerChanged == true)
                            {
                                vm._model.rivProgressFactory = new RIVProgressFactory(false, false, ProgessType.PROGRESSS_STEP_MAX);
                                vm._model.rivProgressFactory.ShowDialog();
                            }

                            // Change resolution                            
                            if (vm.OldRIVImageResolution != vm.Model.CurrentRIVImageResolution | isSpTonerChanged == true)
                            {
                                // SetSTColor must succeed before the preview image is recreated;
                                // on failure the progress dialog is closed and nothing else
                                // changes.
                                vm._model.ProgressStatus = ProgessType.EXPANSION_PROCESS_STATUS;
                                if (vm._model.SetSTColor())
                                {
                                    vm._model.AddProgressStep();
                                    vm._model.ProgressStatus = ProgessType.RIV_CREATE_PREVIEW_IMAGE_PROCESS_STATUS;
                                    // Image creation reports through a callback; success applies
                                    // the colors and hands off to UpdatePageInfo, which closes the
                                    // progress dialog at the end of its own chain.
                                    vm._model.CheckSourceTypeCreateImage(ret =>
                                    {
                                        if (ret)
                                        {
                                            vm.PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                                            vm.NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;

                                            UpdatePageInfo(vm);
                                        }
                                        else
                                        {
                                            // AutoClose is set to true only for the duration of
                                            // Close and is cleared again straight after.
                                            if (vm._model.rivProgressFactory != null)
                                            {
                                                vm._model.rivProgressFactory.AutoClose = true;
                                                vm._model.rivProgressFactory.DialogView.Close();
                                                vm._model.rivProgressFactory.AutoClose = false;
                                            }

                                            // When MiniFinisherAsyncResult is set, the settings
                                            // snapshot taken before the dialog is put back and the
                                            // dialog is shown again through a recursive call with
                                            // that snapshot; otherwise the model's own dialog is
                                            // closed.
                                            if (vm._model.MiniFinisherAsyncResult)
                                            {
                                                // Get the environment setting container.
                                                vm.GetSavedEnvironmentSettingVaule(vm, environmentSettingSaved);

                                                EnvironmentSetting(parameter, environmentSettingSaved);
                                            }
                                            else
                                            {
                                                vm._model.factory.DialogView.Close();
                                            }
                                        }
                                    });
                                }
                                else
                                {
                                    // SetSTColor failed: the progress dialog opened above is
                                    // closed and no image is created.
                                    if (vm._model.rivProgressFactory != null)
                                    {
                                        vm._model.rivProgressFactory.AutoClose = true;
                                        vm._model.rivProgressFactory.DialogView.Close();
                                        vm._model.rivProgressFactory.AutoClose = false;
                                    }
                                }
                            }
                        }
                    });
            }

            /// <summary>
            /// Refreshes trc properties, loads the new preview image and reapplies magnification
            /// and point data after an environment change; it reruns itself when a DPI warning is
            /// accepted and the image is rebuilt.
            /// </summary>
            private static void UpdatePageInfo(RasterImageViewerVM vm)
            {
                // update the page information.
                string orgPhotoCurveName = vm.UserAdjustmentPhotoCurveName;
                // The photo and text curve names are read before SetTrcProperty runs, so
                // UpdatePointListWithImage later receives the names from before the refresh.
                string orgTextCurveName = vm.UserAdjustmentTextCurveName;

                vm.Model.SetTrcProperty();
                // Preview loading is asynchronous and every step after it runs in this callback,
                // beginning with one progress step.
                vm.GetPreviewImageAsync(resultGetPreview =>
                {
                    vm.Model.AddProgressStep();
                    // A DPI warning result takes a separate path that asks the user through
                    // CheckDPIShowWarning before continuing.
                    if (vm.Model.CreateImageResult == Const_RESULT.RESULT_RUN_CREATE_IMAGE_WARNING_ERROR_DPI)
                    {
                        vm.Model.CheckDPIShowWarning(RIV_STATUS.RIV_CHANGED_ENVIRONMENTSETTING_ERROR, checkRet=>
                        {
                            // An accepted warning restarts progress at step 0 and recreates the
                            // image; success recurses into UpdatePageInfo, so the preview is
                            // loaded and checked again.
                            if (checkRet)
                            {
                                // restore progress step
                                vm.Model.ResetProgressStep(0);
                                vm._model.CheckSourceTypeCreateImage(ret =>
                                {
                                    if (ret)
                                    {
                                        vm.PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                                        vm.NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;

                                        UpdatePageInfo(vm);
                                    }
                                    else
                                    {
                                        // Recreation failed: the progress dialog and then the
                                        // model's dialog are closed.
                                        if (vm._model.rivProgressFactory != null)
                                        {
                                            vm._model.rivProgressFactory.AutoClose = true;
                                            vm._model.rivProgressFactory.DialogView.Close();
                                            vm._model.rivProgressFactory.AutoClose = false;
                                        }

                                        vm.Model.factory.DialogView.Close();
                                    }
                                });
                            }
                            else
                            {
                                // A declined warning closes only the progress dialog; the model's
                                // dialog stays open.
                                if (vm._model.rivProgressFactory != null)
                                {
                                    vm._model.rivProgressFactory.AutoClose = true;
                                    vm._model.rivProgressFactory.DialogView.Close();
                                    vm._model.rivProgressFactory.AutoClose = false;
                                }
                            }
                        });
                    }
                    else
                    {
                        // Normal path: point data is refreshed against the new image using the
                        // curve names captured before SetTrcProperty.
                        vm.Model.UpdatePointListWithImage(orgPhotoCurveName, orgTextCurveName);

                        // adjust the image size.
                        if (!vm.SelectedMagnification.Equals(((int)RasterImageViewerVM.MagnificationEnum.EXPAN_X18).ToString()))
                        {
                            // Outside entire display the view size is the image size times the
                            // zoom value, e.g. a 800 by 600 image at 0.5 gives a 400 by 300 view.
                            vm.PagePreViewImageViewWidth = vm.PagePreViewImageWidth * vm._viewMagnificationValue;
                            vm.PagePreViewImageViewHeight = vm.PagePreViewImageHeight * vm._viewMagnificationValue;

                            // This checks the model's SelectedMagnification, while the parse below
                            // reads the view model's; an empty model value only reruns
                            // Magnification_SelChange.
                            if (!vm._model.SelectedMagnification.Equals(string.Empty))
                            {
                                // Setting this flag before Magnification is assigned lets the view
                                // model tell the update comes from a selection change.
                                vm._selectedMagnificationChanged = true;

                                int index = 0;
                                if (int.TryParse(vm.SelectedMagnification, out index))
                                {
                                    // The parsed index is cast straight to MagnificationEnum, so
                                    // it must be a key of both _magnificationSelectionDict and
                                    // _magnificationDict or the lookups throw.
                                    vm.Magnification = vm._magnificationSelectionDict[(RasterImageViewerVM.MagnificationEnum)index];

                                    vm.Magnification_SelChange();
                                    vm.ShowMagnification = vm._magnificationDict[(RasterImageViewerVM.MagnificationEnum)index];
                                }
                            }
                            else
                            {
                                vm.Magnification_SelChange();
                            }
                        }

                        // Runs for every non-DPI-warning result, including entire display, after
                        // any view-size change above.
                        vm.EnvironmentSetMagnification();

                        // make the process dialog hidden
                        if (vm._model.rivProgressFactory != null)
                        {
                            // The progress dialog is closed through the model's asynchronous
                            // close, with AutoClose raised only around Close inside the delegate.
                            vm._model.CloseProgressDialogAsync(new VELDEVAN.ResourceManager.Cms.Models.RasterImageViewerModel.MiniFinisherAsyncDelegate(
                            (sender, e) =>
                            {
                                vm._model.rivProgressFactory.AutoClose = true;
                                vm._model.rivProgressFactory.DialogView.Close();
                                vm._model.rivProgressFactory.AutoClose = false;
                            }));
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Toggles whether a color-adjustment item's subtree is expanded, tracked by the arrow name
        /// in PointNumTreeUrl; VM must be assigned before Execute, since it is not taken from the
        /// parameter.
        /// </summary>
        public class PointNumTreeCommand : ICommand
        {
            private bool isPointNumTreeFlag = false;
            public RasterImageViewerVM VM { get; set; }

            /// <summary>
            /// These strings are compared with and written to PointNumTreeUrl; any value other than
            /// the down arrow takes the else branch.
            /// </summary>
            string DOWN_ARROW = "downarrowhead";
            string UP_ARROW = "uparrowhead";

            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public event EventHandler CanExecuteChanged;

            public PointNumTreeCommand()
                : this(false)
            {
            }

            public PointNumTreeCommand(bool isPointNumTreeFlag)
            {
                this.isPointNumTreeFlag = isPointNumTreeFlag;
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// The parameter here is the ColorAdjustmentItemModel itself, not the view model.
            /// </summary>
            public void Execute(object parameter)
            {
                ColorAdjustmentItemModel colorAdjustShown = (ColorAdjustmentItemModel)parameter;
                // Down arrow switches to up and passes the item to AddHidenColorAdjustmentItem;
                // any other value switches to down and passes it to
                // HidenSelectedColorAdjustmentItem.
                if (DOWN_ARROW == colorAdjustShown.PointNumTreeUrl)
                {
                    colorAdjustShown.PointNumTreeUrl = UP_ARROW;
                    VM.AddHidenColorAdjustmentItem(colorAdjustShown);
                }
                else
                {
                    colorAdjustShown.PointNumTreeUrl = DOWN_ARROW;
                    VM.HidenSelectedColorAdjustmentItem(colorAdjustShown);
                }
            }
        }

        /// <summary>
        /// Toggles the marker image of one color-adjustment point and its register point on the
        /// preview; VM must be assigned before Execute.
        /// </summary>
        public class PointNumCommand : ICommand
        {
            private bool isPointNumFlag = false;
            public RasterImageViewerVM VM { get; set; }

            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public event EventHandler CanExecuteChanged;

            public PointNumCommand()
                : this(false)
            {
            }

            public PointNumCommand(bool isPointNumFlag)
            {
                this.isPointNumFlag = isPointNumFlag;
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// The parameter is the ColorAdjustmentItemModel whose PointNumImgVisibility is flipped
            /// between Collapsed and Visible.
            /// </summary>
            public void Execute(object parameter)
            {
                VELDEVAN.ResourceManager.Cms.Models.ColorAdjustmentItemModel colorAdjust = (VELDEVAN.ResourceManager.Cms.Models.ColorAdjustmentItemModel)parameter;
                if (colorAdjust.PointNumImgVisibility == Visibility.Collapsed)
                {
                    colorAdjust.PointNumImgVisibility = Visibility.Visible;

                    // Showing only makes the register point visible when the item's Page string
                    // equals the current PageNo, so points of other pages stay hidden on the
                    // preview.
                    if (colorAdjust.Page.Equals(VM.PageNo.ToString()))
                    {
                        VM.SetRegisterPointVisibility(colorAdjust.PointNum, Visibility.Visible);
                    }
                }
                else
                {
                    // Hiding collapses the register point whatever page the item belongs to.
                    colorAdjust.PointNumImgVisibility = Visibility.Collapsed;
                    VM.SetRegisterPointVisibility(colorAdjust.PointNum, Visibility.Collapsed);
                }
                // Magnification_SelChange is rerun after each toggle, whichever branch ran.
                VM.Magnification_SelChange();
            }
        }

        /// <summary>
        /// Removes the selected color-adjustment points from every list and dictionary that holds
        /// them, then rebuilds the visible-point map.
        /// </summary>
        public class DeletePointCommand : ICommand
        {
            private bool isDeletePointFlag = false;

            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public event EventHandler CanExecuteChanged;

            public DeletePointCommand()
                : this(false)
            {
            }

            public DeletePointCommand(bool isDeletePointFlag)
            {
                this.isDeletePointFlag = isDeletePointFlag;
            }

            /// <summary>
            /// Enabled only when the view model and its selection exist and at least one selected
            /// item's PointNumTreeVisibility is not Collapsed.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                if (vm != null && vm.SelectedColorAdjustmentItems != null)
                {
                    if (vm.SelectedColorAdjustmentItems.Cast<VELDEVAN.ResourceManager.Cms.Models.ColorAdjustmentItemModel>().Where(t => t.PointNumTreeVisibility != Visibility.Collapsed).ToList().Count > 0)
                        {
                            return true;
                        }
                }
                return false;
            }

            /// <summary>
            /// Unlike CanExecute, Execute dereferences the view model and selection without null
            /// checks, and it deletes every selected item, not only those whose tree is visible.
            /// </summary>
            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                // The selection is copied with ToList first, and each inner Where is also copied
                // before removing, so no loop enumerates a collection it is removing from.
                vm.SelectedColorAdjustmentItems.Cast<VELDEVAN.ResourceManager.Cms.Models.ColorAdjustmentItemModel>().ToList().ForEach(s =>
                {
                    // Matching is by PointNum, so every entry sharing the selected point number is
                    // removed, from ColorAdjustmentData and then from AllColorAdjustmentData.
                    vm.ColorAdjustmentData.Where(d => d.PointNum == s.PointNum).ToList().ForEach(d =>
                    {
                        vm.ColorAdjustmentData.Remove(d);
                    });

                    vm.AllColorAdjustmentData.Where(d => d.PointNum == s.PointNum).ToList().ForEach(d =>
                    {
                        vm.AllColorAdjustmentData.Remove(d);
                    });

                    // For each matching register point, the dictionary entry is removed, the point
                    // is collapsed on the preview, and hidden items with that number are dropped
                    // from _hidenColorAdjustmentItemList.
                    vm.Model._registerPointDict.Where(r => r.Key == s.PointNum).ToList().ForEach(p =>
                    {
                        vm.Model._registerPointDict.Remove(p.Key);
                        vm.SetRegisterPointVisibility(p.Key, Visibility.Collapsed);

                        vm.Model._hidenColorAdjustmentItemList.Where(h => h.PointNum == p.Key).ToList().ForEach(d =>
                        {
                            vm.Model._hidenColorAdjustmentItemList.Remove(d);
                        });
                    });
                });

                // The user trc property model is told about the deletion only when it exists.
                if (vm.UserTrcPropModel != null)
                {
                    vm.UserTrcPropModel.SetUserTrcPropWithModelessDeleteDataUse(0);
                }

                // Runs once after all removals, so _visiblePointDict is rebuilt from the reduced
                // register point data.
                vm._visiblePointDict = vm.SetRegisterPointVisibility();
            }
        }

        public partial class RegistPointCommand : ICommand
        {
            private bool isRegisterPointFlag = false;
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public event EventHandler CanExecuteChanged;

            public RegistPointCommand()
                : this(false)
            {
            }

            public RegistPointCommand(bool isRegisterPointFlag)
            {
                this.isRegisterPointFlag = isRegisterPointFlag;
            }

            /// <summary>
            /// Enabled only when exactly one item is selected and that item's
            /// PointNumTreeVisibility is not Collapsed.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                if (vm != null && vm.SelectedColorAdjustmentItems != null)
                {
                    // The Count == 1 test inside the Where means a selection of two or more yields
                    // an empty result, and the outer == 1 then fails.
                    if (vm.SelectedColorAdjustmentItems.Cast<VELDEVAN.ResourceManager.Cms.Models.ColorAdjustmentItemModel>().Where(t => t.PointNumTreeVisibility != Visibility.Collapsed && vm.SelectedColorAdjustmentItems.Count == 1).ToList().Count == 1)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        #endregion
    }
}
