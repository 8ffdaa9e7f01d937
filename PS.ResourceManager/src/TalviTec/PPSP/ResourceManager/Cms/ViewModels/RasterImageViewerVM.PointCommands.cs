/*
 * Implements the raster image viewer's environment-setting flow and its commands for
 * color-adjustment register points. EnvironmentSetting snapshots the model's toner, emboss and
 * gloss settings and opens the settings dialog. If the normalized resolution or the special-toner
 * setting changed, it shows a progress dialog, applies the ST colors, rebuilds the image, and then
 * UpdatePageInfo reloads the preview, restores magnification and closes the progress dialog. The
 * point commands receive the view model, or one ColorAdjustmentItemModel, as their parameter. They
 * share state through the view model's ColorAdjustmentData, AllColorAdjustmentData, the model's
 * _registerPointDict and _hidenColorAdjustmentItemList, and the user tone-curve model, so a point
 * added or removed by one command is seen by the others.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ColorConversion;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.RichView;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Models.Backup;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.DocumentConversionService;
using TalviTec.PPSP.Services.Print;
using TalviTec.PPSP.Services.RichView;
using TalviTec.PPSP.Services.UPrint;
using TalviTec.PPSP.Services.UPRTStructuresEnum;


namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    #region RasterImageViewerVM
    /// <summary>
    /// RasterImageViewerVM
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>
        /// EnvironmentSettingCommand class
        /// </summary>
        public partial class EnvironmentSettingCommand : ICommand
        {
            /// <summary>
            /// environmentSetting
            /// </summary>
            /// <param name="parameter">RasterImageViewerVM</param>
            /// <param name="environmentSettingSaved">environmentSettingSaved</param>
            public void EnvironmentSetting(object parameter, EnvironmentSettingSaved environmentSettingSaved)
            {
                // The parameter must be the RasterImageViewerVM; any other type makes this cast
                // throw. The status is set before the dialog opens, so the model is marked as
                // being in the environment-setting flow for the whole exchange.
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                vm.Model.ViewResolutionMsgStatus = RIV_STATUS.RIV_CHANGED_ENVIRONMENTSETTING;
                // This local is captured by the dialog callback. It turns true only on an INKPACK
                // engine whose dialog result carries "SpTonerChanged" = true. Together with a
                // resolution change, it decides whether the image is rebuilt.
                bool isSpTonerChanged = false;

                //Saves the current target machine conditions. 
                // tempRivEnvironmentSetting will be cancelled if OK not pressed
                RasterImageEnvironmentSettingInfo tempRivEnvironmentSetting = new RasterImageEnvironmentSettingInfo();
                // The current model values are copied into a fresh settings object that the dialog
                // edits. The model itself is not touched here, so leaving the dialog without a
                // "Start" result leaves the viewer's settings as they were.
                tempRivEnvironmentSetting.UseSpToner = vm.Model.IsUseSpTonerChecked;
                tempRivEnvironmentSetting.SpTonerUseMode = vm.Model.SpTonerUseMode;
                tempRivEnvironmentSetting.SpColorFrontOverLay = vm.Model.IsSpColorFrontOverLay;
                tempRivEnvironmentSetting.SpecifyColorFront = vm.Model.IsSpTonerSpecifyColorFront;
                tempRivEnvironmentSetting.ColorFront = vm.Model.SpTonerColorFront;
                tempRivEnvironmentSetting.SpColorBackOverLay = vm.Model.IsSpColorBackOverLay;
                tempRivEnvironmentSetting.SpecifyColorBack = vm.Model.IsSpTonerSpecifyColorBack;
                tempRivEnvironmentSetting.ColorBack = vm.Model.SpTonerColorBack;
                tempRivEnvironmentSetting.Emboss =  vm.Model.IsEmbossChecked;
                tempRivEnvironmentSetting.Gloss = vm.Model.IsGlossChecked;
                tempRivEnvironmentSetting.SavedSTColorFront = vm.Model.RivSTColorFront;
                tempRivEnvironmentSetting.SavedSTColorBack = vm.Model.RivSTColorBack;
                // The incoming argument is replaced by a fresh snapshot of the view model. This
                // snapshot is what the failure path later passes to
                // GetSavedEnvironmentSettingVaule to roll the model back before the dialog is
                // shown again.
                environmentSettingSaved = vm.SaveEnvironmentSettingVaule(vm);

                // The factory owns the dialog and receives the snapshot built above as its working
                // settings.
                EnvironmentSettingFactory factory = new EnvironmentSettingFactory(tempRivEnvironmentSetting);
                // The callback does nothing unless dict is non-null and contains "Start". Any
                // other outcome leaves resolution, colors and preview unchanged.
                factory.ShowDialog((result, dict) =>
                {
                    // dict is cast to PropDict on each access; a non-null dict of another type
                    // would throw here.
                    if (dict != null && ((PropDict)dict).Contains("Start"))
                    {
                        ((Window)factory.DialogView).Close();
                        factory = null;

                        // "Start" carries the resolution to compare against. It is stored in
                        // OldRIVImageResolution and, after normalization, compared with the
                        // current setting to detect a change.
                        vm.OldRIVImageResolution = ((PropDict)dict).Get<int>("Start");
                        // Special-toner keys are read only when the first device's engine is
                        // INKPACK. On other engines isSpTonerChanged stays false and the ST colors
                        // are kept, so only a resolution change can trigger a rebuild.
                        if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.INKPACK)
                        {
                            if (((PropDict)dict).Contains("SpTonerChanged"))
                            {
                                // Each of these keys is optional; when a key is missing, the
                                // corresponding local or model value keeps its previous value.
                                isSpTonerChanged = ((PropDict)dict).Get<bool>("SpTonerChanged");
                            }

                            if (((PropDict)dict).Contains("SpTonerColorFront"))
                            {
                                // These ST colors are stored on the model before SetSTColor runs
                                // below, so that call sees the values the dialog returned.
                                vm.Model.RivSTColorFront = ((PropDict)dict).Get<int>("SpTonerColorFront");
                            }

                            if (((PropDict)dict).Contains("SpTonerColorBack"))
                            {
                                vm.Model.RivSTColorBack = ((PropDict)dict).Get<int>("SpTonerColorBack");
                            }
                        }

                        //---value normalize start---
                        if(AppSettings.Current.RIVImageResolution == RESOLUTION_1200)
                        {
                            // A stored 1200 setting is used only when IsDRPHighquality is true;
                            // otherwise it drops to 600. Example: setting 1200 with
                            // IsDRPHighquality false gives CurrentRIVImageResolution 600.
                            if(vm.IsDRPHighquality)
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
                             // Any value other than 1200 is taken unchanged from the application
                             // settings.
                             vm.Model.CurrentRIVImageResolution = AppSettings.Current.RIVImageResolution;
                        }

                        // The same 1200 rule is applied to the old value so both sides are
                        // compared on equal terms. Example: old 1200 and setting 1200, without
                        // high quality, both become 600, compare equal, and no rebuild happens.
                        if(vm.OldRIVImageResolution == RESOLUTION_1200)
                        {
                            if(vm.IsDRPHighquality)
                            {
                                vm.OldRIVImageResolution = RESOLUTION_1200;
                            }
                            else
                            {
                                vm.OldRIVImageResolution = RESOLUTION_600;
                            }
                        }
                        //---value normalize end---

                        if(vm.OldRIVImageResolution == vm.Model.CurrentRIVImageResolution && !isSpTonerChanged)
                        {
                             // With no resolution or toner change, only the preview background and
                             // navigator border colors are refreshed from the settings. No
                             // progress dialog opens and no image is rebuilt.
                             vm.PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                             vm.NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                        }

                        // This condition is repeated in the next block: this one opens the
                        // progress dialog and the next one does the rebuild that later closes it.
                        // Changing one condition without the other would leave a dialog open or
                        // rebuild without one.
                        if((vm.OldRIVImageResolution != vm.Model.CurrentRIVImageResolution) || isSpTonerChanged)
                        {
                            // The progress dialog is kept on the model so that later steps,
                            // including UpdatePageInfo and the failure paths, can advance and
                            // close it. ShowDialog is given no completion callback.
                            vm._model.rivProgressFactory =  new RIVProgressFactory(false, false, 14);
                            vm._model.rivProgressFactory.ShowDialog(null);
                        }

                        if ((vm.OldRIVImageResolution != vm.Model.CurrentRIVImageResolution) || isSpTonerChanged)
                        {
                            // inkpack support.
                            vm._model.ProgressStatus = 23;
                            // The rebuild proceeds only when SetSTColor reports success. On false,
                            // the progress dialog is closed and the previous preview stays as it
                            // was.
                            bool isSetSTColorOk = vm._model.SetSTColor();
                            if (isSetSTColorOk)
                            {
                                // The progress step is advanced before the asynchronous image
                                // creation, whose callback decides between the success and failure
                                // paths.
                                vm._model.AddProgressStep();
                                vm._model.ProgressStatus = 15;

                                vm._model.CheckSourceTypeCreateImage(
                                    (ret) =>
                                    {
                                        // On success, the colors are refreshed and UpdatePageInfo
                                        // reloads the preview. UpdatePageInfo is also where the
                                        // progress dialog is closed on this path.
                                        if (ret)
                                        {
                                             vm.PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                                             vm.NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                                             UpdatePageInfo(vm);
                                        }
                                        else
                                        {
                                            // On failure, the progress dialog is closed first. The
                                            // model is then restored from the snapshot and the
                                            // settings dialog is shown again by calling this
                                            // method with the same parameter, so the user can
                                            // choose again; a dialog result without "Start" ends
                                            // the cycle.
                                            if (vm._model.rivProgressFactory != null)
                                            {
                                                // AutoClose is set to true only around the Close
                                                // call and reset to false afterwards. Every close
                                                // path in this file uses the same pattern.
                                                vm._model.rivProgressFactory.AutoClose = true;
                                                ((Window)vm._model.rivProgressFactory.DialogView).Close();
                                                vm._model.rivProgressFactory.AutoClose = false;
                                            }

                                            // This restores the values captured by
                                            // SaveEnvironmentSettingVaule before the dialog
                                            // opened, so the retried dialog starts from the
                                            // pre-change state.
                                            vm.GetSavedEnvironmentSettingVaule(vm, environmentSettingSaved);
                                            this.EnvironmentSetting(parameter, environmentSettingSaved);
                                        }
                                    });
                            }
                            else
                            {
                                // This runs when SetSTColor fails; only the progress dialog is
                                // closed, and the environment values are not restored.
                                if (vm._model.rivProgressFactory != null)
                                {
                                    vm._model.rivProgressFactory.AutoClose = true;
                                    ((Window)vm._model.rivProgressFactory.DialogView).Close();
                                    vm._model.rivProgressFactory.AutoClose = false;
                                }
                            }
                        }
                    }
                });
            }

            /// <summary>
            /// UpdatePageInfo
            /// </summary>
            /// <param name="vm">RasterImageViewerVM</param>
            private static void UpdatePageInfo(RasterImageViewerVM vm)
            {
                // IIT1340795, reset applicable data for viewer when color is changed.
                var orgPhotoCurveName = vm.UserAdjustmentPhotoCurveName;
                // Both curve names are read before SetTrcProperty and the asynchronous preview
                // load. They are handed to UpdatePointListWithImage once the new preview arrives,
                // so the point list is matched against the names in effect at the start.
                var orgTextCurveName = vm.UserAdjustmentTextCurveName;
                // SetTrcProperty runs before GetPreviewImageAsync, so the preview is produced with
                // the updated tone-curve properties.
                vm.Model.SetTrcProperty();
                vm.GetPreviewImageAsync(
                    (resultGetPreview) =>
                    {
                        // Everything below runs in the preview callback, after the image has been
                        // regenerated.
                        vm.Model.AddProgressStep();

                        // reset applicable data for viewer when color is changed.
                        vm.Model.UpdatePointListWithImage(orgPhotoCurveName, orgTextCurveName);

                        // When SelectedMagnification is the string "18", the view size and
                        // magnification selection are left untouched; only
                        // EnvironmentSetMagnification below runs.
                        if (!vm.SelectedMagnification.Equals(18.ToString()))
                        {
                            // The view size is the image size times the current magnification
                            // factor. Example: an image 1000 pixels wide at factor 0.5 gives a
                            // view width of 500.
                            vm.PagePreViewImageViewWidth = vm.PagePreViewImageWidth * vm._viewMagnificationValue;
                            vm.PagePreViewImageViewHeight = vm.PagePreViewImageHeight * vm._viewMagnificationValue;

                            // A non-empty selection is parsed as a MagnificationEnum value and
                            // looked up in both dictionaries. A non-numeric string sets the
                            // changed flag but skips the lookups; an empty selection only
                            // re-applies the current magnification.
                            if (!vm._model.SelectedMagnification.Equals(string.Empty))
                            {
                                vm._selectedMagnificationChanged = true;
                                int num;
                                if (int.TryParse(vm.SelectedMagnification, out num))
                                {
                                    // Both dictionaries are indexed directly, so a parsed number
                                    // with no entry throws KeyNotFoundException.
                                    vm.Magnification = vm._magnificationSelectionDict[(RasterImageViewerVM.MagnificationEnum)num];
                                    vm.Magnification_SelChange();
                                    vm.ShowMagnification = vm._magnificationDict[(RasterImageViewerVM.MagnificationEnum)num];
                                }
                            }
                            else
                            {
                                vm.Magnification_SelChange();
                            }
                        }

                        // This runs for every selection, including the "18" case skipped above.
                        vm.EnvironmentSetMagnification();
                        
                        // The progress dialog is closed only if one exists. The close happens in
                        // the CloseProgressDialogAsync callback, after the steps above have
                        // finished.
                        if (vm._model.rivProgressFactory != null)
                        {
                            vm._model.CloseProgressDialogAsync(
                                (sender, e) =>
                                {
                                    vm._model.rivProgressFactory.AutoClose = true;
                                    ((Window)vm._model.rivProgressFactory.DialogView).Close();
                                    vm._model.rivProgressFactory.AutoClose = false;
                                });
                        }
                    });
            }
        }

        /// <summary>
        /// PointNumTreeCommand class
        /// </summary>
        public class PointNumTreeCommand : ICommand
        {
            /// <summary>
            /// The arrow icons are fetched from application resources when the command is created.
            /// Execute compares them by reference, so an item's PointNumTreeUrl must hold these
            /// same resource instances for the collapsed state to be recognized.
            /// </summary>
            private BitmapImage RIGHT_ARROW = (BitmapImage)Application.Current.Resources["Icon_Item_Close"];
            private BitmapImage DOWN_ARROW = (BitmapImage)Application.Current.Resources["Icon_Item_Open"];

            /// <summary>
            /// isPointNumTreeFlag
            /// </summary>
            private bool isPointNumTreeFlag;

            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// RasterImageViewerVM property
            /// </summary>
            public RasterImageViewerVM VM { get; set; }

            /// <summary>
            /// Initializes a new instance of the PointNumTreeCommand class.
            /// </summary>
            public PointNumTreeCommand() : this(false) { }

            /// <summary>
            /// Initializes a new instance of the PointNumTreeCommand class.
            /// </summary>
            /// <param name="isPointNumTreeFlag">isPointNumTreeFlag</param>
            public PointNumTreeCommand(bool isPointNumTreeFlag)
            {
                this.isPointNumTreeFlag = isPointNumTreeFlag;
            }

            /// <summary>
            /// Can Executed Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // Listeners re-query CanExecute only when this is raised; nothing in this class
                // raises it by itself.
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }

            /// <summary>
            /// Determines whether this can execute( override method).
            /// </summary>
            /// <param name="parameter">CanExecute</param>
            /// <returns> </returns>
            public bool CanExecute(object parameter)
            {
                // The command is always enabled; Execute relies on VM having been set beforehand.
                return true;
            }

            /// <summary>
            /// Executes the specified parameter.
            /// </summary>
            /// <param name="parameter">Execute</param>
            public void Execute(object parameter)
            {
                // The parameter must be a ColorAdjustmentItemModel, and VM must be assigned, or
                // Execute throws.
                ColorAdjustmentItemModel model = (ColorAdjustmentItemModel)parameter;
                // The right arrow marks a collapsed item, which is expanded and added through
                // AddHidenColorAdjustmentItem. Any other icon, including null, counts as expanded,
                // so the item is collapsed and hidden.
                if (RIGHT_ARROW == model.PointNumTreeUrl)
                {
                    model.PointNumTreeUrl = DOWN_ARROW;
                    VM.AddHidenColorAdjustmentItem(model);
                }
                else
                {
                    model.PointNumTreeUrl = RIGHT_ARROW;
                    VM.HidenSelectedColorAdjustmentItem(model);
                }
            }
        }

        /// <summary>
        /// PointNumCommand
        /// </summary>
        public class PointNumCommand : ICommand
        {
            /// <summary>
            /// isPointNumFlag
            /// </summary>
            private bool isPointNumFlag;

            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// RasterImageViewerVM property
            /// </summary>
            public RasterImageViewerVM VM { get; set; }

            /// <summary>
            /// Initializes a new instance of the PointNumCommand class.
            /// </summary>
            public PointNumCommand() : this(false) { }

            /// <summary>
            /// Initializes a new instance of the PointNumCommand class.
            /// </summary>
            /// <param name="isPointNumFlag">isPointNumFlag</param>
            public PointNumCommand(bool isPointNumFlag)
            {
                this.isPointNumFlag = isPointNumFlag;
            }

            /// <summary>
            /// Can Executed Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }

            /// <summary>
            /// Determines whether this can execute( override method).
            /// </summary>
            /// <param name="parameter">CanExecute</param>
            /// <returns> </returns>
            public bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// Executes the specified parameter.
            /// </summary>
            /// <param name="parameter">Execute</param>
            public void Execute(object parameter)
            {
                ColorAdjustmentItemModel model = (ColorAdjustmentItemModel)parameter;
                // This toggles the item's point-number image. Showing it also shows the canvas
                // marker only when the item's Page string equals the current PageNo, while hiding
                // always collapses the marker whatever page the item belongs to.
                if (model.PointNumImgVisibility == Visibility.Collapsed)
                {
                    model.PointNumImgVisibility = Visibility.Visible;
                    if (model.Page.Equals(VM.PageNo.ToString())) VM.SetRegisterPointVisibility(model.PointNum, Visibility.Visible);
                }
                else
                {
                    model.PointNumImgVisibility = Visibility.Collapsed;
                    VM.SetRegisterPointVisibility(model.PointNum, Visibility.Collapsed);
                }
                // Magnification is re-applied after either branch so the markers are redrawn with
                // their new visibility.
                VM.Magnification_SelChange();
            }
        }

        /// <summary>
        /// DeletePointCommand
        /// </summary>
        public class DeletePointCommand : ICommand
        {
            /// <summary>
            /// isDeletePointFlag
            /// </summary>
            private bool isDeletePointFlag;

            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// Initializes a new instance of the DeletePointCommand class.
            /// </summary>
            public DeletePointCommand() : this(false) { }

            /// <summary>
            /// Initializes a new instance of the DeletePointCommand class.
            /// </summary>
            /// <param name="isDeletePointFlag">isDeletePointFlag</param>
            public DeletePointCommand(bool isDeletePointFlag)
            {
                this.isDeletePointFlag = isDeletePointFlag;
            }

            /// <summary>
            /// Can Executed Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }

            /// <summary>
            /// Determines whether this can execute( override method).
            /// </summary>
            /// <param name="parameter">CanExecute</param>
            /// <returns> </returns>
            public bool CanExecute(object parameter)
            {
                // This returns true only when the parameter is a non-null view model with a
                // non-null selection and no selected item has a collapsed tree visibility. An
                // empty selection yields a count of 0 and so returns true.
                var vm = (RasterImageViewerVM)parameter;
                if(vm != null && vm.SelectedColorAdjustmentItems != null)
                {
                    if(vm.SelectedColorAdjustmentItems.Cast<ColorAdjustmentItemModel>().Where(t => t.PointNumTreeVisibility == Visibility.Collapsed).ToList().Count == 0)
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Executes the specified parameter.
            /// </summary>
            /// <param name="parameter">Execute</param>
            public void Execute(object parameter)
            {
                var vm = (RasterImageViewerVM)parameter;

                // Each selected item's PointNum is used to remove matching entries from four
                // places: the shown list, the full list, the register-point dictionary, and the
                // hidden list. Every source is copied with ToList before ForEach, so removing from
                // a collection never disturbs its own enumeration.
                vm.SelectedColorAdjustmentItems.Cast<ColorAdjustmentItemModel>().ToList().ForEach(
                    (s) =>
                    {
                        vm.ColorAdjustmentData.Where(d => d.PointNum == s.PointNum).ToList().ForEach(
                            (d) =>
                            {
                                vm.ColorAdjustmentData.Remove(d);
                            });

                        vm.AllColorAdjustmentData.Where(d => d.PointNum == s.PointNum).ToList().ForEach(
                            (d) =>
                            {
                                vm.AllColorAdjustmentData.Remove(d);
                            });

                        // Dictionary keys are unique, so at most one register entry matches.
                        // Hidden-list entries are removed only inside this loop, so hidden items
                        // whose number has no register entry are kept.
                        vm.Model._registerPointDict.Where(r => r.Key == s.PointNum).ToList().ForEach(
                            (p) =>
                            {
                                vm.Model._registerPointDict.Remove(p.Key);
                                // The canvas marker for the removed point is collapsed right away.
                                // The visible-point dictionary is rebuilt at the end, once all
                                // deletions are done.
                                vm.SetRegisterPointVisibility(p.Key, Visibility.Collapsed);
                                vm.Model._hidenColorAdjustmentItemList.Where(h => h.PointNum == p.Key).ToList().ForEach(
                                    (d) =>
                                    {
                                        vm.Model._hidenColorAdjustmentItemList.Remove(d);
                                    });
                            });
                    });

                if(vm.UserTrcPropModel != null)
                {
                    // When a user tone-curve model is attached, it is told about the deletion with
                    // argument 0.
                    vm.UserTrcPropModel.SetUserTrcPropWithModelessDeleteDataUse(0);
                }

                // The visible-point dictionary is recomputed from the remaining register points
                // after all removals.
                vm._visiblePointDict = vm.SetRegisterPointVisibility();
            }
        }

        /// <summary>
        /// RegistPointCommand
        /// </summary>
        public class RegistPointCommand : ICommand
        {
            /// <summary>
            /// isRegisterPointFlag
            /// </summary>
            private bool isRegisterPointFlag;

            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// Initializes a new instance of the RegistPointCommand class.
            /// </summary>
            public RegistPointCommand() : this(false) { }

            /// <summary>
            /// Initializes a new instance of the RegistPointCommand class.
            /// </summary>
            /// <param name="isRegisterPointFlag">isRegisterPointFlag</param>
            public RegistPointCommand(bool isRegisterPointFlag)
            {
                this.isRegisterPointFlag = isRegisterPointFlag;
            }

            /// <summary>
            /// Can Executed Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }

            /// <summary>
            /// Determines whether this can execute( override method).
            /// </summary>
            /// <param name="parameter">CanExecute</param>
            /// <returns> </returns>
            public bool CanExecute(object parameter)
            {
                // This returns true only when exactly one item is selected and its tree visibility
                // is not collapsed. Example: two selected items fail the Count == 1 test, the
                // filtered count is 0, and the command is disabled.
                var vm = (RasterImageViewerVM)parameter;
                if(vm != null && vm.SelectedColorAdjustmentItems != null)
                {
                    if(vm.SelectedColorAdjustmentItems.Cast<ColorAdjustmentItemModel>().Where(
                        t => t.PointNumTreeVisibility != Visibility.Collapsed && vm.SelectedColorAdjustmentItems.Count == 1).ToList().Count == 1)
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Executes the specified parameter.
            /// </summary>
            /// <param name="parameter">Execute</param>
            public void Execute(object parameter)
            {
                // ResetModeless runs before the modeless check. If the viewer is not modeless
                // afterwards, an information message is shown and the command stops; the message
                // callback's return has no further effect.
                var vm = (RasterImageViewerVM)parameter;
                //IIT1409706 start
                vm.Model.ResetModeless();
                //IIT1409706 end
                //IIT1409734 start
                if (!vm.IsModeless)
                {
                    AsyncMessage.ShowInformationMessage(
                        (sender, e) =>
                        {
                            if (e.result != AsyncMessageResult.Yes)
                            {
                                return;
                            }
                        }, "RasterImageViewer_RegisterPoint_Modeless", null);
                    return;
                }
                //IIT1409734 end

                //IIT1409757 start
                vm.SelectedColorAdjustmentItems.Cast<ColorAdjustmentItemModel>().ToList().ForEach(
                (scai) =>
                {
                    // A return inside this lambda ends only the current item. Since CanExecute
                    // allows a single selection, that ends the command. The checks run in order:
                    // attribute in EditKind, matching curve name, not all colors, not ALL_EDIT,
                    // and point capacity.
                    if (!vm.EditKind.Contains(scai.Attribute))
                    {
                        AsyncMessage.ShowWarningMessage(
                             (sender, e) =>
                             {
                                 if (e.result != AsyncMessageResult.Yes)
                                 {
                                     return;
                                 }
                             }, 1, "RasterImageViewer_RegisterPoint_Different", null);
                        return;
                    }

                    var result = false;
                    // The photo curve name is compared when photo-and-text is checked or the
                    // item's attribute is the Photo label; otherwise the text curve name is
                    // compared. A mismatch shows a warning and the point is not registered.
                    if (vm.IsUserAdjustmentPhotoAndTextChecked ||
                        scai.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo))
                    {
                        if (!scai.UserTrcName.Equals(vm.UserAdjustmentPhotoCurveName))
                        {
                            result = true;
                        }
                    }
                    else
                    {
                        if (!scai.UserTrcName.Equals(vm.UserAdjustmentTextCurveName))
                        {
                            result = true;
                        }
                    }

                    if (result)
                    {
                        AsyncMessage.ShowWarningMessage(null, 1, "riv_userTrc_different");
                        return;
                    }

                    // SelectedColorValue is a string, so it is compared with the text form of
                    // CheckTypeEnum.All's integer value. A match blocks registration with a
                    // warning.
                    if (((int)CheckTypeEnum.All).ToString().Equals(vm.Model.UserTrcPropModel.SelectedColorValue))
                    {
                        AsyncMessage.ShowWarningMessage(
                            (sender, e) =>
                            {
                                if (e.result != AsyncMessageResult.Yes)
                                {
                                    return;
                                }
                            }, 1, "RasterImageViewer_RegisterPoint_AllColor", null);
                        return;
                    }
                    else
                    {
                        // Registration is also refused when the tone-curve edit type is ALL_EDIT.
                        if (vm.Model.UserTrcPropModel.EditType == (uint)UserTrcEdit.ALL_EDIT)
                        {
                            AsyncMessage.ShowWarningMessage(
                            (sender, e) =>
                            {
                                if (e.result != AsyncMessageResult.Yes)
                                {
                                    return;
                                }
                            }, 1, "RasterImageViewer_AllColor_NotRegister", null);
                            return;
                        }

                        // CheckPointsNum calls back synchronously. On success, the single item is
                        // wrapped in a list for RegisterIntoUserTrcProp; otherwise an error
                        // message lists the full colors.
                        CheckPointsNum(vm, (ret, types) =>
                        {
                            if (ret)
                            {
                                var tempList = new List<ColorAdjustmentItemModel> { scai };
                                vm.RegisterIntoUserTrcProp(tempList);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(null, "riv_addPoint_maxCount_error", types);
                            }
                        });
                    }
                });
                //IIT1409757 end
            }
            /// <summary>
            /// CheckPointsNum
            /// </summary>
            /// <param name="vm">RasterImageViewerVM</param>
            /// <param name="completed">completed</param>
            private void CheckPointsNum(RasterImageViewerVM vm, System.Action<bool, string> completed)
            {
                // oneMore starts true and becomes false when any of the first four control-point
                // collections holds exactly POINTSNUM_MAX points. Example: with only M and K full,
                // the callback gets false and "Magenta/Black" in the localized color names.
                var oneMore = true;
                //IIT1409757, add special deal message.
                var types = new StringBuilder();
                // The loop reads indexes 0 to 3, so Collection must have at least four entries.
                // Each index is matched against the TRCCollection values C, M, Y and K.
                for (var i = 0; i < 4; i++)
                {
                    if (vm.UserTrcPropModel.Collection[i].ControlPointCollection.Count == POINTSNUM_MAX)
                    {
                        switch (i)
                        {
                            case (int)TRCCollection.C:
                                types.Append(ApplicationStrings.TouchUI_PrintStatusInkPack_Color_Cyan);
                                oneMore = false;
                                break;
                            case (int)TRCCollection.M:
                                if(!oneMore)
                                {
                                    // A "/" goes before the Magenta, Yellow or Black name only
                                    // when an earlier name was already appended.
                                    types.Append("/");
                                }
                                types.Append(ApplicationStrings.TouchUI_PrintStatusInkPack_Color_Magenta);
                                oneMore = false;
                                break;
                            case (int)TRCCollection.Y:
                                if(!oneMore)
                                {
                                    types.Append("/");
                                }
                                types.Append(ApplicationStrings.TouchUI_PrintStatusInkPack_Color_Yellow);
                                oneMore = false;
                                break;
                            case (int)TRCCollection.K:
                                if(!oneMore)
                                {
                                    types.Append("/");
                                }
                                types.Append(ApplicationStrings.TouchUI_PrintStatusInkPack_Color_Black);
                                oneMore = false;
                                break;
                            default:
                                break;
                        }
                    }
                }
                // completed is called exactly once, synchronously. An empty type string goes with
                // true whenever no collection is at the limit.
                completed(oneMore, types.ToString());
            }
        }

        /// <summary>
        /// RegisterCommand class
        /// </summary>
        public class RegisterCommand : ICommand
        {
            /// <summary>
            /// isRegisterFlag
            /// </summary>
            private bool isRegisterFlag;

            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// Initializes a new instance of the RegisterCommand class.
            /// </summary>
            public RegisterCommand() : this(false) { }

            /// <summary>
            /// Initializes a new instance of the RegisterCommand class.
            /// </summary>
            /// <param name="isRegisterFlag">isRegisterFlag</param>
            public RegisterCommand(bool isRegisterFlag)
            {
                this.isRegisterFlag = isRegisterFlag;
            }

            /// <summary>
            /// Can Executed Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }

            /// <summary>
            /// Determines whether this can execute( override method).
            /// </summary>
            /// <param name="parameter">CanExecute</param>
            /// <returns> </returns>
            public bool CanExecute(object parameter)
            {
                // This returns false only when a view model was opened as a device-link profile; a
                // null parameter or any other opening type enables the command.
                if (parameter != null)
                {
                    if (((RasterImageViewerVM)parameter).OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Executes the specified parameter.
            /// </summary>
            /// <param name="parameter">Execute</param>
            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                // With 10 or more visible items already registered, an information message is
                // shown and nothing is added.
                if (vm.ColorAdjustmentData.Where(acad => acad.PointNumTreeVisibility == Visibility.Visible).ToList().Count >= 10)
                {
                    AsyncMessage.ShowInformationMessage(
                        (sender, e) =>
                        {
                            if (e.result != AsyncMessageResult.Yes)
                            {
                                return;
                            }
                        }, "RasterImageViewer_RegisterPoint_IsFull", null);
                    return;
                }

                // The steps below depend on their order. The new register-point dictionary feeds
                // the adjustment data, and the recomputed visible-point dictionary feeds the
                // register-point properties before margins and the per-item commands are reset.
                var registerPointDict = vm.SetRegisterPointDict();

                // SelInx is set to 1 before the adjustment data is rebuilt.
                vm.SelInx = 1;
                vm.SetColorAdjustmentData(registerPointDict);
                vm._visiblePointDict = vm.SetRegisterPointVisibility();
                vm.SetRegisterPointProperty(vm._visiblePointDict);
                vm.SetNavigatorRegisterMargin();
                vm.ResetPointNumTreeCmdAndPointNumCmd();

                // Only a modeless viewer pushes the new points into the user tone-curve model,
                // with argument 0.
                if (vm.IsModeless)
                {
                    vm.UserTrcPropModel.SetUserTrcPropWithModeless(0);
                }
            }
        }

        /// <summary>
        /// TextSelectCommand
        /// </summary>
        public class TextSelectCommand : ICommand
        {
            /// <summary>
            /// isTextSelectedFlag
            /// </summary>
            private bool isTextSelectedFlag;

            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// Initializes a new instance of the TextSelectCommand class.
            /// </summary>
            public TextSelectCommand() : this(false) { }

            /// <summary>
            /// Initializes a new instance of the TextSelectCommand class.
            /// </summary>
            /// <param name="isTextSelectedFlag">isTextSelectedFlag</param>
            public TextSelectCommand(bool isTextSelectedFlag)
            {
                this.isTextSelectedFlag = isTextSelectedFlag;
            }

            /// <summary>
            /// Can Executed Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }

            /// <summary>
            /// Determines whether this can execute( override method).
            /// </summary>
            /// <param name="parameter">CanExecute</param>
            /// <returns> </returns>
            public bool CanExecute(object parameter)
            {
                // A null parameter disables the command. With the flag false, any view model
                // enables it. With the flag true, it is disabled when modeless or when
                // photo-and-text is checked or text is unchecked. Example: text checked and
                // photo-and-text unchecked, not modeless, gives true.
                bool result = true;
                if (parameter != null)
                {
                    RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                    if (isTextSelectedFlag)
                    {
                        if (vm.IsModeless) return false;

                        if (vm.IsUserAdjustmentPhotoAndTextChecked == true ||
                            vm.IsUserAdjustmentTextChecked == false)
                            result = false;
                        else
                            result = true;

                    }
                }
                else
                    result = false;

                return result;
            }

            /// <summary>
            /// Executes the specified parameter.
            /// </summary>
            /// <param name="parameter">Execute</param>
            public void Execute(object parameter)
            {
                // ResetModeless runs first, and the command stops if the viewer is still modeless.
                // Otherwise the edit kind is set to Text before the tone-curve dialog is created
                // from the model.
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                //IIT1409706 start
                vm.Model.ResetModeless();
                if (vm.IsModeless)
                {
                    return;
                }
                //IIT1409706 end
                vm.SetEditKind(CheckType.Text);
                UserTrcFactory fact = new UserTrcFactory(WHERE_FROM_ENUM.RASTERIMAGEVIEWER, vm.Model);

                // The window active before the dialog opens is captured and reactivated first
                // thing in the dialog callback.
                IntPtr activeDialog = GetActiveWindow();
                fact.ShowDialog((result, dict) =>
                {
                    SetActiveWindow(activeDialog);
                    // A non-null dict holds the chosen text curve name and must be a string, or
                    // the cast throws. The changed flag and the tone-curve start time are set with
                    // it.
                    if (dict != null)
                    {
                        vm.IsUserAdjustmentTextCurveNameChanged = true;
                        vm.UserAdjustmentTextCurveName = (string)dict;
                        vm.ToneCurvebeginTime = DateTime.Now;
                    }

                    // A "Created" result reassigns the current text curve name and refreshes the
                    // start time. After either branch the modeless controls are enabled again,
                    // whatever the result was.
                    if (result != null && result.Equals("Created"))
                    {
                        vm.UserAdjustmentTextCurveName = vm.UserAdjustmentTextCurveName;
                        vm.ToneCurvebeginTime = DateTime.Now;
                    }
                    //IIT1339924
                    vm.SetModelessEnabled(true);
                    return;
                });
            }
        }

        /// <summary>
        /// TextEditCommand
        /// </summary>
        public partial class TextEditCommand : ICommand
        {
            /// <summary>
            /// isTextEditFlag
            /// </summary>
            private bool isTextEditFlag;

            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// Initializes a new instance of the TextEditCommand class.
            /// </summary>
            public TextEditCommand() : this(false) { }

            /// <summary>
            /// Initializes a new instance of the TextEditCommand class.
            /// </summary>
            /// <param name="isTextEditFlag">isTextEditFlag</param>
            public TextEditCommand(bool isTextEditFlag)
            {
                this.isTextEditFlag = isTextEditFlag;
            }

            /// <summary>
            /// Can Executed Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }

        }

    }
    #endregion
}
