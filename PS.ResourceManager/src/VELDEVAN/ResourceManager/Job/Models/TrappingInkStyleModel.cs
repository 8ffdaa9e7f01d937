/*
 * Backs a dialog that creates or edits one ink style entry (name, ND value and type) in the ink
 * list of a TrappingPropModel. The constructor wraps the given InkStyleItemModel, or an empty new
 * one when given null, and marks whether the entry is new. For a new entry, Load asks
 * ResourceProxy.GetTwoColorPressSimulationSpot for spot color data built from the printer, color
 * mode, profile and intent preferences, and fills in the ND value, type and name from the reply.
 * Apply packs name, ND and type into a PropDict and adds or edits the entry on the trapping model.
 * Close writes the resulting list index back to that model.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class TrappingInkStyleModel : PropsDialogModel
    {
        /// <summary>
        /// Name sent with the spot request and used as InkName after Load when set; when it is
        /// empty, the Name from the reply is used instead.
        /// </summary>
        private string _name = string.Empty;
        /// <summary>
        /// Entry being edited. The InkName, InkND and InkTypeId setters write through to it, so it
        /// must be non-null before they run, which the constructor ensures.
        /// </summary>
        private InkStyleItemModel _inkItem;
        private TrappingPropModel _trapModel;
        private ObservableCollection<string> _InkStyleTypeList;
        private string _inkName = string.Empty;
        private bool _IsNew;
        /// <summary>
        /// False when the existing entry is one of the four process inks Cyan, Magenta, Yellow or
        /// Black; true for every other name and for new entries.
        /// </summary>
        private bool _IsInkNameList = true;
        /// <summary>
        /// Position of the entry in the trapping model's ink list. It is sent as InkListId on edit,
        /// moved to the last position after an add, and written back on Close.
        /// </summary>
        private int _SelectIndex;
        private double _InkStyle_ND;
        private int _InkStyle_Type;

        public TrappingInkStyleModel(InkStyleItemModel item, TrappingPropModel model)
        {
            _inkItem = item;
            _trapModel = model;
            // NEW
            if (_inkItem == null)
            {
                // A null item means a new entry; an empty backing item gives the property setters
                // a target.
                _inkItem = new InkStyleItemModel(new PropDict());
                _IsNew = true;
            }
            else
            {
                // Equals is called on InkListName, so an existing item must carry a non-null name
                // or this throws NullReferenceException.
                if (_inkItem.InkListName.Equals("Cyan") ||
                _inkItem.InkListName.Equals("Magenta") ||
                _inkItem.InkListName.Equals("Yellow") ||
                _inkItem.InkListName.Equals("Black"))
                {
                    _IsInkNameList = false;
                }
                // Assigning through the setters raises change notifications; the item's own values
                // are written back onto it unchanged.
                InkName = _inkItem.InkListName;
                InkND = _inkItem.InkStyle_ND;
                InkTypeId = _inkItem.InkStyle_Type;
                _IsNew = false;
            }
            if (_InkStyleTypeList == null)
            {
                // Builds the four ink type labels from ComboStrings in a fixed order.
                CreateInkStyleList();
            }
            _SelectIndex = _trapModel.InkListIndex;
        }

        /// <summary>
        /// Replaces the backing item and copies its ND and type into the fields without change
        /// notification, leaving _inkName as it was. A null value leaves the fields unchanged, but
        /// later InkName, InkND or InkTypeId writes would then throw.
        /// </summary>
        public InkStyleItemModel SelInkName
        {
            get { return _inkItem; }
            set
            {
                _inkItem = value;
                if (_inkItem != null)
                {
                    _InkStyle_ND = _inkItem.InkStyle_ND;
                    _InkStyle_Type = _inkItem.InkStyle_Type;
                }
            }
        }

        public string InkName
        {
            get { return _inkName; }
            set
            {
                _inkName = value;
                // The field is set first, so the item receives the new value through the getter.
                _inkItem.InkListName = InkName;
                OnPropertyChanged("InkName");
            }
        }


        public bool IsInkNameList
        {
            get { return _IsInkNameList; }
            set
            {
                _IsInkNameList = value;
            }
        }

        public double InkND
        {
            get { return _InkStyle_ND; }
            set
            {
                _InkStyle_ND = value;
                _inkItem.InkStyle_ND = InkND;
                OnPropertyChanged("InkND");
            }
        }

        private void CreateInkStyleList()
        {
            _InkStyleTypeList = new ObservableCollection<string>();
            _InkStyleTypeList.Add(ComboStrings.jobRes_inktype_normal);
            _InkStyleTypeList.Add(ComboStrings.jobRes_inktype_trans);
            _InkStyleTypeList.Add(ComboStrings.jobRes_inktype_nontrans);
            _InkStyleTypeList.Add(ComboStrings.jobRes_inktype_nontrans_ignore);
        }

        public ObservableCollection<string> InkTypeList
        {
            get { return _InkStyleTypeList; }
        }

        public int InkTypeId
        {
            get { return _InkStyle_Type; }
            set
            {
                _InkStyle_Type = value;
                _inkItem.InkStyle_Type = InkTypeId;
                OnPropertyChanged("InkTypeId");
            }
        }

        /// <summary>
        /// Existing entries complete at once with true. New entries report only from inside the
        /// asynchronous service callbacks, so the caller must wait for completed.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            if (_IsNew)
            {
                PropDict info = new PropDict();
                info.Add("Print", AppSettings.Current.PreferencesPrinter);
                info.Add("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));
                string strProfile = AppSettings.Current.PreferencesProfileText;
                char[] delimiter = { '-' };
                // Profile text is split as "Type - Name"; with no dash, both parts are sent empty.
                if (string.IsNullOrEmpty(strProfile) || strProfile.Split(delimiter).Length < 2)
                {
                    info.Add("ProfileType", string.Empty);
                    info.Add("ProfileName", string.Empty);
                }
                else
                {
                    // Example: "Press - Coated" gives i = 6, so ProfileType is "Press" and
                    // ProfileName starts at index 8, "Coated". i + 2 skips the dash and the one
                    // character after it.
                    int i = strProfile.IndexOf(delimiter[0]);
                    info.Add("ProfileType", strProfile.Substring(0, i).Trim());
                    info.Add("ProfileName", strProfile.Substring(i + 2, strProfile.Length - (i + 2)).Trim());
                }
                info.Add("Intent", AppSettings.Current.SpotColorPreferencesIntent);

                info.Set("Name", _name);
                info.Add("IsSpotColor", false);

                // On a non-empty reply, ND is derived from the reply's CMYK through
                // GetNDValueFromCMYK, the type resets to 0, and the name comes from _name or from
                // the reply.
                ResourceProxy.GetTwoColorPressSimulationSpot(info, (result, aryOrigin) =>
                {
                    // The list item is built from the reply before the result code is checked.
                    Cms.SpotColor.Models.SpotColorListItemModel sc_item = new Cms.SpotColor.Models.SpotColorListItemModel(aryOrigin, string.Empty);
                    if (result == ResourceResult.OK)
                    {
                        if (aryOrigin.Length > 0)
                        {
                            InkND = Cms.SpotColor.Models.SpotColorListItemModel.GetNDValueFromCMYK(sc_item);
                            InkTypeId = 0;
                            if (string.IsNullOrEmpty(_name))
                            {
                                if (aryOrigin.Contains("Name"))
                                {
                                    InkName = aryOrigin.Get<string>("Name");
                                }
                            }
                            else
                            {
                                InkName = _name;
                            }
                        }
                        else
                        {
                            // On an empty reply only the name is set; ND and type keep their
                            // current values.
                            InkName = _name;
                        }
                        completed(true);
                    }
                    else if (result == ResourceResult.Error)
                    {
                        // The "Other" result is treated as a missing output profile: the user is
                        // warned and, on OK, the stored preference is reset and the request
                        // retried without a profile; any other answer reports false.
                        Logger.Error("GetTwoColorPressSimulationSpot failed by Other from {0}", result);
                        AsyncMessage.ShowWarningMessage(
                        (sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                // Clearing the stored profile preference means later loads are
                                // also sent without a profile, not just this retry.
                                AppSettings.Current.PreferencesProfileText = string.Empty;
                                AppSettings.Current.PreferencesProfileValue = "DEFAULT";
                                info.Set("ProfileType", string.Empty);
                                info.Set("ProfileName", string.Empty);
                                // A second failure on the retry reports false.
                                ResourceProxy.GetTwoColorPressSimulationSpot(info, (ret, dit) =>
                                {
                                    if (ret == ResourceResult.OK)
                                    {
                                        // The retry writes the fields directly: no InkND or
                                        // InkTypeId notification fires, the backing item's ND and
                                        // type are not updated, and ND is computed before the
                                        // reply length is checked.
                                        _InkStyle_ND = Cms.SpotColor.Models.SpotColorListItemModel.GetNDValueFromCMYK(new Cms.SpotColor.Models.SpotColorListItemModel(dit, string.Empty));
                                        _InkStyle_Type = 0;

                                        if (dit.Length > 0)
                                        {
                                            if (string.IsNullOrEmpty(_name))
                                            {
                                                if (dit.Contains("Name"))
                                                {
                                                    InkName = dit.Get<string>("Name");
                                                }
                                            }
                                            else
                                            {
                                                InkName = _name;
                                            }
                                        }
                                        else
                                        {
                                            InkName = _name;
                                        }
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
                                completed(false);
                            }
                        }, "spotColor_preference_notExist_error");

                    }
                    else
                    {
                        // Any result other than OK or Error reports false without a message.
                        completed(false);
                    }
                });
            }
            else
            {
                completed(true);
            }
        }

        /// <summary>
        /// Runs synchronously. The name is taken from the backing item, and ND and type from the
        /// fields, which can differ from the item after the Load retry path.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            bool reslt = true;
            PropDict aPropDict = new PropDict();
            aPropDict.Add("InkListName", _inkItem.InkListName);
            aPropDict.Add("InkStyle_ND", _InkStyle_ND);
            aPropDict.Add("InkStyle_Type", _InkStyle_Type);

            if (_IsNew)
            {
                // A successful add moves the selection to the appended entry; for example, a list
                // length of 3 gives index 2.
                reslt = _trapModel.AddInkList(aPropDict);
                if (reslt)
                {
                    int lenth = _trapModel.InkStyleList.Length;
                    _SelectIndex = lenth - 1;
                }
            }
            else
            {
                // An edit identifies the entry by the index read from the trapping model at
                // construction.
                aPropDict.Add("InkListId", _SelectIndex);

                reslt = _trapModel.EditInkList(aPropDict);
            }
            completed(reslt);
        }

        public void Close()
        {
            // Called after a successful Apply on a new entry, this selects the added entry;
            // otherwise it writes back the index read at construction.
            _trapModel.InkListIndex = _SelectIndex;
        }
    }
}
