/*
 * Nested ICommand classes of RasterImageViewerVM that pick and edit a CMYK device-link profile,
 * step or reset the view magnification, and pass the environment-setting request on to
 * EnvironmentSetting. Each Execute, and most CanExecute bodies, take the RasterImageViewerVM
 * itself as the command parameter and work only through its properties and its Model. The
 * device-link commands chain callbacks: a confirmation question, then a resource list query or
 * source image creation, then a profile dialog, then a profile reload. Around these steps they
 * show and cancel the RIV spinner, and they set IsModeless while the adjustment dialog is open so
 * the same commands cannot start again. The zoom commands change SelectedMagnification as a string
 * holding an integer, and their CanExecute methods compare _viewMagnificationValue with the
 * PERCENT_1 or PERCENT_1600 entry of _magnificationDict.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Linq;
using System.Windows;
using System.Runtime.InteropServices;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        #region DeviceLinkSelectCommand


        /// <summary>
        ///  DeviceLinkSelect Command
        /// </summary>
        public partial class DeviceLinkSelectCommand : ICommand
        {
            /// <summary>
            /// Execute method
            /// </summary>
            /// <param name="parameter">parameter</param>
            public void Execute(object parameter)
            {
                // The parameter must be the RasterImageViewerVM itself; any other non-null object
                // makes this cast throw InvalidCastException before anything else runs.
                var vm = (RasterImageViewerVM) parameter;
                // ResetModeless runs before IsModeless is read, so the test below sees the flag as
                // ResetModeless leaves it. While the device-link adjustment dialog opened by
                // DeviceLinkNameEditCommand.Execute has IsModeless set to true, this command
                // returns without asking anything.
                vm.Model.ResetModeless();
                if (vm.IsModeless)
                {
                    // Returning here leaves the registration points, the profile name and the
                    // selected item exactly as they were.
                    return;
                }

                // Registration Point There at the time of being clear the check
                if (vm.Model._registerPointDict.ToList().Count > 0)
                {
                    // The "rasterImageViewer_RegisterPoint_ClearAll" question guards the change.
                    // Any answer other than YES ends the callback, keeping both the points and the
                    // current profile.
                    AsyncMessage.ShowMessageQuestion(delegate(object sender, AsyncMessageNotifyEventArgs evt)
                    {

                        // Only YES continues. The points are deleted before the selection dialog
                        // opens, so cancelling the dialog afterwards still leaves the point list
                        // empty.
                        if (evt.result == AsyncMessageResult.YES)
                        {
                            DeleteRegisterPointList(vm);

                            var deviceLinkProfileFactory = new DeviceLinkProfileFactory(false, false, false, true);
                            // The current CmykDeviceLinkProfile is passed as the last argument,
                            // and the user's choice comes back as selectedItem in the callback.
                            deviceLinkProfileFactory.ShowDialog(delegate(string result, object selectedItem)
                            {
                                // A null selection ends the callback before the dialog view is
                                // closed and before any viewer state or spinner is touched.
                                if (selectedItem == null)
                                {
                                    return;
                                }

                                // Modal window is not in operation
                                deviceLinkProfileFactory.DialogView.Close();
                                // Clearing the captured variable drops this closure's reference to
                                // the factory once its view has been closed.
                                deviceLinkProfileFactory = null;

                                // I want to display the spinner of RIV
                                ObservableCollection<int> spinnerProcessNoList = new ObservableCollection<int>();
                                // The values 0, 2 and 1 are passed to ShowRIVProgressFactory in
                                // that order. Every path in this file that redisplays the image
                                // after a profile change uses this same sequence.
                                spinnerProcessNoList.Add(0);
                                spinnerProcessNoList.Add(2);
                                spinnerProcessNoList.Add(1);
                                vm.Model.ShowRIVProgressFactory(spinnerProcessNoList);

                                // Get start time of image display process and record as property
                                vm.Model.InitStartTime = DateTime.Now;

                                // SelectedDeviceLinkItem is assigned before CmykDeviceLinkProfile,
                                // so any code run by the name's setter that reads
                                // SelectedDeviceLinkItem already finds the new item. The cast
                                // requires the dialog to return a DeviceLinkProfileItemModel.
                                vm.SelectedDeviceLinkItem = (DeviceLinkProfileItemModel)selectedItem;
                                vm.CmykDeviceLinkProfile = ((DeviceLinkProfileItemModel)selectedItem).Name;
                            }, vm.CmykDeviceLinkProfile);
                        }

                    }, "rasterImageViewer_RegisterPoint_ClearAll");
                }
                else
                {
                    // With no registration points there is nothing to confirm, so the selection
                    // dialog opens at once. The callback repeats the YES branch above step by
                    // step.
                    var deviceLinkProfileFactory = new DeviceLinkProfileFactory(false, false, false, true);
                    deviceLinkProfileFactory.ShowDialog(delegate(string result, object selectedItem)
                    {

                        // Cancelling the dialog (null selection) changes nothing and leaves the
                        // dialog view open.
                        if (selectedItem == null)
                        {
                            return;
                        }

                        // Modal window is not in operation
                        deviceLinkProfileFactory.DialogView.Close();
                        // The closed factory is released here, the same way as in the branch
                        // above.
                        deviceLinkProfileFactory = null;

                        // Display the spinner of RIV
                        ObservableCollection<int> spinnerProcessNoList = new ObservableCollection<int>();
                        // This is the same 0, 2, 1 spinner sequence as in the branch with
                        // registration points.
                        spinnerProcessNoList.Add(0);
                        spinnerProcessNoList.Add(2);
                        spinnerProcessNoList.Add(1);
                        vm.Model.ShowRIVProgressFactory(spinnerProcessNoList);

                        // Get start time of image display process and record as property
                        vm.Model.InitStartTime = DateTime.Now;

                        // The item is set first and the name second, matching the order in the
                        // branch above.
                        vm.SelectedDeviceLinkItem = (DeviceLinkProfileItemModel)selectedItem;
                        vm.CmykDeviceLinkProfile = ((DeviceLinkProfileItemModel)selectedItem).Name;
                    }, vm.CmykDeviceLinkProfile);
                }
            }
        }
        #endregion

        #region DeviceLinkNameEditCommand


        /// <summary>
        ///  DeviceLinkNameEdit Command
        /// </summary>
        public class DeviceLinkNameEditCommand : ICommand
        {
            #region Implementation of System.Windows.Input.ICommand
            /// <summary>
            /// Raise CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // The event is copied to a local before the null test. If the last handler is
                // removed between the test and the call, the invocation still uses the copied
                // delegate and cannot hit a null field.
                var changed = CanExecuteChanged;
                if(changed != null)
                {
                    changed(this, EventArgs.Empty);
                }
            }

            public event System.EventHandler CanExecuteChanged;
            public bool CanExecute(object parameter)
            {
                // The result starts as true but every path below assigns it again, so the final
                // value comes only from the checks that follow.
                bool result = true;
                // A null parameter disables the command outright, since there is no view model to
                // inspect.
                if (parameter != null)
                {
                    RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                    // Editing needs three things: the viewer must not be modeless, CMYK colour
                    // correction must be checked, and the profile name must not be null or empty.
                    // Failing any one gives false.
                    if (vm.IsModeless || !vm.IsCMYKColorCorrectionChecked || string.IsNullOrEmpty(vm.CmykDeviceLinkProfile))
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                    // The feedback test can only turn the result to false, never back to true. It
                    // reads FeedBackStatus from SelectedDeviceLinkItem when one is set, and
                    // otherwise reads the view model's DviceLinkFeedBackStatus. Example: not
                    // modeless, correction checked and profile "A" give true above, but an item
                    // whose FeedBackStatus is true makes the final result false.
                    if (vm.SelectedDeviceLinkItem != null)
                    {
                        if (vm.SelectedDeviceLinkItem.FeedBackStatus)
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        if (vm.DviceLinkFeedBackStatus)
                        {
                            result = false;
                        }
                    }
                }
                else
                {
                    result = false;
                }

                return result;
            }
            #endregion

            /// <summary>
            /// Execute method
            /// </summary>
            /// <param name="parameter">parameter</param>
            public void Execute(object parameter)
            {
                // Before anything is edited, the stored profile name is looked up in the
                // device-link resource list. Whether it is found decides between the clearing path
                // and the editing path.
                var vm = (RasterImageViewerVM) parameter;

                // Get DeviceLink profile list
                // 01 create request data
                PropDict dict = new PropDict();
                // The request uses the Id of the first DeviceInfo entry, cast to int, and the
                // selected resource set name. Items must hold at least one entry, or this index
                // throws before the request is sent.
                dict.Add<int>("IotId", (int)DeviceInfo.Items[0].Id);
                dict.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                
                // Every later step, including each question and dialog, runs inside this callback,
                // which receives the result code and the returned array.
                ResourceProxy.GetDeviceLinkProfileResourceList(dict, delegate(CmsResResult resultInfo, PropArray array)
                {
                    // Only NoError lets the list be searched. Any other result code is handled as
                    // a missing profile further down.
                    if (resultInfo == CmsResResult.NoError)
                    {
                        // When the call succeeds but returns an empty list,
                        // IsDeviceLinkFileNotFound stays true, so the file is treated as missing.
                        vm.IsDeviceLinkFileNotFound = true;
                        // Each element is wrapped in a DeviceLinkProfileItemModel and compared by
                        // Name with CmykDeviceLinkProfile using the ordinal, case-sensitive string
                        // ==. Example: with names "X" and "Y" and profile "Y", the second item is
                        // selected and the flag becomes false. With profile "y", nothing matches
                        // and the flag stays true.
                        if (array.Length != 0)
                        {
                            foreach (DeviceLinkProfileItemModel item in array.item.Select(x => new DeviceLinkProfileItemModel((PropDict)x, false)))
                            {
                                // Setting the flag to true on every pass keeps it true for each
                                // item that does not match. Only the break right after a match
                                // leaves it false.
                                vm.IsDeviceLinkFileNotFound = true;
                                // Is there a specified DeviceLink file in the list?
                                if (item.Name == vm.CmykDeviceLinkProfile)
                                {
                                    // The matching item replaces SelectedDeviceLinkItem, so the
                                    // adjustment dialog below is given the list's current data for
                                    // that profile.
                                    vm.SelectedDeviceLinkItem = item;
                                    vm.IsDeviceLinkFileNotFound = false;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A failed request counts as a missing file, so the user is taken to the
                        // same not-found question as for an absent name.
                        vm.IsDeviceLinkFileNotFound = true;
                    }
                    if (vm.IsDeviceLinkFileNotFound )
                    {
                        // The "riv_devicelink_not_found_question" message gets the profile name as
                        // its argument. Only YES clears anything; any other answer leaves the
                        // setting as it is and opens no dialog.
                        AsyncMessage.ShowMessageQuestion(delegate(object sender, AsyncMessageNotifyEventArgs evt)
                        {
                            if (evt.result == AsyncMessageResult.YES)
                            {
                                // If registration points exist, clearing the profile needs a
                                // second confirmation, because the points are deleted with it. NO
                                // at that second question keeps both the points and the profile.
                                if (vm.Model._registerPointDict.ToList().Count > 0)
                                {
                                    AsyncMessage.ShowMessageQuestion(delegate(object registerSender1, AsyncMessageNotifyEventArgs registerEvt)
                                    {
                                        if (registerEvt.result == AsyncMessageResult.YES)
                                        {
                                            // Points are deleted first, then the profile is
                                            // cleared, all within the second YES.
                                            DeleteRegisterPointList(vm);

                                            // The correction flag is cleared through the model
                                            // field with a manual OnPropertyChanged, so bindings
                                            // to IsCMYKColorCorrectionChecked refresh.
                                            // SetCmykCorrection then applies the change for the
                                            // current PageNo.
                                            vm.CmykDeviceLinkProfile = string.Empty;
                                            vm.Model._isCMYKColorCorrectionChecked = false;
                                            vm.OnPropertyChanged("IsCMYKColorCorrectionChecked");

                                            if (!vm.Model.SetCmykCorrection(vm.PageNo))
                                            {
                                                // A failed SetCmykCorrection is only logged with the
                                                // job id. The view model keeps the cleared name and
                                                // flag either way.
                                                Logger.Error("miniFinisherSetCmykCorrection failed: ID={0}", vm.JobId.ToString());
                                            }

                                            // Both device-link commands re-query CanExecute,
                                            // because the profile name and correction flag they
                                            // may depend on have just changed.
                                            vm.DeviceLinkSelectCmd.RaiseCanExecuteChanged();
                                            vm.DeviceLinkEditCmd.RaiseCanExecuteChanged();
                                        }

                                    }, "rasterImageViewer_RegisterPoint_ClearAll");
                                    // This return ends only the outer question's callback. The
                                    // clearing itself happens later, inside the second question's
                                    // callback, when the user answers.
                                    return;   //Destruction of the device link profile is displayed.
                                }
                                else
                                {
                                    // Clear the device link profile setting
                                    vm.CmykDeviceLinkProfile = string.Empty;
                                    // This is the same clearing as the branch above, without the
                                    // second question, because there are no points to lose.
                                    vm.Model._isCMYKColorCorrectionChecked = false;
                                    vm.OnPropertyChanged("IsCMYKColorCorrectionChecked");

                                    // The result is checked and logged the same way as in the
                                    // branch with registration points.
                                    if (!vm.Model.SetCmykCorrection(vm.PageNo))
                                    {
                                        Logger.Error("miniFinisherSetCmykCorrection failed: ID={0}", vm.JobId.ToString());
                                    }

                                    // Command states are refreshed here too, so both paths end
                                    // with the same CanExecute re-query.
                                    vm.DeviceLinkSelectCmd.RaiseCanExecuteChanged();
                                    vm.DeviceLinkEditCmd.RaiseCanExecuteChanged();
                                }// Registration Point does not exist
                            } //evt==YES

                        }, "riv_devicelink_not_found_question", vm.CmykDeviceLinkProfile);
                    } 
                    else
                    {
                        // Registration Point exist
                        if (vm.Model._registerPointDict.ToList().Count > 0)
                        {
                            // The profile was found and registration points exist, so the user
                            // must agree to clear them before editing. They are actually deleted
                            // only after the source image has been created successfully, so a
                            // failed creation keeps them.
                            AsyncMessage.ShowMessageQuestion(delegate(object sender, AsyncMessageNotifyEventArgs evt)
                            {
                                if (evt.result == AsyncMessageResult.YES)
                                {                                   
                                    // Get the RegisterPoint information from the printer and create the source image
                                    ObservableCollection<int> spinnerProcessNoList = new ObservableCollection<int>();
                                    // Source image creation uses the spinner sequence 3, 4, 1.
                                    // Both edit paths use these values.
                                    spinnerProcessNoList.Add(3);
                                    spinnerProcessNoList.Add(4);
                                    spinnerProcessNoList.Add(1);
                                    vm.Model.ShowRIVProgressFactory(spinnerProcessNoList);                                    
                                    // CreateSourceImage reports success through its callback. The
                                    // spinner is cancelled first in that callback, so it does not
                                    // keep running while the dialog is open or after a failure.
                                    vm.Model.CreateSourceImage(delegate(bool resultCreateSourceImage)
                                    {
                                        vm.Model.CancelRIVProgressFactory();

                                        // On success the flow opens the adjustment dialog. On
                                        // failure it only cancels the spinner again and leaves all
                                        // flags unchanged.
                                        if (resultCreateSourceImage)
                                        {
                                            //Open the device link profile dialogue
                                            DeviceLinkProfileAdjustFactory propFactory = null;

                                            // Clear the register point display
                                            DeleteRegisterPointList(vm);

                                            // Quit the ResourceManager due to the user menu or application error.
                                            vm.Model.ResetModeless();
                                            // The modeless state is checked again here, after the
                                            // source image step, instead of relying on the earlier
                                            // check made before the list request.
                                            if (vm.IsModeless)
                                            {
                                                return;
                                            }

                                            // 03 if it is not modeless
                                            // Set a flag which is Opened by the device link profile dialogue
                                            vm.IsFromDeviceLinkProfileProp = true;
                                            // Setting IsModeless to true blocks re-entry. While it
                                            // stays true, DeviceLinkSelectCommand.Execute returns
                                            // early and DeviceLinkNameEditCommand.CanExecute
                                            // returns false. The dialog callback sets it back to
                                            // false.
                                            vm.IsModeless = true;

                                            // Set a flag which Page of MergedViewerArea has disable status
                                            vm.IsPageAreaEnabled        = false;
                                            // User adjustment, the page area and the registration
                                            // point list stay disabled until the dialog callback
                                            // sets them to true again.
                                            vm.IsUserAdjustmentEnabled  = false;
                                            vm.IsRegisterPointListEnable= false;

                                            // Profile information
                                            PropDict propDict = new PropDict();
                                            // The dialog receives the item found by the list
                                            // lookup above, under the key "SelectedItem".
                                            propDict.Add<ItemModel>("SelectedItem", vm.SelectedDeviceLinkItem);

                                            // Open the dialogue
                                            propFactory = new DeviceLinkProfileAdjustFactory(propDict, true);
                                            // The factory holds a back reference to the same view
                                            // model as vm, and vm keeps the factory in
                                            // DLinkProfilefactory, so each can reach the other
                                            // while the dialog is open.
                                            propFactory.parent_RasterImageViewerVM = (RasterImageViewerVM) parameter;
                                            vm.DLinkProfilefactory = propFactory;
                                            // The dialog type and ColumnSettingApply are set
                                            // before opening. The callback resets OpeningType to
                                            // NO_OPENING and calls ColumnSettingApply again.
                                            vm.OpeningType = OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING;
                                            vm.ColumnSettingApply();

                                            // Enable control of other tab
                                            vm.IsCMYKEnabled            = false;
                                            // Both CMYK controls are disabled while the dialog is
                                            // open. The callback sets them to true again together
                                            // with the other flags.
                                            vm.IsCmykDeviceLinkEnabled  = false;

                                            // Remember the active window
                                            IntPtr activeDialog = GetActiveWindow();

                                            // Open the device link profile dialogue
                                            propFactory.ShowDialog(new Action<string, object>(delegate(string result, object dict)
                                                {
                                                    // GetActiveWindow and SetActiveWindow are the Win32
                                                    // calls for the calling thread's active window. The
                                                    // handle recorded just before ShowDialog is made
                                                    // active again as soon as the dialog reports back.
                                                    SetActiveWindow(activeDialog);

                                                    // The view is closed here only for a non-null result
                                                    // other than "Close". With "Close" or null, the
                                                    // factory's view is left alone and the reference is
                                                    // kept.
                                                    if (result != null && !result.Equals("Close"))
                                                    {
                                                        // Unload window
                                                        propFactory.DialogView.Close();
                                                        propFactory = null;
                                                    }

                                                    // Display the spinner of RIV
                                                    ObservableCollection<int> spinnerProcessNoList1 = new ObservableCollection<int>();
                                                    // This is the redisplay sequence 0, 2, 1 again, now
                                                    // covering the profile reload that follows.
                                                    spinnerProcessNoList1.Add(0);
                                                    spinnerProcessNoList1.Add(2);
                                                    spinnerProcessNoList1.Add(1);
                                                    vm.Model.ShowRIVProgressFactory(spinnerProcessNoList1);

                                                    // InitStartTime is stamped right before the reload,
                                                    // the same as after a new selection in
                                                    // DeviceLinkSelectCommand.
                                                    vm.Model.InitStartTime = DateTime.Now;
                                                    // GetProfileInfo reloads the current profile with
                                                    // the type "DLP". Only on success is the edited
                                                    // image data updated. The spinner is cancelled at
                                                    // the end of either branch.
                                                    vm.Model.GetProfileInfo(vm.CmykDeviceLinkProfile, "DLP", getProfileInfoResult =>
                                                    {
                                                        if (getProfileInfoResult)
                                                        {
                                                            // Update of edited device link image data
                                                            vm.Model.UpdateEditedDeviceLinkImageData(delegate(bool res)
                                                            {
                                                                // A failed update is only logged. The spinner is
                                                                // still cancelled and the cursor still reset below.
                                                                if (!res)
                                                                {
                                                                    Logger.Error("Update DeviceLinkImageData Is Failed.");
                                                                }

                                                                vm.Model.CancelRIVProgressFactory();

                                                                //Retrieve the mouse cursor setting.
                                                                if (MouseHelper.OverrideCursor == Cursors.Wait)
                                                                {
                                                                    // The override cursor is cleared only when it is
                                                                    // currently Wait, so an override of another kind is
                                                                    // left untouched.
                                                                    MouseHelper.OverrideCursor = null;
                                                                }
                                                            });
                                                        }
                                                        else
                                                        {
                                                            // On a failed reload the image data is not updated.
                                                            // The spinner is still cancelled here, but the wait
                                                            // cursor is not reset.
                                                            Logger.Error("Get ProfileInfo Is Failed.");
                                                            vm.Model.CancelRIVProgressFactory();
                                                        }
                                                    });

                                                    // These restores follow the GetProfileInfo call in
                                                    // code order, outside its callback, so they do not
                                                    // wait for the reload result. They undo each flag
                                                    // set before the dialog opened, returning IsModeless
                                                    // to false.
                                                    vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                                                    vm.ColumnSettingApply();
                                                    //Cancel a value which Opened by the device link profile dialog
                                                    vm.IsModeless = false;
                                                    vm.IsUserAdjustmentEnabled = true;
                                                    vm.IsCmykDeviceLinkEnabled = true;
                                                    vm.IsCMYKEnabled = true;
                                                    vm.IsRegisterPointListEnable = true;

                                                    // Can not operate MovedViewerArea when displaying other tab.
                                                    vm.IsPageAreaEnabled = true;

                                                })); //propFactory.ShowDialog()
                                        } //if resultCreateSourceImage
                                        else
                                        {
                                            // Stop spinner because it failed in prepare source image.
                                            vm.Model.CancelRIVProgressFactory();
                                        }
                                    });
                                }

                            }, "rasterImageViewer_RegisterPoint_ClearAll");
                        }
                        else
                        {
                            // Registration Point does not exist
                            // Get the RegisterPoint information from the printer and create the source image
                            ObservableCollection<int> spinnerProcessNoList = new ObservableCollection<int>();
                            // No registration points exist, so there is no confirmation and
                            // nothing to delete. The source image is created straight away, with
                            // the same 3, 4, 1 spinner sequence.
                            spinnerProcessNoList.Add(3);
                            spinnerProcessNoList.Add(4);
                            spinnerProcessNoList.Add(1);
                            vm.Model.ShowRIVProgressFactory(spinnerProcessNoList);

                            vm.Model.CreateSourceImage(delegate(bool resultCreateSourceImage)
                            {
                                // The spinner is cancelled first, whether or not the source image
                                // was created.
                                vm.Model.CancelRIVProgressFactory();

                                if (resultCreateSourceImage)
                                {
                                    //Open the device link profile dialogue
                                    DeviceLinkProfileAdjustFactory propFactory = null;


                                    // Quit the ResourceManager due to the user menu or application error.
                                    vm.Model.ResetModeless();
                                    // This is the same re-check as in the path with registration
                                    // points, made after the source image step.
                                    if (vm.IsModeless)
                                    {
                                        return;
                                    }

                                    // 03 if it is not modeless
                                    // Set a flag which is Opened by the device link profile dialogue
                                    vm.IsFromDeviceLinkProfileProp = true;
                                    // IsModeless blocks re-entry until the dialog callback sets it
                                    // back to false.
                                    vm.IsModeless = true;

                                    // Set a flag which Page of MergedViewerArea has disable status
                                    vm.IsPageAreaEnabled        = false;
                                    vm.IsUserAdjustmentEnabled  = false;
                                    vm.IsRegisterPointListEnable= false;

                                    // Profile information
                                    PropDict propDict = new PropDict();
                                    // The item selected by the list lookup is handed to the dialog
                                    // under "SelectedItem".
                                    propDict.Add<ItemModel>("SelectedItem", vm.SelectedDeviceLinkItem);

                                    // Open the dialogue
                                    propFactory = new DeviceLinkProfileAdjustFactory(propDict, true);
                                    // The factory and the view model reference each other while
                                    // the dialog is open, as in the path above.
                                    propFactory.parent_RasterImageViewerVM = (RasterImageViewerVM) parameter;
                                    vm.DLinkProfilefactory = propFactory;
                                    vm.OpeningType = OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING;
                                    vm.ColumnSettingApply();

                                    // Enable control of other tab
                                    vm.IsCMYKEnabled            = false;
                                    // CancelRIVProgressFactory is called once more right after
                                    // these flags, before the dialog is shown; the path with
                                    // registration points has no such call there.
                                    vm.IsCmykDeviceLinkEnabled  = false;

                                    // Stop Spinner when opening the device link profile setting dialog.
                                    vm.Model.CancelRIVProgressFactory();

                                    // Remember the active window
                                    IntPtr activeDialog = GetActiveWindow();

                                    // Open the device link profile dialogue
                                    propFactory.ShowDialog(delegate(string result, object dict)
                                    {
                                        // The window active before ShowDialog is made active again
                                        // first.
                                        SetActiveWindow(activeDialog);

                                        // The dialog view is closed only for a non-null result
                                        // other than "Close".
                                        if (result != null && !result.Equals("Close"))
                                        {
                                            // Unload window
                                            propFactory.DialogView.Close();
                                            propFactory = null;
                                        }

                                        // Display the spinner of RIV
                                        ObservableCollection<int> spinnerProcessNoList1 = new ObservableCollection<int>();
                                        // The 0, 2, 1 sequence covers the reload of the edited
                                        // profile.
                                        spinnerProcessNoList1.Add(0);
                                        spinnerProcessNoList1.Add(2);
                                        spinnerProcessNoList1.Add(1);
                                        vm.Model.ShowRIVProgressFactory(spinnerProcessNoList1);

                                        vm.Model.InitStartTime = DateTime.Now;
                                        // Reload with type "DLP". The image data is updated only
                                        // when the reload succeeds.
                                        vm.Model.GetProfileInfo(vm.CmykDeviceLinkProfile, "DLP", getProfileInfoResult =>
                                        {
                                            if (getProfileInfoResult)
                                            {
                                                // Update of edited device link image data
                                                vm.Model.UpdateEditedDeviceLinkImageData(delegate(bool res)
                                                {
                                                    if (!res)
                                                    {
                                                        Logger.Error("Update DeviceLinkImageData Is Failed.");
                                                    }

                                                    vm.Model.CancelRIVProgressFactory();

                                                    //Retrieve the mouse cursor setting.
                                                    if (MouseHelper.OverrideCursor == Cursors.Wait)
                                                    {
                                                        // Only a Wait override is cleared.
                                                        MouseHelper.OverrideCursor = null;
                                                    }
                                                });
                                            }
                                            else
                                            {
                                                // A failed reload is logged, the spinner is
                                                // cancelled, and the image data is not updated.
                                                Logger.Error("Get ProfileInfo Is Failed.");
                                                vm.Model.CancelRIVProgressFactory();
                                            }
                                        });

                                        // These restores also run right after the GetProfileInfo
                                        // call, without waiting for its callback.
                                        vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                                        vm.ColumnSettingApply();
                                        //Cancel a value which Opened by the device link profile dialog
                                        vm.IsModeless = false;
                                        vm.IsUserAdjustmentEnabled = true;
                                        vm.IsCmykDeviceLinkEnabled = true;
                                        vm.IsCMYKEnabled = true;
                                        vm.IsRegisterPointListEnable = true;

                                        // Can not operate MovedViewerArea when displaying other tab.
                                        vm.IsPageAreaEnabled = true;

                                    }); //propFactory.ShowDialog()
                                } //if resultCreateSourceImage
                                else
                                {
                                    // Stop spinner because it failed in prepare source image.
                                    vm.Model.CancelRIVProgressFactory();
                                }
                            });
                        }// Registration Point does not exist
                    }
                });
            }
        }
        #endregion

        #region ReductionCommand


        /// <summary>
        /// Reduction Command
        /// </summary>
        public class ReductionCommand : ICommand
        {
            // Whether the Click command was executed.
            // True:Click command executed / False:Not executed
            private bool blnIsClickedFlag = false;
            /// <summary>
            /// Raised only through RaiseCanExecuteChanged; bound controls then call CanExecute
            /// again.
            /// </summary>
            public event EventHandler CanExecuteChanged;

            #region Constructor


            /// <summary>
            /// Constructor
            /// </summary>
            public ReductionCommand()
                : this(false)
            {
            }

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="blnIsClicked"></param>
            public ReductionCommand(Boolean blnIsClicked)
            {
                // The flag is fixed at construction. With false (the parameterless constructor),
                // CanExecute always returns true.
                this.blnIsClickedFlag = blnIsClicked;
            }
            #endregion

            #region Implementation of System.Windows.Input.ICommand
            /// <summary>
            /// Raise CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                var changed = this.CanExecuteChanged;
                if(changed != null)
                {
                    changed(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Decide an execute status.
            /// </summary>
            /// <param name="parameter">Decide a status of this command</param>
            /// <returns>Return "true" if you can Execute</returns>
            public bool CanExecute(object parameter)
            {
                // When the flag is false, the method returns true without looking at the
                // parameter. When it is true, a null parameter gives false, and the other checks
                // compare _viewMagnificationValue with the PERCENT_1 entry of _magnificationDict.
                Boolean blnResult = true;
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                // In the case of Click command whether clicked state
                if (blnIsClickedFlag)
                {
                    if (parameter == null)// No reflection destination
                    {
                        blnResult = false;
                    }
                    else
                    {
                        // Do not update the reduction ratio lower than 1%
                        if (vm._viewMagnificationValue < vm._magnificationDict[MagnificationEnum.PERCENT_1])
                        {
                            // A view value below the PERCENT_1 entry disables reduction only while
                            // ENTIRE_DISPLAY is the selected value, compared as its integer
                            // converted to a string.
                            if (vm.SelectedMagnification.Equals(((Int32)MagnificationEnum.ENTIRE_DISPLAY).ToString()))
                            {
                                blnResult = false;
                                return blnResult;
                            }
                        }
                        if(vm._viewMagnificationValue > vm._magnificationDict[MagnificationEnum.PERCENT_1])
                        {
                            // A view value above the PERCENT_1 entry disables reduction only while
                            // PERCENT_1 itself is selected.
                            if (vm.SelectedMagnification.Equals(((Int32)MagnificationEnum.PERCENT_1).ToString()))
                            {
                                blnResult = false;
                                return blnResult;
                            };
                        }
                        if (vm._viewMagnificationValue.Equals(vm._magnificationDict[MagnificationEnum.PERCENT_1]))
                        {
                            // At exactly the PERCENT_1 entry, either PERCENT_1 or ENTIRE_DISPLAY
                            // as the selection disables reduction.
                            if (vm.SelectedMagnification.Equals(((Int32)MagnificationEnum.PERCENT_1).ToString())
                             || vm.SelectedMagnification.Equals(((Int32)MagnificationEnum.ENTIRE_DISPLAY).ToString()))
                            {
                                blnResult = false;
                                return blnResult;
                            }
                        }
                        // If none of the checks above returned, the displayed Magnification text
                        // decides. If PERCENT_1's integer is n, the text "n%" gives false and any
                        // other text gives true.
                        if (vm.Magnification.Equals(((Int32)MagnificationEnum.PERCENT_1).ToString() + "%"))
                        {
                            blnResult = false;
                        }
                        else
                        {
                            blnResult = true;
                        }
                    }
                }
                return blnResult;
            }
            #endregion

            /// <summary>
            /// Do the execute.
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                Double doubleNewZoomInRatio = vm.NavigatorRectangleMoveX;
                Double doubleNewZoomOutRatio = vm.NavigatorRectangleMoveY;

                // ENTIRE_DISPLAY has no fixed step below it, so the next value is derived from the
                // current view magnification.
                if (vm.SelectedMagnification.Equals(((Int32)MagnificationEnum.ENTIRE_DISPLAY).ToString()))
                {
                    SetSelectMagnification(vm);
                }
                else if (vm.SelectedMagnification.Equals(17.ToString()))
                {
                    vm.SelectedMagnification = 10.ToString();
                }
                else if (vm.SelectedMagnification.Equals(string.Empty))
                {
                    SetSelectMagnification(vm);
                }
                else
                {
                    Int32 intTemp = 0;
                    // Any other numeric selection steps down by one, for example "8" becomes "7".
                    // A value that does not parse as Int32 is left unchanged.
                    if (Int32.TryParse(vm.SelectedMagnification, out intTemp) == true)
                    {
                        vm.SelectedMagnification = (intTemp - 1).ToString();
                    }
                }
            }
            /// <summary>
            /// Walks the keys in the dictionary's enumeration order and takes the first whose entry
            /// is at least _viewMagnificationValue, then selects that key's integer minus one.
            /// Example: if that key's integer is 5, SelectedMagnification becomes "4". If no entry
            /// is large enough, the selection stays as it was.
            /// </summary>
            private static void SetSelectMagnification(RasterImageViewerVM vm)
            {
                // Search in the list of zoom rate
                foreach (MagnificationEnum enumValue in vm._magnificationDict.Keys)
                {
                    if (vm._viewMagnificationValue <= vm._magnificationDict[enumValue])
                    {
                        vm.SelectedMagnification = ((Int32)enumValue - 1).ToString();
                        break;
                    }
                }
            }
        }
        #endregion

        #region EntireDisplayCommand

        /// <summary>
        /// EntireDisplay Command
        /// </summary>
        public class EntireDisplayCommand : ICommand
        {
            // Whether the Click command was executed.
            // True:Click command executed / False:Not executed
            private bool blnIsClickedFlag = false;
            /// <summary>
            /// Raised only through RaiseCanExecuteChanged.
            /// </summary>
            public event EventHandler CanExecuteChanged;

            #region Constructor


            /// <summary>
            /// Constructor
            /// </summary>
            public EntireDisplayCommand()
                : this(false)
            {
            }

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="blnIsClicked"></param>
            public EntireDisplayCommand(Boolean blnIsClicked)
            {
                // The flag is stored, but this class's CanExecute does not read it.
                this.blnIsClickedFlag = blnIsClicked;
            }
            #endregion

            #region Implementation of System.Windows.Input.ICommand
            /// <summary>
            /// Raise CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // A local copy of the event is used so the null test and the call see the same
                // delegate.
                var changed  = this.CanExecuteChanged;
                if (changed != null)
                {
                    changed(this, EventArgs.Empty);
                }
            }

            /// <summary>
            ///  Decide an execute status.
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns>Return "true" if you can Execute</returns>
            public bool CanExecute(object parameter)
            {
                // Always true, whatever the parameter or flag, so the full-display button is never
                // disabled by this command.
                Boolean blnResult = true;
                return blnResult;
            }
            #endregion

            /// <summary>
            /// Do execute. 
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                ((RasterImageViewerVM)parameter).SelectedMagnification = ((Int32)MagnificationEnum.ENTIRE_DISPLAY).ToString();
            }
        }
        #endregion

        #region ExpansionCommand


        /// <summary>
        /// Expansion Command
        /// </summary>
        public class ExpansionCommand : ICommand
        {
            // Whether the Click command was executed.
            // True:Click command executed / False:Not executed
            private bool blnIsClickedFlag = false;
            /// <summary>
            /// Raised only through RaiseCanExecuteChanged.
            /// </summary>
            public event EventHandler CanExecuteChanged;

            #region Constructor


            /// <summary>
            /// Constructor
            /// </summary>
            public ExpansionCommand()
                : this(false)
            {
            }

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="blnIsClicked"></param>
            public ExpansionCommand(Boolean blnIsClicked)
            {
                // With false (the parameterless constructor), CanExecute always returns true.
                this.blnIsClickedFlag = blnIsClicked;
            }
            #endregion

            #region Implementation of System.Windows.Input.ICommand
            /// <summary>
            /// Raise CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                var changed = this.CanExecuteChanged;
                if(changed != null)
                {
                    changed(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Decide an execute status.
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns>Return "true" if you can Execute</returns>
            public bool CanExecute(object parameter)
            {
                // This mirrors ReductionCommand.CanExecute, with the PERCENT_1600 entry as the
                // upper limit. A false flag returns true without looking at the parameter.
                Boolean blnResult = true;
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                // In the case of Click command whether clicked state
                if (blnIsClickedFlag)
                {
                    if (parameter == null)
                    {
                        blnResult = false;
                    }
                    else
                    {
                        // Do not update the magnification above the upper limit
                        if (vm._viewMagnificationValue < vm._magnificationDict[MagnificationEnum.PERCENT_1600])
                        {
                            // A view value below the PERCENT_1600 entry disables expansion only
                            // while PERCENT_1600 is selected.
                            if (vm.SelectedMagnification.Equals(((Int32)MagnificationEnum.PERCENT_1600).ToString()))
                            {
                                blnResult = false;
                                return blnResult;
                            }
                        }
                        if (vm._viewMagnificationValue > vm._magnificationDict[MagnificationEnum.PERCENT_1600])
                        {
                            // A view value above the PERCENT_1600 entry disables expansion only
                            // while ENTIRE_DISPLAY is selected.
                            if (vm.SelectedMagnification.Equals(((Int32)MagnificationEnum.ENTIRE_DISPLAY).ToString()))
                            {
                                blnResult = false;
                                return blnResult;
                            }
                        }
                        if (vm._viewMagnificationValue.Equals(vm._magnificationDict[MagnificationEnum.PERCENT_1600]))
                        {
                            // At exactly the PERCENT_1600 entry, selecting either PERCENT_1600 or
                            // ENTIRE_DISPLAY disables expansion.
                            if (vm.SelectedMagnification.Equals(((Int32)MagnificationEnum.PERCENT_1600).ToString())
                             || vm.SelectedMagnification.Equals(((Int32)MagnificationEnum.ENTIRE_DISPLAY).ToString()))
                            {
                                blnResult = false;
                                return blnResult;
                            }
                        }
                        // Otherwise the displayed text decides. If PERCENT_1600's integer is m,
                        // the text "m%" gives false and any other text gives true.
                        if (vm.Magnification.Equals(((Int32)MagnificationEnum.PERCENT_1600).ToString() + "%"))
                        {
                            blnResult = false;
                        }
                        else
                        {
                            blnResult = true;
                        }
                    }
                }

                return blnResult;
            }
            #endregion

            /// <summary>
            /// Do execute.
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                // The step up is delegated entirely to the view model's SetExpansion. Unlike
                // ReductionCommand, this class does not change SelectedMagnification itself.
                vm.SetExpansion();
            }
        }

        #endregion

        #region EnvironmentSettingCommand


        /// <summary>
        /// Environment SettingCommand
        /// </summary>
        public partial class EnvironmentSettingCommand : ICommand
        {
            /// <summary>
            /// This flag is set only by the constructor.
            /// </summary>
            private bool isEnvironmentSettingFlag = false;
            public event EventHandler CanExecuteChanged;

            #region Constructor


            /// <summary>
            /// Constructor
            /// </summary>
            public EnvironmentSettingCommand()
                : this(false)
            {
            }

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="isEnvironmentSettingFlag"></param>
            public EnvironmentSettingCommand(Boolean isEnvironmentSettingFlag)
            {
                // The constructor argument is kept in the field of the same name.
                this.isEnvironmentSettingFlag = isEnvironmentSettingFlag;
            }
            #endregion

            #region Implementation of System.Windows.Input.ICommand
            /// <summary>
            /// Raise CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // Copy-then-invoke, as in the other commands.
                var changed = this.CanExecuteChanged;
                if(changed != null)
                {
                    changed(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Decide an execute status.
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns>Return "true" if you can Execute</returns>
            public bool CanExecute(object parameter)
            {
                // Always true, so the environment setting command is never disabled by this
                // method.
                return true;
            }
            #endregion

            /// <summary>
            /// Do execute.
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                // Call EnvironmentSetting()
                EnvironmentSetting(parameter, default(EnvironmentSettingSaved));
            }
        }

        #endregion
    }
}
