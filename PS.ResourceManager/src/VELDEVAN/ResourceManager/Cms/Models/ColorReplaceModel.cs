/*
 * Supplies the list of color substitution entries for a selection dialog and passes the chosen
 * entry's name back to its factory. Load fills ColorReplaceCollection from one of two sources,
 * chosen by IsLocalDataMode: local data or the resource service. It reports the outcome through
 * the completed callback. Apply then reads SelectedItem, which must be one of the loaded
 * ProFileItemModel entries, and hands its Name to the ColorReplaceFactory. ShowErrorNames is a
 * separate helper that builds a capped list of names for a message.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class ColorReplaceModel : PropsDialogModel
    {
        /// <summary>
        /// Set from outside, typically by the view's selection. Apply casts it to ProFileItemModel,
        /// so it must hold an entry of that type taken from ColorReplaceCollection.
        /// </summary>
        ItemModel _selectedItem;
        /// <summary>
        /// Exposes the same instance that Load clears and refills, so bound views see items change
        /// in place. Load also raises a change notification for it after each refill.
        /// </summary>
        public ObservableCollection<ProFileItemModel> ColorReplaceCollection { get { return _colorReplaceCollection; } }

        ObservableCollection<ProFileItemModel> _colorReplaceCollection = new ObservableCollection<ProFileItemModel>();

        private bool _isLocalDataMode;

        /// <summary>
        /// Receives the selected entry's name in Apply. When it is null, as with the parameterless
        /// constructor, Apply only completes without passing anything on.
        /// </summary>
        public ColorReplaceFactory _factory
        {
            get;
            set;
        }

        public ItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }
        public ColorReplaceModel(ColorReplaceFactory factory)
        {
            this._factory = factory;
        }

        public ColorReplaceModel()
        {
        }
        /// <summary>
        /// Assigns through the IsLocalDataMode property rather than the field, so the change
        /// notification fires during construction too.
        /// </summary>
        public ColorReplaceModel(ColorReplaceFactory factory, bool isLocalDataMode)
        {
            this._factory = factory;
            this.IsLocalDataMode = isLocalDataMode;
        }

        public bool IsLocalDataMode
        {
            get { return _isLocalDataMode; }
            set
            {
                _isLocalDataMode = value;
                OnPropertyChanged("IsLocalDataMode");
            }
        }

        public override void Load(Action<bool> completed)
        {
            // Local data mode and service mode fill the collection the same way; they differ only
            // in where the data comes from and in how a failure is handled.
            if (IsLocalDataMode)
            {
                // Sets a shared static value on CmsCommonUtils before the request, which tells
                // GetLocalDataModeList which resource type to list. Other models that use the same
                // helper change it too, so it must be set again on every call.
                CmsCommonUtils.CMSResourceType = VELDEVAN.Framework.ResourceType.ColorSubstData;
                CmsCommonUtils.GetLocalDataModeList(string.Empty, (ret, arr) =>
                {
                    if (ret == ResourceResult.OK)
                    {
                        // The collection is reused rather than replaced, so existing bindings stay
                        // attached to it.
                        _colorReplaceCollection = _colorReplaceCollection ?? new ObservableCollection<ProFileItemModel>();
                        _colorReplaceCollection.Clear();

                        // An empty result still counts as success: the list is left cleared, the
                        // change is announced, and completed(true) is called.
                        if (arr.Length != 0)
                        {
                            var array = from x in arr.item select new ProFileItemModel((PropDict)x) into model select model;
                            foreach (var item in array)
                            {
                                // UpdatedDateTime is converted to the local time zone first and
                                // then formatted with the user's short date-time preference for
                                // display.
                                item.Updated = InternationalPreference.Current.ConvertShortDateTimeString((TimeZoneInfo.ConvertTime(item.UpdatedDateTime, TimeZoneInfo.Local)));
                                _colorReplaceCollection.Add(item);
                            }
                        }
                        OnPropertyChanged("ColorReplaceCollection");
                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }
                });
            }
            else
            {
                // Without a job property the request is null, which asks for the default list.
                // With a job property the request carries RsName, so the list comes from
                // JobPropResourceSet instead.
                PropDict request = null;
                if (IsJobProp)
                {
                    request = new PropDict();
                    request.Add<string>("RsName", JobPropResourceSet);
                }
                ResourceProxy.GetColorSubstListData(request, (result, array) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        _colorReplaceCollection = _colorReplaceCollection ?? new ObservableCollection<ProFileItemModel>();
                        _colorReplaceCollection.Clear();

                        if (array.Length != 0)
                        {
                            var array2 = from x in array.item select new ProFileItemModel((PropDict)x) into model select model;
                            foreach (var item in array2)
                            {
                                item.Updated = InternationalPreference.Current.ConvertShortDateTimeString((TimeZoneInfo.ConvertTime(item.UpdatedDateTime, TimeZoneInfo.Local)));
                                _colorReplaceCollection.Add(item);
                            }
                        }
                        OnPropertyChanged("ColorReplaceCollection");
                        completed(true);
                    }
                    else
                    {
                        // Only this branch records the failure code and shows an error. The local
                        // data branch just reports false.
                        JobPropResourceResult = result;
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

                        completed(false);
                    }
                });
            }
        }
        /// <summary>
        /// Succeeds whenever an item is selected, even when there is no factory to receive it. With
        /// no selection it shows a warning and completes with false.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (SelectedItem != null)
            {
                if (_factory != null)
                {
                    _factory.SetFactoryProps(null, ((ProFileItemModel)SelectedItem).Name);
                }
                completed(true);
            }
            else
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "cmykInputProfile_notSelect");
                completed(false);
            }
        }

        /// <summary>
        /// show top 5 error 
        /// </summary>
        /// <param name="_errorNames"></param>
        /// <param name="_errorList"></param>
        public void ShowErrorNames(StringBuilder _errorNames, List<string> _errorList)
        {
            // Caps the shown names at five. For example, with 7 names the first five lines are the
            // names themselves. At i = 5 a sixth line is added, with the message formatted with 7
            // − 5 = 2, and the loop stops. With five names or fewer, only the names are written.
            int topNumber = 5;

            // Clears the caller's builder first, so the result never carries text from an earlier
            // call. A null list leaves it empty.
            _errorNames.Length = 0;
            if (_errorList != null)
            {
                for (int i = 0; i < _errorList.Count; i++)
                {
                    if (i < topNumber)
                    {
                        _errorNames.AppendLine(_errorList[i]);
                    }
                    else
                    {
                        _errorNames.AppendLine(string.Format(VELDEVAN.Foundation.Resources.Messages.MessageStrings.profile_deleteFiveOver_Comfirm, (_errorList.Count - topNumber)));
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Chains to the two-argument constructor, so the factory and the mode are set before the
        /// profile values.
        /// </summary>
        public ColorReplaceModel(ColorReplaceFactory factory, bool isLocalDataMode, string profileName, string profileType, int spotColorCorrectionIntent)
            : this(factory, isLocalDataMode)
        {
            ProfileName = profileName;
            ProfileType = profileType;
            SpotColorCorrectionIntent = spotColorCorrectionIntent;
        }

        /// <summary>
        /// Profile, profile type and intent of the job property that opened the list; handed on
        /// to the property dialogs.
        /// </summary>
        public string ProfileName { get; set; }

        public string ProfileType { get; set; }

        public int SpotColorCorrectionIntent { get; set; }

        /// <summary>
        /// When set, Load adds the RsName entry to its service request, so that the list is read
        /// from JobPropResourceSet.
        /// </summary>
        public bool IsJobProp { get; set; }

        /// <summary>
        /// Resource set the list is read from when IsJobProp is set.
        /// </summary>
        public string JobPropResourceSet { get; set; }

        /// <summary>
        /// Result of the last failed list request.
        /// </summary>
        public ResourceResult JobPropResourceResult { get; set; }
    }
}
