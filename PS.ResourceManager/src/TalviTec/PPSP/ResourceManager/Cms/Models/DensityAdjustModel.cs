/*
 * Backs the list of density-adjust profiles on top of ColorResourceManagerModel. Depending on the
 * constructor, the list comes from ResourceProxy or, in local data mode, from CmsCommonUtils.
 * Apply passes the selected profile name to the factory. Deletion logs the batch and then removes
 * names one at a time from the front of the list, each step starting the next in its result
 * callback. In-use, locked and other failures can prompt the user, and "same way" answers are
 * carried forward as flags. SetPropInfo fills or clears the property panel view model from the
 * current selection.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Threading;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation.Localization;
using TalviTec.PPSP.Foundation.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Commands;
using TalviTec.PPSP.Framework.Messages;
using TalviTec.PPSP.Framework.Middleware;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.Account;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Views.Admin;
using TalviTec.PPSP.Foundation.Interfaces;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using TalviTec.PPSP.Foundation.EventBroker;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class DensityAdjustModel : ColorResourceManagerModel
    {
        private const string NAME = "Name";
        private const string BFORCE = "bForce";
        private const int FIVEFILES = 5;

        private List<string> errorList = new List<string>();

        /// <summary>
        /// Without a factory, Apply only reports completion and does not pass the selected name on.
        /// </summary>
        public DensityAdjustModel()
        {
            this.serviceMethod = ResourceProxy.GetDensityAdjustProfileList;
        }

        public DensityAdjustModel(DensityAdjustFactory densityAdjustmentDialogFactory)
        {
            this.densityAdjustmentFactory = densityAdjustmentDialogFactory;
            this.serviceMethod = ResourceProxy.GetDensityAdjustProfileList;
        }

        /// <summary>
        /// In local data mode the resource type is set on CmsCommonUtils itself rather than on this
        /// model, and the list is then read through CmsCommonUtils.GetLocalDataModeList.
        /// </summary>
        public DensityAdjustModel(DensityAdjustFactory densityAdjustmentDialogFactory, bool isLocalDataMode)
        {
            this.densityAdjustmentFactory = densityAdjustmentDialogFactory;
            this.IsLocalDataMode = isLocalDataMode;
            if (isLocalDataMode)
            {
                CmsCommonUtils.CMSResourceType = ResourceType.DensityAdjust;
                this.serviceMethod = CmsCommonUtils.GetLocalDataModeList;
            }
            else
            {
                this.serviceMethod = ResourceProxy.GetDensityAdjustProfileList;
            }
        }


        /// <summary>
        /// Each returned row becomes a DensityAdjustListItemModel; Apply casts SelectedItem to that
        /// type and relies on this.
        /// </summary>
        public override ColorResourceListItemModel GetItemModel(PrintService.PropDict dict)
        {
            return new DensityAdjustListItemModel(dict);
        }

        public override void Apply(Action<bool> completed)
        {
            // A selection is required; the factory is optional, and completion is true whenever
            // something is selected.
            if (SelectedItem != null)
            {
                if (densityAdjustmentFactory != null)
                {
                    densityAdjustmentFactory.SetFactoryProps(null, ((DensityAdjustListItemModel)SelectedItem).Name);
                }
                completed(true);
            }
            else
            {
                AsyncMessage.ShowWarningMessage(null, DialogResource.caption_presetSelection, "cmykInputProfile_notSelect");
                completed(false);
            }
        }

        /// <summary>
        /// All names are logged as one console entry before the first delete request is sent.
        /// </summary>
        public override void DeleteColorResourceSelectedItems(List<string> names, bool force, bool unShowAskUsing, bool unShowAskMaybeUsing, bool unShowAskLock, bool unShowError, bool IsDeleteUsing = false, bool IsDeleteMaybeUsing = false)
        {
            var logString = CmsCommonUtils.SetConsoleLogNames(names);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.AP_DADJ_COLOR_DELETE, logString);
            DeleteFiles(names, force, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
        }

        private void DeleteFiles(List<string> names, bool force, bool unShowAskUsing, bool unShowAskMaybeUsing, bool unShowAskLock, bool unShowError, bool IsDeleteUsing, bool IsDeleteMaybeUsing)
        {
            // Each call deletes names[0] only; the next call starts from inside the result
            // callback. Once the list is empty the profile list is reloaded and the busy state
            // cleared.
            if (names.Count > 0)
            {
                PropDict paramDict = new PropDict();
                // The device id is taken from the first entry of DeviceInfo.Items.
                paramDict.Add("IotId", (int)DeviceInfo.Items[0].Id);
                paramDict.Add(BFORCE, force);
                paramDict.Add(NAME, names[0]);
                ResourceProxy.DeleteDensityAdjustProfile(paramDict, result =>
                {
                    if (result == ResourceResult.Success)
                    {
                        // names is the caller's list, passed by reference, so it shrinks as
                        // profiles are deleted or skipped; force goes back to false for the next
                        // name.
                        names.RemoveAt(0); //delete the selected one
                        DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                    }
                    else
                    {
                        // The message text holds only the name that just failed, preceded by a
                        // newline.
                        StringBuilder errorNames = new StringBuilder();
                        errorNames.Append("\n");
                        errorNames.Append(paramDict.Get<string>(NAME));
                        // The in-use prompt appears only for an unforced attempt; if a forced
                        // retry still fails, the result falls through to the general error branch
                        // below.
                        if (!force && result == ResourceResult.InUse)
                        {
                            // An earlier "same way" answer is reused without asking again:
                            // IsDeleteUsing true retries the same name forced, and false skips it.
                            if (unShowAskUsing)
                            {
                                if (IsDeleteUsing)
                                {
                                    DeleteFiles(names, true, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                                }
                                else
                                {
                                    names.RemoveAt(0);
                                    DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                                }
                            }
                            else
                            {
                                // With more names to come, the dialog offers the same-way option.
                                // Yes retries this name forced and records IsDeleteUsing as true,
                                // No skips it, and any other result stops and reloads, leaving the
                                // remaining names untouched.
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowWarningMessageWithOption(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                                    {
                                        bool sameWay = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            DeleteFiles(names, true, sameWay, unShowAskMaybeUsing, unShowAskLock, unShowError, true, IsDeleteMaybeUsing);
                                        }
                                        else if (e.result == AsyncMessageResult.No)
                                        {
                                            names.RemoveAt(0);
                                            DeleteFiles(names, false, sameWay, unShowAskMaybeUsing, unShowAskLock, unShowError, false, IsDeleteMaybeUsing);
                                        }
                                        else
                                        {
                                            Load(success =>
                                            {
                                                IsBusyState = false;
                                            });
                                        }
                                    }), "file_delete_using", errorNames.ToString());
                                }
                                else
                                {
                                    // For the last name a plain warning is shown; Yes retries
                                    // forced and any other answer reloads.
                                    AsyncMessage.ShowWarningMessage(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                                    {
                                        bool sameWay = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            DeleteFiles(names, true, sameWay, unShowAskMaybeUsing, unShowAskLock, unShowError, true, IsDeleteMaybeUsing);
                                        }
                                        else
                                        {
                                            Load(success =>
                                            {
                                                IsBusyState = false;
                                            });
                                        }
                                    }), DialogResource.caption_warning, "file_delete_using", errorNames.ToString());
                                }
                            }
                        }
                        else if (!force && result == ResourceResult.FileLocked)
                        {
                            // Locked profiles are never forced. A remembered choice skips them
                            // silently; otherwise OK skips to the next name and any other result
                            // stops the batch.
                            if (unShowAskLock)
                            {
                                names.RemoveAt(0);
                                DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowErrorMessageWithOption(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                                    {
                                        bool sameWay = e.sameway;
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            names.RemoveAt(0);
                                            DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, sameWay, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                                        }
                                        else
                                        {
                                            Load(success =>
                                            {
                                                IsBusyState = false;
                                            });
                                        }
                                    }), "file_delete_locked_more", errorNames.ToString());
                                }
                                else
                                {
                                    // A single locked name ends the batch after the message, and
                                    // the list is reloaded without waiting for the dialog.
                                    AsyncMessage.ShowErrorMessage(null, "file_delete_locked", errorNames.ToString());
                                    Load(success =>
                                    {
                                        IsBusyState = false;
                                    });
                                }
                            }
                        }
                        else
                        {
                            // Every other failure, including a forced retry that failed, is
                            // handled like a lock, with unShowError as the remembered skip choice.
                            if (unShowError)
                            {
                                names.RemoveAt(0);
                                DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowErrorMessageWithOption(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                                    {
                                        bool sameWay = e.sameway;
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            names.RemoveAt(0);
                                            DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, sameWay, IsDeleteUsing, IsDeleteMaybeUsing);
                                        }
                                        else
                                        {
                                            Load(success =>
                                            {
                                                IsBusyState = false;
                                            });
                                        }
                                    }), "file_delete_error_more", errorNames.ToString());
                                }
                                else
                                {
                                    AsyncMessage.ShowErrorMessage(null, "profile_delete_error", errorNames.ToString());
                                    Load(success =>
                                    {
                                        IsBusyState = false;
                                    });
                                }
                            }
                        }
                    }
                });
            }
            else
            {
                // The end of every completed batch: the list is reloaded and the busy state is
                // cleared in the reload callback.
                Load(completed =>
                {
                    IsBusyState = false;
                });
            }
        }


        /// <summary>
        /// ShowErrorNames
        /// </summary>
        /// <param name="_errorNames">_errorNames</param>
        /// <param name="_errorList">_errorList</param>
        public void ShowErrorNames(StringBuilder _errorNames, List<string> _errorList)
        {
            _errorNames.Length = 0;
            if (null != _errorList)
            {
                for (int i = 0; i < _errorList.Count; i++)
                {
                    if (i < 5)
                    {
                        _errorNames.AppendLine(_errorList[i]);
                    }
                    else
                    {
                        _errorNames.AppendLine(string.Format(MessageStrings.profile_deleteFiveOver_Comfirm, _errorList.Count - 5));
                        break;
                    }
                }
            }
        }

        

        /// <summary>
        /// Name, NameList and PageFrom are plain storage and do not raise OnPropertyChanged, unlike
        /// DensityAdjustPropInfo.
        /// </summary>
        private string _name = string.Empty;
        /// <summary>
        /// Name
        /// </summary>
        public String Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        private List<string> _nameList = new List<string>();
        /// <summary>
        /// NameList
        /// </summary>
        public List<string> NameList
        {
            get
            {
                return this._nameList;
            }
            set
            {
                this._nameList = value;
            }
        }
        private WHERE_FROM_ENUM _pageFrom;
        public WHERE_FROM_ENUM PageFrom
        {
            get
            {
                return this._pageFrom;
            }
            set
            {
                this._pageFrom = value;
            }
        }

        /// <summary>
        /// Property category information display Model
        /// </summary>
        private DensityAdjustPropInfoVM _densityAdjustPropInfo = new DensityAdjustPropInfoVM();
        public DensityAdjustPropInfoVM DensityAdjustPropInfo
        {
            get { return this._densityAdjustPropInfo; }
            set
            {
                this._densityAdjustPropInfo = value;
                this.OnPropertyChanged("DensityAdjustPropInfo");
            }
        }

        /// <summary>
        /// Collection change is raised after the reload whatever its result, so bindings re-read
        /// the list even after a failed load.
        /// </summary>
        public void Refresh()
        {
            Load(
                _result =>
                {
                    OnPropertyChanged("Collection");
                }
            );
        }

        /// <summary>
        /// Selects the first item whose name matches exactly, with case counted. If nothing
        /// matches, the selection is left as it was, and a null name throws on Equals.
        /// </summary>
        public void PitchOnSelectedItem(string name)
        {
            foreach (ColorResourceListItemModel item in this.Collection)
            {
                if (name.Equals(item.Name))
                {
                    this.SelectedItem = item;
                    this.OnPropertyChanged("SelectedItem");
                    break;
                }
            }
        }

        /// <summary>
        /// Set only by the two constructors that take a factory; otherwise it stays null and Apply
        /// skips it.
        /// </summary>
        private DensityAdjustFactory densityAdjustmentFactory;

        public override void SetPropInfo(ItemModel selectedItem)
        {
            if (null != selectedItem)
            {
                // With more than one item selected, the panel is cleared even though an item was
                // passed, because one set of properties cannot show several profiles.
                if (this.SelectedItems.Count > 1)
                {
                    this.DensityAdjustPropInfo.Name = string.Empty;
                    this.DensityAdjustPropInfo.Comment = string.Empty;
                    this.DensityAdjustPropInfo.InitDensityAdjustInformation();
                }
                else
                {
                    this.DensityAdjustPropInfo.LoadDensityAdjustPropInfo(selectedItem);
                }
            }
            else
            {
                this.DensityAdjustPropInfo.Name = string.Empty;
                this.DensityAdjustPropInfo.Comment = string.Empty;
                this.DensityAdjustPropInfo.InitDensityAdjustInformation();
            }
        }
    }
}
