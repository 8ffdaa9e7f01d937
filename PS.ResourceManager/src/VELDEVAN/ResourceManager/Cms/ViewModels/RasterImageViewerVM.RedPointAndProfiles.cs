/*
 * Serves the raster image viewer's color adjustment: bindable visibility and margin properties for
 * the red point markers, a point-number-to-color table, and re-applying stored color data to
 * registered points. It also checks that the photo or text user adjustment profile exists,
 * resolves its path and refreshes command enablement. It fetches a mini-finisher image chosen by
 * the color setting, the preview state and the opening type. The profile checks and the image
 * fetch are asynchronous, so their results arrive only in callbacks. The profile callback either
 * asks the user to reset to defaults, or reverts a temp name and then updates point info.
 */
namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Media;
    using VELDEVAN.Foundation.Resources.Messages;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Printer;
    using VELDEVAN.Framework.ViewModels;
    using VELDEVAN.PrintService;
    using VELDEVAN.ResourceManager.Cms.Models;
    using VELDEVAN.ResourceManager.Cms.Views;
    using VELDEVAN.Services;
    
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {























        /// <summary>
        /// The setter stores the value and raises PropertyChanged with a literal name on every
        /// assignment, even an unchanged one. Renaming the property without changing the string
        /// stops bound views from updating. The other properties below follow the same pattern.
        /// </summary>
        public Visibility RedPointNum1Visibility
        {
            get
            {
                return _redPointNum1Visibility;
            }

            set
            {
                _redPointNum1Visibility = value;
                this.OnPropertyChanged("RedPointNum1Visibility");
            }
        }

        public Visibility RedPointNum2Visibility
        {
            get
            {
                return _redPointNum2Visibility;
            }

            set
            {
                _redPointNum2Visibility = value;
                this.OnPropertyChanged("RedPointNum2Visibility");
            }
        }

        public Visibility RedPointNum3Visibility
        {
            get
            {
                return _redPointNum3Visibility;
            }

            set
            {
                _redPointNum3Visibility = value;
                this.OnPropertyChanged("RedPointNum3Visibility");
            }
        }

        public Visibility RedPointNum4Visibility
        {
            get
            {
                return _redPointNum4Visibility;
            }

            set
            {
                _redPointNum4Visibility = value;
                this.OnPropertyChanged("RedPointNum4Visibility");
            }
        }

        /// <summary>
        /// Whole-marker visibility, kept apart from the numbered visibilities above, so hiding the
        /// marker does not change them.
        /// </summary>
        public Visibility RedPointVisibility
        {
            get
            {
                return _redPointVisibility;
            }

            set
            {
                _redPointVisibility = value;
                this.OnPropertyChanged("RedPointVisibility");
            }
        }

        /// <summary>
        /// The marker's position is expressed as a Thickness margin, so moving it means assigning a
        /// new Thickness and not changing a coordinate.
        /// </summary>
        public Thickness RedPointMargin
        {
            get
            {
                return _redPointMargin;
            }

            set
            {
                _redPointMargin = value;
                this.OnPropertyChanged("RedPointMargin");
            }
        }

        /// <summary>
        /// The navigator's marker has its own margin and is not derived from RedPointMargin, so
        /// both must be set when the point moves.
        /// </summary>
        public Thickness RedNavigatorPointMargin
        {
            get
            {
                return _redNavigatorPointMargin;
            }

            set
            {
                _redNavigatorPointMargin = value;
                this.OnPropertyChanged("RedNavigatorPointMargin");
            }
        }







        #region シェイプ色情報初期設定処理

        /// <summary>
        /// シェイプ色情報初期設定
        /// </summary>
        private void SetPointNumColorDict()
        {
            // Point numbers 1 through 10 map to color strings in the "#AARRGGBB" form that
            // Color.ToString gives, e.g. (255,255,0,0) gives "#FFFF0000". The method calls Add
            // rather than setting by key, so it expects the table not to hold these keys yet.
            this.Model._pointNumColorDict.Add(1, System.Windows.Media.Color.FromArgb(255, 255, 0, 0).ToString()); //red
            this.Model._pointNumColorDict.Add(2, System.Windows.Media.Color.FromArgb(255, 255, 255, 0).ToString()); //yellow
            this.Model._pointNumColorDict.Add(3, System.Windows.Media.Color.FromArgb(255, 0, 255, 0).ToString());  //lime
            this.Model._pointNumColorDict.Add(4, System.Windows.Media.Color.FromArgb(255, 0, 255, 255).ToString()); //aqua
            this.Model._pointNumColorDict.Add(5, System.Windows.Media.Color.FromArgb(255, 0, 0, 255).ToString());  //blue
            this.Model._pointNumColorDict.Add(6, System.Windows.Media.Color.FromArgb(255, 255, 0, 255).ToString()); //fuchsia
            this.Model._pointNumColorDict.Add(7, System.Windows.Media.Color.FromArgb(255, 255, 165, 0).ToString()); //orange
            this.Model._pointNumColorDict.Add(8, System.Windows.Media.Color.FromArgb(255, 0, 255, 127).ToString()); //springgreen
            this.Model._pointNumColorDict.Add(9, System.Windows.Media.Color.FromArgb(255, 138, 43, 226).ToString());//purple
            this.Model._pointNumColorDict.Add(10, System.Windows.Media.Color.FromArgb(255, 128, 128, 128).ToString());//gray 
        }
        #endregion

        #region 参照更新
        /// <summary>
        /// 参照更新
        /// </summary>
        /// <param name="vm">RasterImageViewer ModelessWindow</param>
        private static void UpdateColorInfo(RasterImageViewerVM vm)
        {
            // The page area is enabled before the loop, so it stays enabled even when the loop
            // stops early.
            vm.IsPageAreaEnabled = true;
            // For each registered point number, the query keeps the adjustment entries for that
            // point that use the model's current user curve name and carry either the photo or the
            // text attribute.
            foreach (int key in vm.Model._registerPointDict.Keys)
            {
                // This empty list is replaced at once by the query result.
                List<ColorAdjustmentItemModel> itemModels =
                    new List<ColorAdjustmentItemModel>();
                itemModels = vm.ColorAdjustmentData.Where(
                                 (cad) => (cad.PointNum == key)
                                  && (cad.UserTrcName.Equals(vm.Model.UserAdjustmentCurveName)
                                  && ((ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(
                                        cad.Attribute))
                                      || ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(
                                        cad.Attribute)))).ToList();

                // Only the first matching entry is used, and points with no match are skipped.
                if (itemModels.Count > 0)
                {
                    // Edit point data is updated before the corrected color info. A false from
                    // either step breaks the whole loop, so later points keep their old data.
                    if (!vm.Model.UpdateEditPointDataForAllPoint(key, vm.Model._registerPointDict[key], itemModels[0], false))
                    {
                        break;
                    }
                    else
                    {
                        if (!vm.Model.UpdateCorrectedColorInfo(key, vm.Model._registerPointDict[key], itemModels[0], 0))
                        {
                            break;
                        }
                    }
                }
            }
        }
        #endregion

        #region 色調整の表示更新
        /// <summary>
        /// 色調整の表示のプロパティを更新する関数
        /// </summary>
        private void PhotoCheckGetProfilePath()
        {
            // The request carries the first device item's ID, a per-client base directory built
            // from the client's unique ID, and the photo curve name.
            PropDict propDict = new PropDict();
            propDict.Set("iotId", DeviceInfo.Items[0].Id);
            propDict.Set("BaseDir", "UI/ServiceTemp/" + SystemConfiguration.Current.ClientUniqueID.ToString());
            propDict.Set("ProfileName", this.UserAdjustmentPhotoCurveName);
            // The call is asynchronous; everything after it runs in the callback, which gets a
            // result code and a property dictionary.
            ResourceProxy.GetProfilePathInfo(
                propDict,
                (getProfilePathInfoResult, propDictOrg) =>
                {
                    // For an unknown profile, the progress display is cancelled and the user is
                    // asked whether to reset to defaults; point info is not refreshed on this
                    // path.
                    if (ResourceResult.PROFILE_UNKNOWN_1070.Equals(getProfilePathInfoResult))
                    {
                        Model.CancelRIVProgressFactory();
                        //すでに削除されていました。初期値に戻します。
                        AsyncMessage.ShowMessageQuestion(
                            (msg_sender, msg_e) =>
                            {
                                // Yes resets the TRC properties and the point dictionary to
                                // defaults and refreshes the photo point info. No clears the photo
                                // user adjustment check. Both answers re-query the commands'
                                // enablement.
                                if (msg_e.result.Equals(AsyncMessageResult.Yes))
                                {
                                    Model.SetDefaultTrcProperty();
                                    Model.SetDefaultPointDict();
                                    this.UpdatePointInfoForPhotoChecked();
                                    this.SetColorAdjustCommandsSelectable();
                                }
                                else
                                {
                                    _model.IsUserAdjustmentPhotoChecked = false;
                                    this.SetColorAdjustCommandsSelectable();
                                    return;
                                }
                            },
                            "riv_user_adjust_not_found_question",
                            this.UserAdjustmentPhotoCurveName);
                        // The return happens right after the question is shown; the answer is
                        // handled later in its own callback.
                        return;
                    }

                    // When the service reports a temp name, the model reverts it to the curve
                    // name, with the "UAC" argument, before point info is refreshed.
                    if (propDictOrg.Contains("UserAdjustTempName"))
                    {
                        string fileName = string.Empty;
                        fileName = propDictOrg.Get<string>("UserAdjustTempName");

                        _model.RevertTempName(fileName, this.UserAdjustmentPhotoCurveName, "UAC");
                    }

                    // This runs whether or not a temp name was reverted.
                    this.UpdatePointInfoForPhotoCheckedAsync();
                });
        }

        /// <summary>
        /// 色調整の表示のプロパティを更新する関数
        /// </summary>
        private void TextCheckGetProfilePath()
        {
            // This mirrors the photo version, using the text curve name, the text check flag and
            // the text point info update.
            PropDict propDict = new PropDict();
            propDict.Set("iotId", DeviceInfo.Items[0].Id);
            propDict.Set("BaseDir", "UI/ServiceTemp/" + SystemConfiguration.Current.ClientUniqueID.ToString());
            propDict.Set("ProfileName", this.UserAdjustmentTextCurveName);
            ResourceProxy.GetProfilePathInfo(
                propDict,
                (getProfilePathInfoResult, propDictOrg) =>
                {
                    if (ResourceResult.PROFILE_UNKNOWN_1070.Equals(getProfilePathInfoResult))
                    {
                        Model.CancelRIVProgressFactory();

                        //すでに削除されていました。初期値に戻します
                        AsyncMessage.ShowMessageQuestion(
                            (msg_sender, msg_e) =>
                            {
                                if (msg_e.result.Equals(AsyncMessageResult.Yes))
                                {
                                    Model.SetDefaultTrcProperty();
                                    Model.SetDefaultPointDict();
                                    this.UpdatePointInfoForTextChecked();
                                    this.SetColorAdjustCommandsSelectable();
                                }
                                else
                                {
                                    // No clears only the text check and leaves the photo check as
                                    // it is.
                                    _model.IsUserAdjustmentTextChecked = false;
                                    this.SetColorAdjustCommandsSelectable();
                                    return;
                                }
                            },
                            "riv_user_adjust_not_found_question",
                            this.UserAdjustmentTextCurveName);

                        return;
                    }

                    if (propDictOrg.Contains("UserAdjustTempName"))
                    {
                        string fileName = string.Empty;
                        fileName = propDictOrg.Get<string>("UserAdjustTempName");
                        _model.RevertTempName(fileName, this.UserAdjustmentTextCurveName, "UAC");
                    }

                    // This runs whether or not a temp name was reverted.
                    this.UpdatePointInfoForTextCheckedAsync();
                });
        }
        #endregion

        #region コマンド設定決定
        /// <summary>
        /// コマンドの有効化状態を設定
        /// </summary>
        private void SetColorAdjustCommandsSelectable()
        {
            //編集系のコマンドのSelectable判
            this.PhotoSelectCmd.RaiseCanExecuteChanged();
            // RaiseCanExecuteChanged makes bound controls re-query CanExecute. The photo commands
            // are reached through properties and the text commands through backing fields.
            this.PhotoEditCmd.RaiseCanExecuteChanged();
            this._textSelectCmd.RaiseCanExecuteChanged();
            this._textEditCmd.RaiseCanExecuteChanged();
        }
        #endregion

        #region get MiniFinisher Image

        /// <summary>
        /// The result is reported only through completed. It gets false at once when the setting is
        /// not 3, and true after whichever async fetch is chosen finishes. The fetch callbacks
        /// ignore their event arguments, so true does not depend on the fetch result.
        /// </summary>
        private void GetLackImage(Action<bool> completed, string beforeSelectedColorSettingValue)
        {
            int value = 0;
            // A null or non-numeric value fails TryParse, which leaves value at 0 and takes the
            // false branch; "3" parses to 3 and goes on.
            if (Int32.TryParse(beforeSelectedColorSettingValue, out value) && 3 == value)
            {
                // With the unapplied preview, the image comes from mini-finisher data, or from DLP
                // data when opened as a device link profile. Any other preview fetches the
                // original data.
                if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied.Equals(CurrentPreView))
                {
                    if (OpeningType != OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
                    {
                        // Each branch shows its own progress type before its async call. The
                        // callbacks here only call completed and do not close the progress
                        // display.
                        _model.ShowRIVProgressFactory((int)RIV_PROGRESS_TYPE.RIV_START, false);
                        _model.GetMiniFinisherDataAsync(
                            (sender, e)=>
                        {
                            completed(true);
                        }, 
                        true,
                        false,
                        false);
                    }
                    else
                    {
                        _model.ShowRIVProgressFactory((int)RIV_PROGRESS_TYPE.RIV_GET_MINIFINISHER_DATA_DL, false);
                        _model.GetMiniFinisherImageFromDLPDataAsync(
                            (sender, e)=> 
                        {
                            completed(true); 
                        }, 
                        false);
                    }
                }
                else
                {
                    _model.ShowRIVProgressFactory((int)RIV_PROGRESS_TYPE.RIV_CHANGE_ORINGINAL_IMAGE, false);
                    _model.GetMiniFinisherOrgDataAsync(
                        (sender, e) => 
                        {
                            completed(true); 
                        }, 
                        true, 
                        false);
                }
            }
            else
            {
                completed(false);
            }
        }
        #endregion
    }

}
