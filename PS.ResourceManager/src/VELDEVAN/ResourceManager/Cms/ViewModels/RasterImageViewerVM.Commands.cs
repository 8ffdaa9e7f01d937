/*
 * Holds the WPF ICommand classes nested in the raster image viewer view model; each Execute casts
 * its parameter to RasterImageViewerVM and changes that view model or its Model. RegisterCommand
 * adds points picked on the image to the right-hand list. RegistPointCommand checks each selected
 * list item and pushes it into the user tone-curve property model. The text and photo select/edit
 * commands open user-adjustment dialogs, restore the previously active window in the dialog
 * callback and write the chosen curve name back. SwitchCommand flips the preview between applied
 * and unapplied through async model calls shown under a progress dialog. The pointer, palm and
 * magnify commands share one mode property, and the page commands start a page change behind a
 * progress dialog.
 */
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using static VELDEVAN.ResourceManager.Cms.Models.RasterImageViewerModel;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// ラスター画像表示 ViewModel
    /// </summary>
    public partial class RasterImageViewerVM
    {
        #region ICommandImpliments
        /// <summary>
        /// 特定色を登録Command 
        /// </summary>
        public partial class RegistPointCommand : ICommand
        {
            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                // The parameter must be the view model: a value of another type makes this cast
                // throw, and a null parameter passes the cast but fails on the next line.
                var viewModel = (RasterImageViewerVM)parameter;
                // The modeless state is reset on the model before IsModeless is read, so the check
                // below sees the value after that reset.
                viewModel.Model.ResetModeless();

                // Registration goes ahead only while the view model is modeless; otherwise an
                // information message is shown and no selected item is touched.
                if (!viewModel.IsModeless)
                {
                    // The empty lambda is the message callback, so whatever the user answers has
                    // no effect.
                    AsyncMessage.ShowInformationMessage((sender, e) => { }, "RasterImageViewer_RegisterPoint_Modeless");
                    return;
                }

                //指標リストにて一つずつ処理
                viewModel.SelectedColorAdjustmentItems.Cast<ColorAdjustmentItemModel>().ToList().ForEach(scai =>
                {
                    //カラー属性が違う場合
                    if (!viewModel.EditKind.Contains(scai.Attribute))
                    {
                        // Inside ForEach, return only ends the lambda for this item, so the loop
                        // goes on with the next selected item and each item whose attribute is not
                        // in EditKind raises its own warning.
                        AsyncMessage.ShowWarningMessage((sender, e) => { }, 1, "RasterImageViewer_RegisterPoint_Different");
                        return;
                    }

                    // Set to true when the item's tone-curve name does not match the curve chosen
                    // for its path below; a true value blocks registration of this item only.
                    Boolean isUserTrcChanged = false;
                    // This branch is taken when the combined photo-and-text adjustment is checked
                    // or the item's attribute is photo; the item is then compared with the photo
                    // curve name.
                    if(viewModel.IsUserAdjustmentPhotoAndTextChecked 
                        || scai.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo))
                    {
                        // A graphic item can only reach this line through the combined check; its
                        // UserTrcName is overwritten with the photo curve name, so the comparison
                        // below always matches for it and it never counts as changed.
                        if (scai.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Graphic)) scai.UserTrcName = viewModel.UserAdjustmentPhotoCurveName;
                        // カラー属性は写真する場合、指標文字の画素はユーザー調整(写真)に指定したトーンカーァにより変換する。
                        if (!scai.UserTrcName.Equals(viewModel.UserAdjustmentPhotoCurveName))
                        {
                            // A photo item keeps its own curve name, so a photo item built with
                            // another curve is flagged here and skipped further down.
                            isUserTrcChanged = true;
                        }
                    }
                    else
                    {
                        // Reached when the combined adjustment is unchecked and the item is not a
                        // photo item. A graphic item in text treatment mode is given the text
                        // curve name, so the comparison below matches for it.
                        if (scai.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Graphic)
                            && viewModel.Model.GraphicsTreatmentMode == (long)GRAPHICS_TREATMENT_MODE.Text)
                        {
                            // Assigning before the comparison means a graphic item in text mode
                            // never triggers the mismatch warning.
                            scai.UserTrcName = viewModel.UserAdjustmentTextCurveName;
                        }

                        // カラー属性は印刷物の場合、指標写真の画素はユーザー調整(印刷物)に指定したトーンカーァにより変換する。
                        if (scai.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Graphic)
                            && viewModel.Model.GraphicsTreatmentMode == (long)GRAPHICS_TREATMENT_MODE.Photo)
                        {
                            // A graphic item in photo treatment mode gets the photo curve name,
                            // and the return ends this item's lambda. The mismatch check, the
                            // all-color checks and the registration call are all skipped, so this
                            // item is renamed but not registered.
                            scai.UserTrcName = viewModel.UserAdjustmentPhotoCurveName;
                            return;
                        }

                        // Every item still here, such as a text item or a graphic item in another
                        // treatment mode, must carry the text curve name. Example: an item named
                        // after an older text curve sets the flag and is refused.
                        if (!scai.UserTrcName.Equals(viewModel.UserAdjustmentTextCurveName))
                        {
                            isUserTrcChanged = true;
                        }
                    }

                    // A mismatching item raises the warning and is skipped; this call passes null
                    // instead of a callback.
                    if (isUserTrcChanged)
                    {
                        AsyncMessage.ShowWarningMessage(null, 1, "riv_userTrc_different");
                        return;
                    }

                    //for all color show error message
                    if (((int)VELDEVAN.Services.CommonInfoEnum.COMM_COLOR_TYPE.ALL).ToString().Equals(viewModel.Model.UserTrcPropModel.SelectedColorValue))
                    {
                        // Reached when the selected color value equals the decimal text of the ALL
                        // color type, so the check compares strings, not numbers. Registration for
                        // every color at once is refused for this item.
                        AsyncMessage.ShowWarningMessage((sender, e) => { }, 1, "RasterImageViewer_RegisterPoint_AllColor");
                        return;
                    }
                    // An ALLSINGLE edit type also blocks registration, with its own warning.
                    if (viewModel.Model.UserTrcPropModel.EditType == (uint)EDIT_TYPE.ALLSINGLE)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) => { }, 1, "RasterImageViewer_AllColor_NotRegister");
                        return;
                    }
                    // CheckPointsNum calls its callback before it returns, so each item is checked
                    // and then registered in the order of the selection. The limit is checked
                    // again for every item.
                    CheckPointsNum(viewModel, (ret, types) =>
                    {
                        if (ret)
                        {
                            // RegisterIntoUserTrcProp takes a list, so the single item is wrapped
                            // in a one-element list, and each item is registered by its own call.
                            var selectedItem = new List<ColorAdjustmentItemModel> { scai };
                            viewModel.RegisterIntoUserTrcProp(selectedItem);
                            return;
                        }
                        else
                        {
                            // types holds the slash-joined names of the full channels, passed as
                            // the argument of the error message.
                            AsyncMessage.ShowErrorMessage(null, "riv_addPoint_maxCount_error", types);
                            return;
                        }
                    });
                });
            }

            /// <summary>
            /// Reports through the callback whether no channel has reached the point limit. It
            /// reads the first four entries of UserTrcPropModel.Collection as cyan, magenta, yellow
            /// and black, so the collection must hold at least four entries. Only a count exactly
            /// equal to POINTSNUM_MAX counts as full. Example: if magenta and black are full, the
            /// callback gets false and "Magenta/Black" in the localized labels.
            /// </summary>
            private void CheckPointsNum(RasterImageViewerVM vm, Action<bool, string> completed)
            {
                // isAll starts as true (no full channel yet). Once it turns false it also tells
                // later channels to put a "/" before their name.
                var isAll = true;
                var sb = new StringBuilder();
                // The loop runs exactly four times, one pass for each of the four ink channels.
                for (int i = 0; i < 4; i++)
                {
                    var num = vm.UserTrcPropModel.Collection[i].ControlPointCollection.Count;
                    if (num == POINTSNUM_MAX)
                    {
                        switch (i)
                        {
                            // Cyan is always the first name that can be written, so it never needs
                            // a separator.
                            case 0:
                                sb.Append(ApplicationStrings.TouchUI_PrintStatusInkPack_Color_Cyan);
                                isAll = false;
                                break;
                            case 1:
                                // A separator goes in only when an earlier channel was already
                                // appended; for example, with only magenta full the text is just
                                // "Magenta".
                                if (!isAll)
                                {
                                    sb.Append("/");
                                }
                                sb.Append(ApplicationStrings.TouchUI_PrintStatusInkPack_Color_Magenta);
                                isAll = false;
                                break;
                            case 2:
                                if (!isAll)
                                {
                                    sb.Append("/");
                                }
                                sb.Append(ApplicationStrings.TouchUI_PrintStatusInkPack_Color_Yellow);
                                isAll = false;
                                break;
                            case 3:
                                if (!isAll)
                                {
                                    sb.Append("/");
                                }
                                sb.Append(ApplicationStrings.TouchUI_PrintStatusInkPack_Color_Black);
                                isAll = false;
                                break;
                        }
                    }
                }
                // When no channel is full the callback gets true and an empty string.
                completed(isAll, sb.ToString());
            }
        }

        /// <summary>
        /// 画面の特定の色を登録 Command
        /// </summary>
        public class RegisterCommand : ICommand
        {
            //特定の色を登録
            private bool isRegisterFlag = false;

            /// <summary>
            /// event
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// 特定の色を登録Command
            /// </summary>
            public RegisterCommand() : this(false)
            {

            }

            /// <summary>
            /// 特定の色を登録Command
            /// </summary>
            /// <param name="isRegisterFlag"></param>
            public RegisterCommand(bool isRegisterFlag)
            {
                // Stores the flag passed in; the parameterless constructor passes false.
                this.isRegisterFlag = isRegisterFlag;
            }

            /// <summary>
            /// Call Mind When Corresponding Data Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // The event is raised only when it has subscribers; WPF command sources subscribe
                // to it and call CanExecute again when it fires.
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// CanExecute を表します
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // A null parameter skips the check, and the command counts as enabled.
                if (parameter != null)
                {
                    RasterImageViewerVM viewModel = (RasterImageViewerVM)parameter;
                    // デバイスリンク指定の場合
                    if (OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING == viewModel.OpeningType)
                    {
                        // Registration is disabled while the view model's opening type is the
                        // device-link profile opening.
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                // Execute needs a RasterImageViewerVM parameter and does not check for null.
                var vm = (RasterImageViewerVM)parameter;

                //全色を選択できない。
                int isFull = vm.ColorAdjustmentData.Where(acad => acad.PointNumTreeVisibility == Visibility.Visible).ToList().Count;
                // The count is the number of list rows whose point-number tree is Visible. At 10
                // or more, an information message is shown and nothing is registered; for example,
                // 9 visible rows still allow one more registration.
                if (isFull >= 10)
                {
                    AsyncMessage.ShowInformationMessage((sender, e) => { }, "RasterImageViewer_RegisterPoint_IsFull");
                    return;
                }

                //画面をの特定の色をの登録
                Dictionary<int, Point> rpd = vm.SetRegisterPointDict();

                //画面イベントするために:
                vm.SelInx = 1;

                //右側リスト設定
                vm.SetColorAdjustmentData(rpd);

                //チェックボックスの状態とグラフの可視性の設定
                vm._visiblePointDict = vm.SetRegisterPointVisibility();

                //グラフのポインターの設定
                vm.SetRegisterPointProperty(vm._visiblePointDict);

                //コントロールポイントのマージンを設定
                vm.SetNavigatorRegisterMargin();

                // ポイントナンバー逆ツリーボタンポイントナンバーボックス状態変更
                vm.ResetPointNumTreeCmdAndPointNumCmd();

                // This runs only after the point dictionary, the list, the stored
                // _visiblePointDict, the point properties, the margins and the point-number
                // buttons have been updated in that order. Each step uses the output of the one
                // before. Only in modeless state is the tone-curve property model refreshed, with
                // argument 0.
                if (vm.IsModeless)
                {
                    vm.UserTrcPropModel.SetUserTrcPropWithModeless(0);
                }
            }
        }

        /// <summary>
        /// 「選択」ボタン
        /// </summary>
        public class TextSelectCommand : ICommand
        {
            //テキスト選択
            private bool isTextSelectedFlag = false;

            /// <summary>
            /// event
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// 「選択」のボタンCommand
            /// </summary>
            public TextSelectCommand() : this(false)
            {

            }

            /// <summary>
            /// 「選択」のボタンCommand
            /// </summary>
            /// <param name="isTextSelectedFlag"></param>
            public TextSelectCommand(bool isTextSelectedFlag)
            {
                // Stores the flag; when it is false, CanExecute enables the button for any
                // non-null parameter.
                this.isTextSelectedFlag = isTextSelectedFlag;
            }

            /// <summary>
            /// Call Mind When Corresponding Data Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// テキスト選択ボタン　
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // retFlg starts as true, so a non-null parameter with the flag off gives true,
                // while a null parameter always gives false.
                Boolean retFlg = true;
                if (parameter != null)
                {
                    RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                    // カラー属性が印刷物ではないの場合
                    if(isTextSelectedFlag)
                    {
                        // 指標制のModelessフラグ
                        if (vm.IsModeless)
                        {
                            // While the view model is modeless, the button is disabled whatever
                            // the adjustment check boxes say.
                            return false;
                        }
                        // Enabled only when the text adjustment is checked and the combined
                        // photo-and-text adjustment is not. Example: text checked and combined
                        // checked gives false.
                        if (vm.IsUserAdjustmentPhotoAndTextChecked || vm.IsUserAdjustmentTextChecked == false)
                        {
                            retFlg = false;
                        }
                        else
                        {
                            retFlg = true;
                        }
                    }
                }
                else
                {
                    retFlg = false;
                }
                return retFlg;
            }

            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                // Execute needs a RasterImageViewerVM parameter.
                var vm = (RasterImageViewerVM)parameter;

                // 指標制のModelessフラグ
                vm.Model.ResetModeless();

                // If the view model is still modeless after the reset, the command does nothing.
                if (vm.IsModeless)
                {
                    return;
                }

                // カラー属性を印刷物
                vm.SetEditKind(CheckType.Text);

                //Open user adjustment
                UserTrcFactory utFactory = new UserTrcFactory(WHERE_FROM_ENUM.RASTERIMAGEVIEWER, vm.Model);
                // The active window is saved before the dialog opens so the callback can make it
                // active again.
                var oldWindow = RasterImageViewerVM.GetActiveWindow();
                // The callback gets a result string and a payload; a non-null payload is taken as
                // the chosen curve name.
                utFactory.ShowDialog((result, dict) =>
                {
                    // The previous window is made active again first, before any view-model state
                    // changes.
                    RasterImageViewerVM.SetActiveWindow(oldWindow);

                    // The cast requires the payload to be a string. The changed flag, the text
                    // curve name and the tone-curve start time are all updated together.
                    if (dict != null)
                    {
                        // RasterImageViewer:set IsUserAdjustmentTextCurveName Changed State
                        vm.IsUserAdjustmentTextCurveNameChanged = true;
                        //RasterImageViewer:set UserAdjustmentTextCurveName
                        vm.UserAdjustmentTextCurveName = (String)dict;
                        // The time stamp is taken when the name is applied.
                        vm.ToneCurvebeginTime = DateTime.Now;
                    }
                    // User Adjustment Dialog Close, Is not Selecte TrC no change. Using the last state.
                    if (result != null && result.Equals("Created"))
                    {
                        // TRC Edit Dlg:Create TRC
                        vm.UserAdjustmentTextCurveName = vm.UserAdjustmentTextCurveName;
                        // A "Created" result keeps the current text curve name and only refreshes
                        // the time stamp. When the payload is non-null and the result is
                        // "Created", both blocks run and the time is set twice.
                        vm.ToneCurvebeginTime = DateTime.Now;
                    }
                });
            }
        }

        /// <summary>
        /// 「選択」ボタン
        /// </summary>
        public class TextEditCommand : ICommand
        {
            //テキスト編集
            private bool isTextEditFlag = false;

            /// <summary>
            /// event
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// 「編集」のボタンCommand
            /// </summary>
            public TextEditCommand() : this(false)
            {

            }

            /// <summary>
            /// 「編集」のボタンCommand
            /// </summary>
            /// <param name="isTextEditFlag"></param>
            public TextEditCommand(bool isTextEditFlag)
            {
                // Stores the flag; when it is false, CanExecute enables the button for any
                // non-null parameter.
                this.isTextEditFlag = isTextEditFlag;
            }

            /// <summary>
            /// Call Mind When Corresponding Data Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // Raised only when there are subscribers, so bound buttons query CanExecute again.
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// テキスト編集ボタン　
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // retFlg starts as true, so a non-null parameter with the flag off gives true; a
                // null parameter gives false.
                Boolean retFlg = true;
                if (parameter != null)
                {
                    RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                    // カラー属性が印刷物ではないの場合
                    if (isTextEditFlag)
                    {
                        // 指標制のModelessフラグ
                        if (vm.IsModeless)
                        {
                            // Editing is disabled while modeless.
                            return false;
                        }
                        // Editing also needs the text adjustment checked, the combined adjustment
                        // unchecked, and a non-empty text curve name to open.
                        if (vm.IsUserAdjustmentPhotoAndTextChecked
                            || vm.IsUserAdjustmentTextChecked == false
                            || String.IsNullOrEmpty(vm.UserAdjustmentTextCurveName))
                        {
                            // For example, with text checked but an empty curve name, the button
                            // stays disabled.
                            retFlg = false;
                        }
                        else
                        {
                            retFlg = true;
                        }
                    }

                }
                else
                {
                    retFlg = false;
                }
                return retFlg;
            }

            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                // Execute needs a RasterImageViewerVM parameter.
                var vm = (RasterImageViewerVM)parameter;

                // 指標制のModelessフラグ
                vm.Model.ResetModeless();

                // After the reset, a view model that is still modeless makes this a no-op.
                if (vm.IsModeless)
                {
                    return;
                }

                // Modeless controls are turned off before the dialog opens. Of the callback paths,
                // only the Cancel path turns them back on.
                vm.SetModelessEnabled(false);

                // カラー属性を印刷物
                vm.SetEditKind(CheckType.Text);

                //Open user adjustment
                UserTrcPropFactory utFactory = new UserTrcPropFactory(ShowPageKind.EDIT, PageFrom.RASTERIMAGEVIEW, vm.UserAdjustmentTextCurveName, null, vm.Model, vm.IsModeless, vm.factory.DialogView);

                // The opening type marks the tone-curve dialog as open. The Cancel,
                // missing-resource, string and null paths reset it to NO_OPENING; the
                // property-dictionary path leaves it set.
                vm.OpeningType = OPENING_DIALOG_TYPE.USER_TRC_OPENING;
                // The factory is kept on the view model so other view-model code can reach the
                // open dialog.
                vm.UTrcfactory = utFactory;
                // The active window is saved before the dialog opens, so it can be restored in the
                // callback.
                var oldWindow = RasterImageViewerVM.GetActiveWindow();
                // The callback's payload may be null, a string (a chosen curve or a missing
                // resource name) or a PropDict.
                utFactory.ShowDialog((result, dict) =>
                {
                    // The active window is restored before the result is examined.
                    RasterImageViewerVM.SetActiveWindow(oldWindow);

                    // TRCダイアログクローズすると、CMYKを書き込み可にする
                    vm.Model.SetCMYKEnabled(true);

                    // Cancel refreshes the color information, clears the opening type and turns
                    // modeless controls back on. CMYK was already made writable above, for every
                    // result.
                    if (result != null && result.Equals("Cancel"))
                    {
                        RasterImageViewerVM.UpdateColorInfo(vm);
                        vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                        vm.SetModelessEnabled(true);
                        return;
                    }
                    // When the resource does not exist, the payload must be a string, and it is
                    // passed to ShowNotExistQuestion. IsModeless is cleared, but modeless controls
                    // are not turned back on here.
                    if (result != null && result.Equals("RscNotExist"))
                    {
                        vm.ShowNotExistQuestion((String)dict);
                        vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                        vm.IsModeless = false;
                        return;
                    }
                    // A string payload means a curve was chosen from the list: the dialog is
                    // closed and the name applied. Any other payload is cast to PropDict, and a
                    // payload of another type makes the cast throw.
                    if (dict != null)
                    {
                        // 触れジスト選択ダイアログ表示の場合
                        if (dict.GetType() == typeof(String))
                        {
                            // Close Dialog
                            utFactory.DialogView.Close();
                            // release resouce.
                            utFactory = null;
                            // add for No.248 Indicates that the UI does not affect the selection of the dialog box.
                            vm.IsPageAreaEnabled = true;
                            // The chosen name replaces the text curve name, the page area is
                            // enabled again and the opening type is cleared.
                            vm.UserAdjustmentTextCurveName = dict.ToString();
                            vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                            vm.IsModeless = false;
                            return;
                        }

                        // Set EditKind
                        vm.IsPageAreaEnabled = false;
                        // For a property dictionary, the page area stays disabled and the text
                        // curve name is read from the "Name" key.
                        vm.UserAdjustmentTextCurveName = ((PropDict)dict).Get<string>("Name");
                    }
                    else
                    {
                        // A null payload with any other result puts the page area, opening type
                        // and modeless flag back to their idle values.
                        vm.IsPageAreaEnabled = true;
                        vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                        vm.IsModeless = false;
                    }
                
                });
            }
        }

        /// <summary>
        /// 「選択」ボタン
        /// </summary>
        public class PhotoSelectCommand : ICommand
        {
            //写真選択
            private bool isPhotoSelectedFlag = false;

            /// <summary>
            /// event
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// 「選択」のボタンCommand
            /// </summary>
            public PhotoSelectCommand() : this(false)
            {

            }

            /// <summary>
            /// 「選択」のボタンCommand
            /// </summary>
            /// <param name="isPhotoSelectedFlag"></param>
            public PhotoSelectCommand(bool isPhotoSelectedFlag)
            {
                // Stores the flag; when it is false, CanExecute enables the button for any
                // non-null parameter.
                this.isPhotoSelectedFlag = isPhotoSelectedFlag;
            }

            /// <summary>
            /// Call Mind When Corresponding Data Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // Raised only when there are subscribers, so bound buttons query CanExecute again.
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }
            /// <summary>
            /// 写真
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // retFlg starts as true; a null parameter gives false.
                Boolean retFlg = true;
                if (parameter != null)
                {
                    RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                    // カラー属性が写真ではないの場合
                    if (isPhotoSelectedFlag)
                    {
                        // 指標制のModelessフラグ
                        if (vm.IsModeless)
                        {
                            // Selection is disabled while modeless.
                            return false;
                        }
                        // Only the photo check box decides here. Unlike the text button, the
                        // combined photo-and-text setting is not read.
                        if (vm.IsUserAdjustmentPhotoChecked == true)
                        {
                            retFlg = true;
                        }
                        else
                        {
                            retFlg = false;
                        }
                    }
                }
                else
                {
                    retFlg = false;
                }
                return retFlg;
            }

            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                // Execute needs a RasterImageViewerVM parameter.
                var vm = (RasterImageViewerVM)parameter;

                // 指標制のModelessフラグ
                vm.Model.ResetModeless();

                // After the reset, a view model that is still modeless makes this a no-op.
                if (vm.IsModeless)
                {
                    return;
                }

                // カラー属性を写真
                vm.SetEditKind(CheckType.Photo);

                //user-adjustment Open
                UserTrcFactory utFactory = new UserTrcFactory(WHERE_FROM_ENUM.RASTERIMAGEVIEWER, vm.Model);
                // The active window is saved so the callback can restore it.
                var oldWindow = RasterImageViewerVM.GetActiveWindow();
                // A non-null payload is taken as the chosen photo curve name.
                utFactory.ShowDialog((result, dict) =>
                {
                    // The window is restored before the view model changes.
                    RasterImageViewerVM.SetActiveWindow(oldWindow);

                    // The cast requires a string payload; the changed flag, the photo curve name
                    // and the start time are set together.
                    if (dict != null)
                    {
                        //RasterImageViewer:set IsUserAdjustmentPhotoCurveName Changed State
                        vm.IsUserAdjustmentPhotoCurveNameChanged = true;
                        //RasterImageViewer:Set UserAdjustmentPhotoCurveName
                        vm.UserAdjustmentPhotoCurveName = (String)dict;
                        // The time stamp is taken when the name is applied.
                        vm.ToneCurvebeginTime = DateTime.Now;
                    }
                    // User Adjustment Dialog Close, Is not Selecte TrC no change. Using the last state.
                    if (result != null && result.Equals("Created"))
                    {
                        // TRC Edit Dlg:Create TRC
                        vm.UserAdjustmentPhotoCurveName = vm.UserAdjustmentPhotoCurveName;
                        // A "Created" result keeps the current photo curve name and only refreshes
                        // the time stamp; both blocks can run for one callback.
                        vm.ToneCurvebeginTime = DateTime.Now;
                    }
                });
            }
        }

        /// <summary>
        /// 「編集」ボタン
        /// </summary>
        public class PhotoEditCommand : ICommand
        {
            //写真編集
            private bool isPhotoEditedFlag = false;

            /// <summary>
            /// event
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// 「編集」のボタンCommand
            /// </summary>
            public PhotoEditCommand() : this(false)
            {

            }

            /// <summary>
            /// 「編集」のボタンCommand
            /// </summary>
            /// <param name="isPhotoEditedFlag"></param>
            public PhotoEditCommand(bool isPhotoEditedFlag)
            {
                // Stores the flag; when it is false, CanExecute enables the button for any
                // non-null parameter.
                this.isPhotoEditedFlag = isPhotoEditedFlag;
            }

            /// <summary>
            /// Call Mind When Corresponding Data Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // Raised only when there are subscribers, so bound buttons query CanExecute again.
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }
            /// <summary>
            /// 写真
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // retFlg starts as true; a null parameter gives false.
                Boolean retFlg = true;
                if (parameter != null)
                {
                    RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                    // カラー属性が写真ではないの場合
                    if (isPhotoEditedFlag)
                    {
                        // 指標制のModelessフラグ
                        if (vm.IsModeless)
                        {
                            // Editing is disabled while modeless.
                            return false;
                        }
                        // Editing needs the photo adjustment checked and a non-empty photo curve
                        // name; the combined setting is not read.
                        if (vm.IsUserAdjustmentPhotoChecked == false
                            || String.IsNullOrEmpty(vm.UserAdjustmentPhotoCurveName))
                        {
                            retFlg = false;
                        }
                        else
                        {
                            retFlg = true;
                        }
                    }
                }
                else
                {
                    retFlg = false;
                }
                return retFlg;
            }

            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                // Execute needs a RasterImageViewerVM parameter.
                var vm = (RasterImageViewerVM)parameter;

                // 指標制のModelessフラグ
                vm.Model.ResetModeless();

                // After the reset, a view model that is still modeless makes this a no-op.
                if (vm.IsModeless)
                {
                    return;
                }

                // Modeless controls are turned off for the dialog's lifetime; of the callback
                // paths, only Cancel turns them back on.
                vm.SetModelessEnabled(false);

                // カラー属性を写真
                vm.SetEditKind(CheckType.Photo);

                //user-adjustment Open
                UserTrcPropFactory utFactory = new UserTrcPropFactory(ShowPageKind.EDIT, PageFrom.RASTERIMAGEVIEW, vm.UserAdjustmentPhotoCurveName, null, vm.Model, vm.IsModeless, vm.factory.DialogView);
                // The active window is saved before the opening type changes; both steps happen
                // before the dialog opens.
                var oldWindow = RasterImageViewerVM.GetActiveWindow();

                // The opening type marks the tone-curve dialog as open; the property-dictionary
                // path in the callback leaves it set.
                vm.OpeningType = OPENING_DIALOG_TYPE.USER_TRC_OPENING;
                // The factory is kept on the view model so other view-model code can reach the
                // open dialog.
                vm.UTrcfactory = utFactory;
                // The payload may be null, a string or a PropDict, and the branches below handle
                // them in that order of checks.
                utFactory.ShowDialog((result, dict) =>
                {
                    // The active window is restored before the result is examined.
                    RasterImageViewerVM.SetActiveWindow(oldWindow);

                    // TRCダイアログクローズすると、CMYKを書き込み可にする
                    vm.Model.SetCMYKEnabled(true);

                    // Cancel refreshes the color information, clears the opening type and turns
                    // modeless controls back on; CMYK was already made writable above.
                    if (result != null && result.Equals("Cancel"))
                    {
                        RasterImageViewerVM.UpdateColorInfo(vm);
                        vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                        vm.SetModelessEnabled(true);
                        return;
                    }
                    // A missing resource passes the string payload to ShowNotExistQuestion and
                    // clears IsModeless, but it does not turn modeless controls back on.
                    if (result != null && result.Equals("RscNotExist"))
                    {
                        vm.ShowNotExistQuestion((String)dict);
                        vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                        vm.IsModeless = false;
                        return;
                    }
                    // A string payload closes the dialog and applies that name; any other non-null
                    // payload is cast to PropDict.
                    if (dict != null)
                    {
                        // 触れジスト選択ダイアログ表示の場合
                        if (dict.GetType() == typeof(String))
                        {
                            // Close Dialog
                            utFactory.DialogView.Close();
                            // release resouce.
                            utFactory = null;
                            // add for No.248 Indicates that the UI does not affect the selection of the dialog box.
                            vm.IsPageAreaEnabled = true;
                            // The chosen name becomes the photo curve name, the page area is
                            // enabled again and the opening type is cleared.
                            vm.UserAdjustmentPhotoCurveName = dict.ToString();
                            vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                            vm.IsModeless = false;
                            return;
                        }

                        // Set EditKind
                        vm.IsPageAreaEnabled = false;
                        // For a property dictionary, the page area stays disabled and the name
                        // comes from the "Name" key.
                        vm.UserAdjustmentPhotoCurveName = ((PropDict)dict).Get<string>("Name");

                    }
                    else
                    {
                        // A null payload puts the page area, opening type and modeless flag back
                        // to their idle values.
                        vm.IsPageAreaEnabled = true;
                        vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                        vm.IsModeless = false;
                    }
                });
            }
        }

        /// <summary>
        /// プレビュー切替Command 
        /// </summary>
        public class SwitchCommand : ICommand
        {
            //特定の色を切替
            private bool isSwitchFlag = false;

            //RasterImageViewerVM
            private RasterImageViewerVM vm;

            /// <summary>
            /// event
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// 特定の色を切替Command
            /// </summary>
            public SwitchCommand()
            {
            }

            /// <summary>
            /// 特定の色を切替Command
            /// </summary>
            /// <param name="isSwitchFlag"></param>
            /// <param name="_vm"></param>
            public SwitchCommand(bool isSwitchFlag, RasterImageViewerVM _vm)
            {
                // With the flag off, CanExecute always returns true.
                this.isSwitchFlag = isSwitchFlag;

                // The view model is kept so that CanExecute can still work when it is called with
                // a null parameter. The parameterless constructor leaves this field null, so
                // CanExecute then fails on a null parameter.
                vm = _vm;
            }

            /// <summary>
            /// Call Mind When Corresponding Data Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // Besides returning the result, CanExecute writes it to IsPageColorEnabled, so
                // each time WPF queries the command that property is updated as well.
                Boolean retFlg = true;

                if (isSwitchFlag)
                {
                    if (parameter != null)
                    {
                        // A non-null parameter replaces the stored view model, so later calls with
                        // null use the most recent one.
                        vm = (RasterImageViewerVM)parameter;
                    }

                    // Enabled only when color setting is checked and SelectedColorSettingValue is
                    // exactly the string "3". Example: checked with "2" gives false.
                    if (!vm.IsColorSettingChecked || !String.Equals("3", vm.SelectedColorSettingValue))
                    {
                        retFlg = false;
                    }
                    else
                    {
                        retFlg = true;
                    }
                }

                // Set IsPageColorEnabled
                vm.IsPageColorEnabled = retFlg;

                // The same value has just been written to IsPageColorEnabled.
                return retFlg;
            }

            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                // Execute uses its parameter, not the stored field; the local variable hides the
                // field of the same name.
                var vm = (RasterImageViewerVM)parameter;
                // For No.257, When there is no setting for the trace paper, 
                // if you change the trace paper, the part differs from the display of the original color.
                if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied.Equals(vm.CurrentPreView))
                {
                    // When the current preview is Unapplied, the applied preview is built.
                    // Device-link openings use their own progress type and fetch from DLP data;
                    // all other openings use the general mini-finisher fetch.
                    if(vm.Model.OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
                    {
                        // The progress dialog is shown before the async call, and the callback
                        // closes it.
                        vm.Model.ShowRIVProgressFactory((int)RIV_PROGRESS_TYPE.RIV_GET_MINIFINISHER_DATA_DL, false);
                        // The preview switches to Applied only when the model reports success and
                        // the async call was neither cancelled nor failed. Otherwise the label
                        // stays Unapplied.
                        vm.Model.GetMiniFinisherImageFromDLPDataAsync(new RasterImageViewerModel.MiniFinisherAsyncDelegate((sender, e) =>
                        {
                            if (vm.Model.MiniFinisherAsyncResult
                                && !e.Cancelled && e.Error == null)
                            {
                                vm.CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied;
                                vm.PreViewShow = Visibility.Visible;
                                vm.PreviewsShow = Visibility.Collapsed;
                            }
                            // The progress dialog is closed on every outcome.
                            vm.Model.CancelRIVProgressFactory();
                        }), false);
                    }
                    else
                    {
                        // The progress dialog is shown before the async call, and the callback
                        // closes it.
                        vm.Model.ShowRIVProgressFactory((int)RIV_PROGRESS_TYPE.RIV_START, false);
                        // On success the label becomes Applied, the single preview is shown and
                        // the multi-preview view is hidden, the same as the device-link path.
                        vm.Model.GetMiniFinisherDataAsync(new RasterImageViewerModel.MiniFinisherAsyncDelegate((sender, e) =>
                        {
                            if (vm.Model.MiniFinisherAsyncResult
                                && !e.Cancelled && e.Error == null)
                            {
                                vm.CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied;
                                vm.PreViewShow = Visibility.Visible;
                                vm.PreviewsShow = Visibility.Collapsed;
                            }
                            // The progress dialog is closed on every outcome.
                            vm.Model.CancelRIVProgressFactory();
                        }), true, false, false);
                    }
                }
                else
                {
                    // Any preview other than Unapplied switches back to the original image.
                    vm.Model.ShowRIVProgressFactory((int)RIV_PROGRESS_TYPE.RIV_CHANGE_ORINGINAL_IMAGE, false);
                    // The current label is saved so it can be put back if loading the original
                    // fails.
                    String tempCurrentPreview = vm.CurrentPreView;
                    // The label is set to Unapplied before the async call starts. On failure the
                    // callback puts the saved label back; on success it keeps Unapplied and swaps
                    // which preview panel is visible.
                    vm.CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied;
                    // The callback accepts a null argument as success as long as the model's
                    // result is true.
                    vm.Model.GetMiniFinisherOrgDataAsync(new RasterImageViewerModel.MiniFinisherAsyncDelegate((sender, e) =>
                    {
                        // On failure the saved preview label replaces Unapplied.
                        if (vm.Model.MiniFinisherAsyncResult
                            && (e == null || (!e.Cancelled && e.Error == null)))
                        {
                            // On success the single preview is hidden and the multi-preview view
                            // is shown, the reverse of the applied path.
                            vm.PreViewShow = Visibility.Collapsed;
                            vm.PreviewsShow = Visibility.Visible;
                        }
                        else
                        {
                            //select orignal to chage error auto select original.
                            vm.CurrentPreView = tempCurrentPreview;
                        }
                        // The progress dialog is closed on every outcome.
                        vm.Model.CancelRIVProgressFactory();
                    }), true, false);
                }
            }
        }

        /// <summary>
        /// 原寸大ボタン押下
        /// </summary>
        public class ActualPixelSizeCommand : ICommand
        {
            //実寸大サイズが押されているかチェック
            private bool blnIsClickedFlag = false;

            /// <summary>
            /// event
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// 「原寸大」ボタンCommand
            /// </summary>
            public ActualPixelSizeCommand() : this(false)
            {

            }

            /// <summary>
            /// 「原寸大」ボタンCommand
            /// </summary>
            /// <param name="blnIsClicked"></param>
            public ActualPixelSizeCommand(bool blnIsClicked)
            {
                // Stores the flag; CanExecute does not read it.
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Call Mind When Corresponding Data Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // The command is always enabled, even for a null parameter.
                return true;
            }

            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                // Execute needs a RasterImageViewerVM parameter.
                var vm = (RasterImageViewerVM)parameter;

                // The magnification is selected by its string value "11", not by a number.
                vm.SelectedMagnification = 11.ToString();
            }
        }

        /// <summary>
        /// ポインター押下
        /// </summary>
        public class PointerCommand : ICommand
        {
            //ポインターが押されているかチェック
            private bool blnIsClickedFlag = false;

            /// <summary>
            /// event
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// 「ポインター」ボタンCommand
            /// </summary>
            public PointerCommand() : this(false)
            {

            }

            /// <summary>
            /// 「ポインター」ボタンCommand
            /// </summary>
            /// <param name="blnIsClicked"></param>
            public PointerCommand(bool blnIsClicked)
            {
                // Stores the flag; CanExecute does not read it.
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Call Mind When Corresponding Data Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // A non-null parameter of another type throws on this cast before the null check
                // runs.
                var vm = (RasterImageViewerVM)parameter;

                // A null parameter disables the command.
                if (parameter == null)
                {
                    return false;
                }
                else
                {
                    // The pointer button is disabled while the pointer is already the current
                    // mode. Palm and magnify follow the same rule, so only the two inactive tools
                    // can be pressed.
                    if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                var vm = (RasterImageViewerVM)parameter;

                // Pointer, palm and magnify share this one property, so selecting the pointer
                // replaces the mode that was set before.
                vm.PointerPalmMagnifyingEnable = RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED;
            }
        }

        /// <summary>
        /// 手のひら押下
        /// </summary>
        public class PalmCommand : ICommand
        {
            //手のひらが押されているかチェック
            private bool blnIsClickedFlag = false;

            /// <summary>
            /// event
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// 「手のひら」ボタンCommand
            /// </summary>
            public PalmCommand() : this(false)
            {

            }

            /// <summary>
            /// 「手のひら」ボタンCommand
            /// </summary>
            /// <param name="blnIsClicked"></param>
            public PalmCommand(bool blnIsClicked)
            {
                // Stores the flag; CanExecute does not read it.
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Call Mind When Corresponding Data Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // A non-null parameter of another type throws on this cast.
                var vm = (RasterImageViewerVM)parameter;

                if (parameter == null)
                {
                    return false;
                }
                else
                {
                    // Disabled while the palm is already the current mode.
                    if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                var vm = (RasterImageViewerVM)parameter;

                // Replaces whichever of pointer, palm or magnify was selected before.
                vm.PointerPalmMagnifyingEnable = RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED;
            }
        }

        /// <summary>
        /// 虫眼鏡押下
        /// </summary>
        public class MagnifyCommand : ICommand
        {
            //虫眼鏡が押されているかチェック
            private bool blnIsClickedFlag = false;

            /// <summary>
            /// event
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// 「虫眼鏡」ボタンCommand
            /// </summary>
            public MagnifyCommand() : this(false)
            {

            }

            /// <summary>
            /// 「虫眼鏡」ボタンCommand
            /// </summary>
            /// <param name="blnIsClicked"></param>
            public MagnifyCommand(bool blnIsClicked)
            {
                // Stores the flag; CanExecute does not read it.
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Call Mind When Corresponding Data Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // A non-null parameter of another type throws on this cast.
                var vm = (RasterImageViewerVM)parameter;

                if (parameter == null)
                {
                    return false;
                }
                else
                {
                    // Disabled while magnify is already the current mode.
                    if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                var vm = (RasterImageViewerVM)parameter;

                // Replaces whichever of pointer, palm or magnify was selected before.
                vm.PointerPalmMagnifyingEnable = RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED;
            }
        }

        /// <summary>
        /// 先頭のページ移動
        /// </summary>
        public class FirstPageCommand : ICommand
        {
            //先頭のページ移動が押されているかチェック
            private bool blnIsClickedFlag = false;

            /// <summary>
            /// event
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// 「先頭のページ移動」ボタンCommand
            /// </summary>
            public FirstPageCommand() : this(false)
            {

            }

            /// <summary>
            /// 「先頭のページ移動」ボタンCommand
            /// </summary>
            /// <param name="blnIsClicked"></param>
            public FirstPageCommand(bool blnIsClicked)
            {
                // When the flag is false, CanExecute returns true without reading the view model.
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Call Mind When Corresponding Data Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }
           
            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // retFlg starts as true, so with the flag off the command is enabled even for a
                // null parameter.
                bool retFlg = true;
                var vm = (RasterImageViewerVM)parameter;
                if (blnIsClickedFlag)
                {
                    // The null test comes first and stops the check, so Model is never read from a
                    // null view model. The button is disabled on page 1 and while the page cursor
                    // is Wait.
                    if (parameter == null 
                        || (vm.Model.PageNo == 1)
                        || (vm.RIVPageCursor == Cursors.Wait))
                    {
                        retFlg = false;
                    }
                    else
                    {
                        retFlg = true;
                    }
                }
                return retFlg;
            }

            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                // Execute needs a RasterImageViewerVM parameter.
                var vm = (RasterImageViewerVM)parameter;

                // The page-move status is reset to 0 and a progress dialog is started. The cursor
                // then changes to Wait, which makes CanExecute return false. The start time and
                // the button name "FirstPage" are then recorded, the page buttons are set up, and
                // CheckUserAdjust is called with the current page number and that name.
                vm.PageMoveProgressStatus = 0;
                // A new progress factory replaces any earlier one stored on the model.
                vm._model.rivProgressFactory = new RIVProgressFactory(true, false, (int)RIV_PROGRESS_TYPE.RIV_CHANGEPAGE_ACT);
                // The callback's second argument is cast to RIV_STATUS, so it must carry that
                // status type.
                vm._model.rivProgressFactory.ShowDialog((res, prop) =>
                {
                    // Only a start-cancel status is handled; other statuses leave
                    // PageMoveProgressStatus unchanged.
                    if ((RIV_STATUS)prop == RIV_STATUS.RIV_START_CANCEL)
                    {
                        // A cancelled page move is logged as an error.
                        Logger.Error("RIV Progress cancel.");
                        // Status 2 is the only value this command writes after the reset to 0.
                        vm.PageMoveProgressStatus = 2;
                    }
                });

                // カーソルを変更
                vm.RIVPageCursor = Cursors.Wait;
                // ページボタンの押下を開始時刻を記録
                vm.Model.ButtonBeginTime = DateTime.Now;
                // 先頭のページ移動ボタンを押下した
                vm.Model.ButtonName = "FirstPage";
                // Setページボタン機能を有効化
                vm.SetPageButtonCommand();

                // 使用者制画像変更があるかをチェック
                vm.CheckUserAdjust(vm.PageNo, vm.Model.ButtonName);
            }
        }

        /// <summary>
        /// 前ページの移動
        /// </summary>
        public partial class PreviousPageCommand : ICommand
        {
            //前ページの移動が押されているかチェック
            private bool blnIsClickedFlag = false;

            /// <summary>
            /// event
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// 「前ページの移動」ボタンCommand
            /// </summary>
            public PreviousPageCommand() : this(false)
            {

            }

            /// <summary>
            /// 「前ページの移動」ボタンCommand
            /// </summary>
            /// <param name="blnIsClicked"></param>
            public PreviousPageCommand(bool blnIsClicked)
            {
                // Stores the flag passed in; the parameterless constructor passes false.
                this.blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// Call Mind When Corresponding Data Changed
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // Raised only when there are subscribers, so bound buttons query CanExecute again.
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }
        }

        #endregion
    }
}
