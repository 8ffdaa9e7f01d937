/*
 * Keeps the raster image viewer's colour-concentration readouts, register-point markers and CMYK
 * device link profile commands in step with the view model's state. The two colour methods copy
 * densities from a ColorConcentration record into its item, choosing plain or device-link fields
 * and blanking text for pixel types whose edit flag is off. SetPointInfomation shows one of ten
 * coloured markers and records its point. The nested commands open the profile selection and
 * profile adjust dialogs, clearing register points first when any exist. Both commands call
 * ResetModeless and then read IsModeless before they open a dialog.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation.Resources.Messages;
namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Raster Image Viewer ViewModel のグラフィック クラスです。
    /// </summary>
    public partial class RasterImageViewerVM: Framework.ViewModels.PropsDialogViewModel<RasterImageViewerModel>
    {
        #region Registration Point
        /// <summary>
        /// Fills the before/after density values and their texts on colorData.item from the
        /// record's densities. It uses the CMYK and colour fields when isDeviceLinkEdit is true,
        /// and the plain before/after fields otherwise. When the record's previous pixel type
        /// (oldpixelInformation) is Photo, Text or Graphic and the matching IsChecked flag is off,
        /// every value written is zero. Example: old type Photo, IsCheckedPhoto false,
        /// isDeviceLinkEdit false, IsNotPhotoEdit true gives AfterApply 0 with empty text, and
        /// BeforeApply 0 with zero as its percent text.
        /// </summary>
        private void CheckIsCheckedPhotoAndPixelInformation(ColorConcentration colorData , bool isDeviceLinkEdit = false)
        {
            // The branches test oldpixelInformation, the previous type, while
            // SetColorAfterApplyViewText tests the current pixelInformation. The first branch
            // whose flag is off and whose string matches wins.
            if (!IsCheckedPhoto && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(colorData.oldpixelInformation))
            {
                // In device-link mode, both CMYK values and the colour after-apply value are
                // zeroed. The plain before/after fields are left as they were.
                if (isDeviceLinkEdit) {
                    colorData.item.ColorConcentrationCMYKBeforeApply = 0;
                    colorData.item.ColorConcentrationCMYKBeforeApplyViewText = _model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationCMYKAfterApply = 0;
                    colorData.item.ColorConcentrationCMYKAfterApplyViewText = _model.GetDensityToPercent(0, false);

                    colorData.item.ColorConcentrationColorAfterApply = 0;
                    // The after-apply text is empty rather than a zero percent when photo editing
                    // is off, so the cell shows nothing instead of 0.
                    colorData.item.ColorConcentrationColorAfterApplyViewText = (IsNotPhotoEdit) ? string.Empty : _model.GetDensityToPercent(0, false);
                }
                else {
                    colorData.item.ColorConcentrationAfterApply = 0;
                    colorData.item.ColorConcentrationAfterApplyViewText = (IsNotPhotoEdit) ? string.Empty : _model.GetDensityToPercent(0, false);

                    colorData.item.ColorConcentrationBeforeApply = 0;
                    colorData.item.ColorConcentrationBeforeApplyViewText = _model.GetDensityToPercent(0, false);
                }

            }
            else if (!IsCheckedText && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(colorData.oldpixelInformation))
            {
                // Same zeroing as the photo branch, keyed to the text checkbox and the
                // IsNotTextEdit flag.
                if (isDeviceLinkEdit) {
                    colorData.item.ColorConcentrationCMYKBeforeApply = 0;
                    colorData.item.ColorConcentrationCMYKBeforeApplyViewText = _model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationCMYKAfterApply = 0;
                    colorData.item.ColorConcentrationCMYKAfterApplyViewText = _model.GetDensityToPercent(0, false);

                    colorData.item.ColorConcentrationColorAfterApply = 0;
                    colorData.item.ColorConcentrationColorAfterApplyViewText = (IsNotTextEdit) ? string.Empty : _model.GetDensityToPercent(0, false);
                }
                else {
                    colorData.item.ColorConcentrationAfterApply = 0;
                    colorData.item.ColorConcentrationAfterApplyViewText = (IsNotTextEdit) ? string.Empty : _model.GetDensityToPercent(0, false);

                    colorData.item.ColorConcentrationBeforeApply = 0;
                    colorData.item.ColorConcentrationBeforeApplyViewText = _model.GetDensityToPercent(0, false);
                }
            }
            else if (!IsCheckedGraphic && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Graphic.Equals(colorData.oldpixelInformation))
            {
                // Graphic pixels get the same zeroing. The after-apply text here is blanked by
                // IsNotTextEdit, not by a graphic-specific flag.
                if (isDeviceLinkEdit) {
                    colorData.item.ColorConcentrationCMYKBeforeApply = 0;
                    colorData.item.ColorConcentrationCMYKBeforeApplyViewText = _model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationCMYKAfterApply = 0;
                    colorData.item.ColorConcentrationCMYKAfterApplyViewText = _model.GetDensityToPercent(0, false);

                    colorData.item.ColorConcentrationColorAfterApply = 0;
                    // Blank when IsNotTextEdit is true, otherwise zero formatted as a percent.
                    colorData.item.ColorConcentrationColorAfterApplyViewText = (IsNotTextEdit) ? string.Empty : _model.GetDensityToPercent(0, false);
                }
                else {
                    colorData.item.ColorConcentrationAfterApply = 0;
                    colorData.item.ColorConcentrationAfterApplyViewText = (IsNotTextEdit) ? string.Empty : _model.GetDensityToPercent(0, false);

                    colorData.item.ColorConcentrationBeforeApply = 0;
                    colorData.item.ColorConcentrationBeforeApplyViewText = _model.GetDensityToPercent(0, false);
                }
            }
            else
            {
                // Reached when the checkbox for the previous type is checked, or when that type is
                // none of Photo, Text or Graphic. The record's real densities are then copied in
                // place of zeros.
                if (isDeviceLinkEdit) {
                    colorData.item.ColorConcentrationCMYKBeforeApply = Convert.ToDouble(colorData.cmykBefore_density);
                    colorData.item.ColorConcentrationCMYKBeforeApplyViewText = _model.GetDensityToPercent(colorData.cmykBefore_density,true);
                    colorData.item.ColorConcentrationCMYKAfterApply = Convert.ToDouble(colorData.cmykAfter_density);
                    colorData.item.ColorConcentrationCMYKAfterApplyViewText = _model.GetDensityToPercent(colorData.cmykAfter_density,true);

                    colorData.item.ColorConcentrationColorAfterApply = Convert.ToDouble(colorData.colorAfter_density);
                    // The after-apply text is not set here because it depends on the current pixel
                    // type and the edit flags, which SetColorAfterApplyViewText resolves.
                    SetColorAfterApplyViewText(colorData, isDeviceLinkEdit);
                }
                else {
                    // The after-apply value comes from m_density and the before-apply value from
                    // o_density. The after-apply text is left to SetColorAfterApplyViewText below.
                    colorData.item.ColorConcentrationAfterApply = Convert.ToDouble(colorData.m_density);
                
               
                colorData.item.ColorConcentrationBeforeApply = Convert.ToDouble(colorData.o_density);
                colorData.item.ColorConcentrationBeforeApplyViewText = _model.GetDensityToPercent(colorData.o_density,true);
                
                // Runs in the non-device-link branch as well, so the after-apply text is always
                // refreshed after the values above are stored.
                SetColorAfterApplyViewText(colorData, isDeviceLinkEdit);
                 }
            }
        }

        /// <summary>
        /// Chooses the after-apply text for the current pixel type. In device-link mode it writes
        /// ColorConcentrationColorAfterApplyViewText, otherwise
        /// ColorConcentrationAfterApplyViewText. The text is either empty, when that type's edit is
        /// off, or a percent string. Example: pixel type Graphic, GraphicsTreatmentMode Photo,
        /// IsNotPhotoEdit false, IsColorChecked false gives "0%".
        /// </summary>
        private void SetColorAfterApplyViewText(ColorConcentration colorData , bool isDeviceLinkEdit = false)
        {
            // Kept when IsColorChecked is false, so an unchecked colour always reads "0%" unless
            // the pixel type blanks it.
            string colorAfterApplyViewText = "0%";
            if (colorData.IsColorChecked)
            {
                // Device-link mode formats colorAfter_density; the plain path formats m_density,
                // the same source as the value stored by the caller.
                if (isDeviceLinkEdit) {
                    colorAfterApplyViewText = _model.GetDensityToPercent(colorData.colorAfter_density, true);
                }
                else {
                    colorAfterApplyViewText = _model.GetDensityToPercent(colorData.m_density, true);
                }
            }
            // K100 pixels are blanked only when photo, text and spot editing are all off; any one
            // of them being on shows the percent.
            if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_K100.Equals(colorData.pixelInformation))
            {
                if (isDeviceLinkEdit) {
                    colorData.item.ColorConcentrationColorAfterApplyViewText = (IsNotPhotoEdit && IsNotTextEdit && IsNotSpotEdit) ?
                                                        string.Empty :
                                                        colorAfterApplyViewText;
                }
                else {
                    colorData.item.ColorConcentrationAfterApplyViewText = (IsNotPhotoEdit && IsNotTextEdit && IsNotSpotEdit) ?
                                                        string.Empty :
                                                        colorAfterApplyViewText;
                }
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor.Equals(colorData.pixelInformation))
            {
                // Spot colour pixels depend only on IsNotSpotEdit.
                if (isDeviceLinkEdit) {
                    colorData.item.ColorConcentrationColorAfterApplyViewText = IsNotSpotEdit ?
                                                        string.Empty :
                                                        colorAfterApplyViewText;
                }
                else {
                    colorData.item.ColorConcentrationAfterApplyViewText = IsNotSpotEdit ?
                                                        string.Empty :
                                                        colorAfterApplyViewText;
                }
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(colorData.pixelInformation))
            {
                // Photo pixels depend only on IsNotPhotoEdit.
                if (isDeviceLinkEdit) {
                    colorData.item.ColorConcentrationColorAfterApplyViewText = IsNotPhotoEdit ?
                                                        string.Empty :
                                                        colorAfterApplyViewText;
                }
                else {
                    colorData.item.ColorConcentrationAfterApplyViewText = IsNotPhotoEdit ?
                                                        string.Empty :
                                                        colorAfterApplyViewText;
                }
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Graphic.Equals(colorData.pixelInformation))
            {
                // Graphic pixels follow the model's graphics treatment mode. In Photo mode they
                // obey the photo edit flag, in every other mode the text edit flag.
                if (Model.GraphicsTreatmentMode == (long)GRAPHICS_TREATMENT_MODE.Photo)
                {
                    if (isDeviceLinkEdit) {
                        colorData.item.ColorConcentrationColorAfterApplyViewText = IsNotPhotoEdit ?
                                                            string.Empty :
                                                            colorAfterApplyViewText;
                    }
                    else {
                        colorData.item.ColorConcentrationAfterApplyViewText = IsNotPhotoEdit ?
                                                            string.Empty :
                                                            colorAfterApplyViewText;
                    }
                }
                else
                {
                    if (isDeviceLinkEdit) {
                        colorData.item.ColorConcentrationColorAfterApplyViewText = IsNotTextEdit ?
                                                            string.Empty :
                                                            colorAfterApplyViewText;
                    }
                    else {
                        colorData.item.ColorConcentrationAfterApplyViewText = IsNotTextEdit ?
                                                            string.Empty :
                                                            colorAfterApplyViewText;
                    }
                }
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(colorData.pixelInformation))
            {
                // Text pixels depend only on IsNotTextEdit.
                if (isDeviceLinkEdit) {
                    colorData.item.ColorConcentrationColorAfterApplyViewText = IsNotTextEdit ?
                                                        string.Empty :
                                                        colorAfterApplyViewText;
                }
                else {
                    colorData.item.ColorConcentrationAfterApplyViewText = IsNotTextEdit ?
                                                        string.Empty :
                                                        colorAfterApplyViewText;
                }
            }
            else
            {
                // Any other pixel type, including a null pixelInformation, gets an empty
                // after-apply text.
                if (isDeviceLinkEdit) {
                    colorData.item.ColorConcentrationColorAfterApplyViewText = string.Empty;
                }
                else {
                    colorData.item.ColorConcentrationAfterApplyViewText = string.Empty;
                }
                
            }
        }

        /// <summary>
        /// Shows the register point marker numbered pointNo, one to ten, each with its own colour
        /// property pair. It positions the marker from registerPointDict, records the point in
        /// _registerPointMarginDict and passes the computed margin to SetPointVisibilityStatus. Any
        /// other pointNo does nothing.
        /// </summary>
        private void SetPointInfomation(Dictionary<int, Point> registerPointDict, int pointNo)
        {
            // Each case repeats the same four steps, and only the colour-specific Visibility and
            // Margin properties differ. A new colour needs its own case.
            switch (pointNo)
            {
                case 1:
                    //red
                    RedPointVisibility = Visibility.Visible;
                    // The margin is built from the marker size (PointWidth, PointHeight) and the
                    // point. The Dictionary indexer throws KeyNotFoundException if
                    // registerPointDict has no entry for pointNo.
                    RedPointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    // The raw point is recorded under its number, not the computed margin.
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    // Called after the margin is assigned, so it receives the value just computed.
                    SetPointVisibilityStatus(pointNo, RedPointMargin);
                    break;
                case 2:
                    //yellow
                    YellowPointVisibility = Visibility.Visible;
                    YellowPointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, YellowPointMargin);
                    break;
                case 3:
                    //green
                    GreenPointVisibility = Visibility.Visible;
                    GreenPointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, GreenPointMargin);
                    break;
                case 4:
                    //light blue
                    LightBluePointVisibility = Visibility.Visible;
                    LightBluePointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, LightBluePointMargin);
                    break;
                case 5:
                    //blue
                    BluePointVisibility = Visibility.Visible;
                    BluePointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, BluePointMargin);
                    break;
                case 6:
                    //pink
                    PinkPointVisibility = Visibility.Visible;
                    PinkPointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, PinkPointMargin);
                    break;
                case 7:
                    //orange
                    OrangePointVisibility = Visibility.Visible;
                    OrangePointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, OrangePointMargin);
                    break;
                case 8:
                    //spring green
                    SpringGreenPointVisibility = Visibility.Visible;
                    SpringGreenPointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, SpringGreenPointMargin);
                    break;
                case 9:
                    //blue viole
                    BlueVioletPointVisibility = Visibility.Visible;
                    BlueVioletPointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, BlueVioletPointMargin);
                    break;
                case 10:
                    //gray
                    GrayPointVisibility = Visibility.Visible;
                    GrayPointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, GrayPointMargin);
                    break;
            }
        }
        #endregion

        #region Command
        /// <summary>
        /// Command that opens the device link profile selection dialog and stores the chosen
        /// profile on the view model. The view model must be passed as the command parameter.
        /// </summary>
        public class DeviceLinkSelectCommand : ICommand
        {
            /// <summary>
            /// Lets the view model tell bound controls to re-query CanExecute after the modeless
            /// state or the CMYK correction flag changes.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // The handler is copied to a local so that an unsubscribe between the null check
                // and the call cannot leave a null delegate to invoke.
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler.Invoke(this, EventArgs.Empty);
                }
            }
            /// <summary>
            /// デバイスリンクプロファイル画面を表示可能か判断します。
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns>
            /// true：デバイスリンクプロファイル画面表示可能
            /// false：デバイスリンクプロファイル画面表示不可能
            /// </returns>
            public bool CanExecute(object parameter)
            {
                bool result = true;

                // Enabled only with a non-null parameter, while the viewer is not modeless and
                // CMYK colour correction is checked. Every other case returns false.
                if (parameter != null)
                {
                    // The cast throws InvalidCastException if the parameter is not a
                    // RasterImageViewerVM.
                    RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                    if (!vm.IsModeless && vm.IsCMYKColorCorrectionChecked)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }

                return result;
            }

            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// Opens the selection dialog directly, or first asks to clear all register points when
            /// any exist. On a chosen profile it starts the progress display and stores the item
            /// and its name.
            /// </summary>
            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                // ResetModeless runs before the IsModeless check, so the check sees the state
                // after the reset. If the viewer is still modeless, nothing opens.
                vm.Model.ResetModeless();
                if (vm.IsModeless)
                {
                    return;
                }

                // Existing register points must be cleared before another profile can be picked.
                // The ClearAll question gates the dialog, and declining it leaves everything
                // unchanged.
                if (vm.Model._registerPointDict.ToList().Count > 0)
                {
                    Framework.AsyncMessage.ShowMessageQuestion((object sender, Framework.AsyncMessageNotifyEventArgs evt) =>
                    {
                        if (evt.result == Framework.AsyncMessageResult.OK)
                        {
                            // Points are deleted as soon as the user confirms, before the dialog
                            // opens. Cancelling the dialog afterwards does not restore them.
                            DeleteRegisterPointList(vm);
                            DeviceLinkProfileFactory _deviceLinkProfileFactory = new DeviceLinkProfileFactory(false, false, false, true);
                            _deviceLinkProfileFactory.SetJobPropRecSetName(vm.Model.ResourceSet);
                            // The current profile name is passed as the last argument. The
                            // callback acts only when an item was selected; with a null selection
                            // nothing on the view model changes.
                            _deviceLinkProfileFactory.ShowDialog((string result, object selectedItem) =>
                            {
                                if (selectedItem != null)
                                {
                                    // The dialog is closed and the local reference dropped before
                                    // the slower work starts.
                                    _deviceLinkProfileFactory.DialogView.Close();
                                    _deviceLinkProfileFactory = null;

                                    // Progress types 0, 2 and 1 are passed in that order.
                                    ObservableCollection<int> showProgressType = new ObservableCollection<int>();
                                    showProgressType.Add(0);
                                    showProgressType.Add(2);
                                    showProgressType.Add(1);
                                    vm.Model.ShowRIVProgressFactory(showProgressType);
                                    // The start time is recorded just before the selection is
                                    // stored, after the progress display is shown.
                                    vm.Model.InitStartTime = System.DateTime.Now;
                                    // The selected item is stored before the profile name, so both
                                    // refer to the same profile once the name is set.
                                    vm.SelectedDeviceLinkItem = (DeviceLinkProfileItemModel)selectedItem;
                                    vm.CmykDeviceLinkProfile = ((DeviceLinkProfileItemModel)selectedItem).Name;
                                }
                            }, vm.CmykDeviceLinkProfile);
                        }
                    }, "rasterImageViewer_RegisterPoint_ClearAll");
                }
                else
                {
                    // Same selection flow as the confirmed branch above, without clearing register
                    // points because there are none.
                    DeviceLinkProfileFactory _deviceLinkProfileFactory = new DeviceLinkProfileFactory(false, false, false, true);
                    _deviceLinkProfileFactory.SetJobPropRecSetName(vm.Model.ResourceSet);
                    _deviceLinkProfileFactory.ShowDialog((string result, object selectedItem) =>
                    {
                        if (selectedItem != null)
                        {
                            _deviceLinkProfileFactory.DialogView.Close();
                            _deviceLinkProfileFactory = null;

                            ObservableCollection<int> showProgressType = new ObservableCollection<int>();
                            showProgressType.Add(0);
                            showProgressType.Add(2);
                            showProgressType.Add(1);
                            vm.Model.ShowRIVProgressFactory(showProgressType);
                            vm.Model.InitStartTime = System.DateTime.Now;
                            vm.SelectedDeviceLinkItem = (DeviceLinkProfileItemModel)selectedItem;
                            vm.CmykDeviceLinkProfile = ((DeviceLinkProfileItemModel)selectedItem).Name;
                        }
                    }, vm.CmykDeviceLinkProfile);
                }
            }
        }

        public partial class DeviceLinkNameEditCommand : ICommand
        {
            /// <summary>
            /// デバイスリンク名編集が可能か判断します。
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns>
            /// true：編集可能
            /// false：編集不可能
            /// </returns>
            public bool CanExecute(object parameter)
            {
                // Enabled when the viewer is not modeless, CMYK correction is checked and a
                // profile name is set. A feedback status then forces false: the selected item's
                // FeedBackStatus when an item is selected, otherwise DviceLinkFeedBackStatus.
                // Example: all three base conditions hold, SelectedDeviceLinkItem is null and
                // DviceLinkFeedBackStatus is false, giving true.
                bool result = true;

                if (parameter != null)
                {
                    RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                    if (!vm.IsModeless && vm.IsCMYKColorCorrectionChecked && !string.IsNullOrEmpty(vm.CmykDeviceLinkProfile))
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                    // When an item is selected, only that item's FeedBackStatus is consulted;
                    // DviceLinkFeedBackStatus is read only when no item is selected.
                    if (vm.SelectedDeviceLinkItem != null)
                    {
                        if (vm.SelectedDeviceLinkItem.FeedBackStatus)
                        {
                            result = false;
                        }
                    }
                    else if (vm.DviceLinkFeedBackStatus)
                    {
                        // Overrides a true result from the base conditions, so a feedback status
                        // always disables editing.
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }

                return result;
            }

            /// <summary>
            /// Reloads the profile list for the first device and the current resource set, then
            /// looks for the stored profile name. If the profile is gone it offers to drop CMYK
            /// correction. If it is found it builds a source image and opens the profile adjust
            /// dialog as a modeless child.
            /// </summary>
            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                PropDict document = new PropDict();
                // The request carries the first device's Id, cast to int, and the model's resource
                // set name.
                document.Add("IotId", (int)Framework.Printer.DeviceInfo.Items[0].Id);
                document.Add("RsName", vm.Model.ResourceSet);

                // The rest runs inside the callback, after the list request returns.
                ResourceProxy.GetDeviceLinkProfileResourceList(document, (resultInfo, array) =>
                {
                    // Any result other than OK counts as the profile being missing, the same as no
                    // name match.
                    if (resultInfo == CmsResResult.OK)
                    {
                        vm.IsDeviceLinkFileNotFound = true;
                        if (array.Length > 0)
                        {
                            // The flag is set true at the start of each pass and cleared only when
                            // a name matches, so after the loop it is true exactly when no profile
                            // matched. An empty list counts as the profile being missing.
                            foreach (DeviceLinkProfileItemModel matchItem in array.item.Select(x => (DeviceLinkProfileItemModel)x))
                            {
                                vm.IsDeviceLinkFileNotFound = true;
                                if (matchItem.Name == vm.CmykDeviceLinkProfile)
                                {
                                    // The list's own item replaces SelectedDeviceLinkItem, so the
                                    // adjust dialog later gets the freshly loaded data.
                                    vm.SelectedDeviceLinkItem = matchItem;
                                    vm.IsDeviceLinkFileNotFound = false;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        vm.IsDeviceLinkFileNotFound = true;
                    }

                    // The missing-profile path ends, on confirmation, with CMYK correction off and
                    // the profile name empty.
                    if (vm.IsDeviceLinkFileNotFound)
                    {
                        // The question includes the missing profile name. Declining it leaves the
                        // profile name and the correction flag as they were.
                        Framework.AsyncMessage.ShowMessageQuestion((object sender, Framework.AsyncMessageNotifyEventArgs evt) =>
                        {
                            if (evt.result == Framework.AsyncMessageResult.OK)
                            {
                                // With register points present, a second ClearAll confirmation is
                                // needed; declining it cancels the whole reset.
                                if (vm.Model._registerPointDict.ToList().Count > 0)
                                {
                                    Framework.AsyncMessage.ShowMessageQuestion((object registerSender1, Framework.AsyncMessageNotifyEventArgs registerEvt) =>
                                    {
                                        if (registerEvt.result == Framework.AsyncMessageResult.OK)
                                        {
                                            DeleteRegisterPointList(vm);
                                            vm.CmykDeviceLinkProfile = string.Empty;
                                            // The model field is written directly and the change
                                            // notification raised by hand, so bound controls
                                            // re-read IsCMYKColorCorrectionChecked.
                                            vm.Model._isCMYKColorCorrectionChecked = false;
                                            vm.OnPropertyChanged("IsCMYKColorCorrectionChecked");
                                            // Applies the now-cleared correction to the current
                                            // page; failure is only logged with the job id, and
                                            // the state changes above stay.
                                            if (!vm.Model.SetCmykCorrection(vm.PageNo))
                                            {
                                                Foundation.Logger.Error("miniFinisherSetCmykCorrection failed: ID={0}", vm.JobId.ToString());
                                            }
                                            // Both commands depend on the correction flag and the
                                            // profile name, so their enabled states are refreshed
                                            // after those change.
                                            vm.DeviceLinkSelectCmd.RaiseCanExecuteChanged();
                                            vm.DeviceLinkEditCmd.RaiseCanExecuteChanged();
                                        }
                                    }, "rasterImageViewer_RegisterPoint_ClearAll");
                                }
                                else
                                {
                                    vm.CmykDeviceLinkProfile = string.Empty;
                                    vm.Model._isCMYKColorCorrectionChecked = false;
                                    vm.OnPropertyChanged("IsCMYKColorCorrectionChecked");
                                    if (!vm.Model.SetCmykCorrection(vm.PageNo))
                                    {
                                        Foundation.Logger.Error("miniFinisherSetCmykCorrection failed: ID={0}", vm.JobId.ToString());
                                    }
                                    vm.DeviceLinkSelectCmd.RaiseCanExecuteChanged();
                                    vm.DeviceLinkEditCmd.RaiseCanExecuteChanged();
                                }
                            }
                        }, "riv_devicelink_not_found_question", vm.CmykDeviceLinkProfile);
                    }
                    else
                    {
                        // Profile found: register points must be cleared before editing, so their
                        // presence adds a ClearAll confirmation.
                        if (vm.Model._registerPointDict.ToList().Count > 0)
                        {
                            Framework.AsyncMessage.ShowMessageQuestion((object sender, Framework.AsyncMessageNotifyEventArgs evt) =>
                            {
                                if (evt.result == Framework.AsyncMessageResult.OK)
                                {
                                    // Progress types 3, 4 and 1 are passed in that order while the
                                    // source image is created.
                                    ObservableCollection<int> showProgressType = new ObservableCollection<int>();
                                    showProgressType.Add(3);
                                    showProgressType.Add(4);
                                    showProgressType.Add(1);
                                    vm.Model.ShowRIVProgressFactory(showProgressType);
                                    // The progress display is closed first in every outcome. The
                                    // adjust dialog opens only when creation succeeds.
                                    vm.Model.CreateSourceImage((resultCreateSourceImage) =>
                                    {
                                        vm.Model.CancelRIVProgressFactory();
                                        if (resultCreateSourceImage)
                                        {
                                            // Points are deleted only after the source image was
                                            // created, so a failed creation keeps them.
                                            DeleteRegisterPointList(vm);

                                            // Re-checked here because the viewer may have become
                                            // modeless while the image was being created.
                                            vm.Model.ResetModeless();
                                            if (vm.IsModeless)
                                            {
                                                return;
                                            }

                                            // These flags are set before the dialog opens. While
                                            // it is open, the viewer is modeless with page area,
                                            // user adjustment and register point list disabled.
                                            vm.IsFromDeviceLinkProfileProp = true;
                                            vm.IsModeless = true;
                                            vm.IsPageAreaEnabled = false;
                                            vm.IsUserAdjustmentEnabled = false;
                                            vm.IsRegisterPointListEnable = false;
                                            PropDict param = new PropDict();
                                            param.Add<Framework.Models.ItemModel>("SelectedItem", vm.SelectedDeviceLinkItem);
                                            // The factory gets the selected item under the key
                                            // "SelectedItem", the viewer's dialog view as parent,
                                            // and the resource set.
                                            DeviceLinkProfileAdjustFactory propFactory = new DeviceLinkProfileAdjustFactory(param, true, vm.factory.DialogView, true, vm.Model.ResourceSet);
                                            // Gives the adjust dialog a reference to this view
                                            // model, read back from the command parameter.
                                            propFactory.parent_RasterImageViewerVM = (RasterImageViewerVM)parameter;
                                            // The factory and the opening type are stored on the
                                            // view model so later code can find the open dialog.
                                            vm.DLinkProfilefactory = propFactory;
                                            vm.OpeningType = OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING;
                                            vm.ColumnSettingApply();
                                            // CMYK controls and the device link selector are
                                            // disabled for as long as the adjust dialog is open.
                                            vm.Model.SetCMYKEnabled(false);
                                            vm.IsCmykDeviceLinkEnabled = false;
                                            IntPtr activeDialog = GetActiveWindow();
                                            // The callback runs with the adjust dialog's result. A
                                            // null item means nothing was saved, and the viewer
                                            // state is left as is.
                                            propFactory.ShowDialog((string registerPointCallBackResult, object registerSelectedItem) =>
                                            {
                                                if (registerSelectedItem == null)
                                                {
                                                    return;
                                                }

                                                // Only the profile name is copied into a new item, which
                                                // is enough to fetch the edited profile information.
                                                DeviceLinkProfileItemModel abc = new DeviceLinkProfileItemModel(new PropDict());
                                                abc.Name = ((DeviceLinkProfileItemModel)registerSelectedItem).Name;
                                                // A progress display opens and the start time is
                                                // recorded before the profile info request.
                                                vm.Model.ShowRIVProgressFactory(0);
                                                vm.Model.InitStartTime = System.DateTime.Now;
                                                // Profile info is requested by name with the "DLP"
                                                // type. The image data is updated only if that
                                                // request succeeds.
                                                vm.Model.GetProfileInfo(abc.Name, "DLP", (getProfileInfoResult) =>
                                                {
                                                    if (getProfileInfoResult)
                                                    {
                                                        // The progress display is closed whether or not the
                                                        // update succeeded; a failure is only logged.
                                                        vm.Model.UpdateEditedDeviceLinkImageData((res) =>
                                                        {
                                                            if (!res)
                                                            {
                                                                Foundation.Logger.Error("Update DeviceLinkImageData Is Failed.");
                                                            }

                                                            vm.Model.CancelRIVProgressFactory();
                                                            // The override cursor is cleared only if it is still
                                                            // the wait cursor, so any other override cursor
                                                            // stays.
                                                            if (Portability.Helper.MouseHelper.OverrideCursor == Cursors.Wait)
                                                            {
                                                                Portability.Helper.MouseHelper.OverrideCursor = null;
                                                            }
                                                        });
                                                    }
                                                    else
                                                    {
                                                        // When the info request fails, the image is not
                                                        // updated, but the progress display is still closed.
                                                        Foundation.Logger.Error("Get ProfileInfo Is Failed.");
                                                        vm.Model.CancelRIVProgressFactory();
                                                    }
                                                });
                                            });
                                        }
                                        else
                                        {
                                            vm.Model.CancelRIVProgressFactory();
                                        }
                                    });
                                }
                            }, "rasterImageViewer_RegisterPoint_ClearAll");
                        }
                        else
                        {
                            // Same flow as the confirmed branch above, without register points to
                            // delete.
                            ObservableCollection<int> showProgressType = new ObservableCollection<int>();
                            showProgressType.Add(3);
                            showProgressType.Add(4);
                            showProgressType.Add(1);
                            vm.Model.ShowRIVProgressFactory(showProgressType);
                            // The progress display is closed first in every outcome, as in the
                            // branch with register points.
                            vm.Model.CreateSourceImage((resultCreateSourceImage) => {

                                vm.Model.CancelRIVProgressFactory();
                                if (resultCreateSourceImage)
                                {
                                    // Checked again after the asynchronous image creation, before
                                    // any dialog state is changed.
                                    vm.Model.ResetModeless();
                                    if (vm.IsModeless)
                                    {
                                        return;
                                    }

                                    // Flags are set before the dialog opens, as in the
                                    // register-point branch.
                                    vm.IsFromDeviceLinkProfileProp = true;
                                    vm.IsModeless = true;
                                    vm.IsPageAreaEnabled = false;
                                    vm.IsUserAdjustmentEnabled = false;
                                    vm.IsRegisterPointListEnable = false;
                                    PropDict param = new PropDict();
                                    param.Add<Framework.Models.ItemModel>("SelectedItem", vm.SelectedDeviceLinkItem);
                                    DeviceLinkProfileAdjustFactory propFactory = new DeviceLinkProfileAdjustFactory(param, true, vm.factory.DialogView, true,vm.Model.ResourceSet);
                                    propFactory.parent_RasterImageViewerVM = (RasterImageViewerVM)parameter;
                                    vm.DLinkProfilefactory = propFactory;
                                    vm.OpeningType = OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING;
                                    vm.ColumnSettingApply();
                                    vm.Model.SetCMYKEnabled(false);
                                    vm.IsCmykDeviceLinkEnabled = false;
                                    // The progress display is closed a second time, just before
                                    // the dialog is shown.
                                    vm.Model.CancelRIVProgressFactory();
                                    IntPtr activeDialog = GetActiveWindow();
                                    // The result is handled as above: null returns, otherwise
                                    // profile info is fetched and the image data updated.
                                    propFactory.ShowDialog((string registerPointCallBackResult, object registerSelectedItem) =>
                                    {
                                        if (registerSelectedItem == null)
                                        {
                                            return;
                                        }

                                        DeviceLinkProfileItemModel abc = new DeviceLinkProfileItemModel(new PropDict());
                                        abc.Name = ((DeviceLinkProfileItemModel)registerSelectedItem).Name;
                                        vm.Model.ShowRIVProgressFactory(0);
                                        vm.Model.InitStartTime = System.DateTime.Now;
                                        // Profile info is requested by name with the "DLP" type.
                                        // The image data is updated only if that request succeeds.
                                        vm.Model.GetProfileInfo(abc.Name, "DLP", (getProfileInfoResult) =>
                                        {
                                            if (getProfileInfoResult)
                                            {
                                                vm.Model.UpdateEditedDeviceLinkImageData((res) =>
                                                {
                                                    if (!res)
                                                    {
                                                        Foundation.Logger.Error("Update DeviceLinkImageData Is Failed.");
                                                    }

                                                    vm.Model.CancelRIVProgressFactory();
                                                    if (Portability.Helper.MouseHelper.OverrideCursor == Cursors.Wait)
                                                    {
                                                        Portability.Helper.MouseHelper.OverrideCursor = null;
                                                    }
                                                });
                                            }
                                            else
                                            {
                                                Foundation.Logger.Error("Get ProfileInfo Is Failed.");
                                                vm.Model.CancelRIVProgressFactory();
                                            }
                                        });
                                    });
                                }
                                else
                                {
                                    // Source image creation failed, so the viewer stays as it was
                                    // and no dialog opens.
                                    vm.Model.CancelRIVProgressFactory();
                                }
                            });                           
                        }
                    }
                });
            }
        }
        #endregion
    }
}
