/*
 * Edits one CMS spot colour entry. Load looks up the entry named by SelectedItem, shows its Lab
 * and CMYK values as formatted text, fills the tray list from the first device and remembers the
 * loaded name. Apply checks a changed name first, then UpdatePalette sends the Lab values typed in
 * step 2 to the resource service and acts on its answer: a plain save, a forced overwrite after a
 * user question, or a create when the update reports an existing resource. Both service requests
 * carry the printer, colour mode, profile and intent settings read from AppSettings.Current by
 * GetAppSettingParamData. SelectedItem must be assigned before Load, and Apply compares against
 * the name Load stored.
 */
namespace VELDEVAN.ResourceManager.Cms.Models
{
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.Framework.Printer;
    using VELDEVAN.Framework.Printer.Models;
    using VELDEVAN.Framework.Views;
    using VELDEVAN.ResourceManager.Cms.SpotColor.Models;
    using VELDEVAN.Services;
    using static VELDEVAN.Services.CommonInfoEnum;
    using VELDEVAN.Foundation;
    using VELDEVAN.Foundation.Resources.Messages;
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using VELDEVAN.PrintService;

    /// <summary>
    /// SpotColorPalette Model
    /// </summary>
    public class SpotColorPaletteModel : PropsDialogModel
    {
        #region Property
        /// <summary>
        /// The SpotColorPaletteFactory
        /// </summary>
        private SpotColorPaletteFactory _spotColorPaletteFactory;

        /// <summary>
        /// IsRscNotExist
        /// </summary>
        private bool _isRscNotExist = false;

        /// <summary>
        /// IsRscNotExist
        /// </summary>
        public bool IsRscNotExist
        {
            // Load resets this to false and sets it true only when the spot colour is not found
            // and the user answers OK to the warning. The setter raises no change notification.
            get
            {
                return this._isRscNotExist;
            }
            set
            {
                this._isRscNotExist = value;
            }
        }

        /// <summary>
        /// SelectedItem
        /// </summary>
        private SpotColorListItemModel _selectedItem;

        /// <summary>
        /// DECIMAL_DIGITS
        /// </summary>
        private uint DECIMAL_DIGITS = 2;

        /// <summary>
        /// SelectedItem
        /// </summary>
        public SpotColorListItemModel SelectedItem
        {
            // The list entry being edited. Load reads its name, category and Type, and
            // UpdatePalette reads its category, so it must be assigned before either runs.
            get
            {
                return this._selectedItem;
            }

            set
            {
                this._selectedItem = value;
            }
        }

        /// <summary>
        /// orgSpotColorName
        /// </summary>
        private string orgSpotColorName = string.Empty;

        /// <summary>
        /// SpotColorName
        /// </summary>
        private string _spotColorName = string.Empty;

        /// <summary>
        /// SpotColorName
        /// </summary>
        public string SpotColorName
        {
            // Filled from the service reply in Load. Apply compares it with orgSpotColorName,
            // UpdatePalette sends it as "SpotColorName", and after a successful save it is handed
            // to the factory.
            get
            {
                return this._spotColorName;
            }

            set
            {
                this._spotColorName = value;
            }
        }

        /// <summary>
        /// SpotColorListLValue
        /// </summary>
        private string _spotColorListLValue = string.Empty;

        /// <summary>
        /// SpotColorListLValue
        /// </summary>
        public string SpotColorListLValue
        {
            // The L, A and B list values and the CMYK text are display strings built by Load.
            // UpdatePalette never sends them; it sends the Step2 values instead.
            get
            {
                return this._spotColorListLValue;
            }

            set
            {
                this._spotColorListLValue = value;
            }
        }

        /// <summary>
        /// _spotColorListAValue
        /// </summary>
        private string _spotColorListAValue = string.Empty;

        /// <summary>
        /// SpotColorListAValue
        /// </summary>
        public string SpotColorListAValue
        {
            get
            {
                return this._spotColorListAValue;
            }

            set
            {
                this._spotColorListAValue = value;
            }
        }

        /// <summary>
        /// SpotColorListBValue
        /// </summary>
        private string _spotColorListBValue = string.Empty;

        /// <summary>
        /// SpotColorListBValue
        /// </summary>
        public string SpotColorListBValue
        {
            get
            {
                return this._spotColorListBValue;
            }

            set
            {
                this._spotColorListBValue = value;
            }
        }

        /// <summary>
        /// SpotColorListCMYK
        /// </summary>
        private string _spotColorListCMYK = string.Empty;

        /// <summary>
        /// SpotColorListCMYK
        /// </summary>
        public string SpotColorListCMYK
        {
            get
            {
                return this._spotColorListCMYK;
            }

            set
            {
                // Assigns only when the text differs, and raises no change notification either
                // way.
                if (value != this._spotColorListCMYK)
                {
                    this._spotColorListCMYK = value;
                }
            }
        }

        /// <summary>
        /// FeederTray
        /// </summary>
        private FeederTrayListModel _feederTray = DeviceInfo.Items.Count != 0 ? new FeederTrayListModel(DeviceInfo.Items[0].Id) : null;

        /// <summary>
        /// FeederTray
        /// </summary>
        public FeederTrayListModel FeederTray
        {
            // Set at construction from the first device when DeviceInfo.Items is not empty, else
            // null. Load replaces it with that device's FeederTrays whenever a device exists.
            get
            {
                return this._feederTray;
            }

            set
            {
                this._feederTray = value;
            }
        }

        /// <summary>
        /// TrayCollection
        /// </summary>
        private ObservableCollection<FeederTrayItemModel> _trayCollection = new ObservableCollection<FeederTrayItemModel>();

        /// <summary>
        /// TrayCollection
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get
            {
                // The setter replaces the collection and notifies. Load instead keeps this
                // instance and clears and refills it.
                return this._trayCollection;
            }

            set
            {
                this._trayCollection = value;
                OnPropertyChanged("TrayCollection");
            }
        }

        /// <summary>
        /// _selectedTrayNum
        /// </summary>
        private uint _selectedTrayNum = 1;

        /// <summary>
        /// SelectedTrayNum
        /// </summary>
        public uint SelectedTrayNum
        {
            get
            {
                // Starts at 1. Load sets it to the first tray's Number, and leaves it unchanged
                // when the tray list is empty.
                return this._selectedTrayNum;
            }

            set
            {
                this._selectedTrayNum = value;
            }
        }

        /// <summary>
        /// _selectedTrayItem
        /// </summary>
        private FeederTrayItemModel _selectedTrayItem;

        /// <summary>
        /// SelectedTrayItem
        /// </summary>
        public FeederTrayItemModel SelectedTrayItem
        {
            get
            {
                return this._selectedTrayItem;
            }

            set
            {
                if (value != this._selectedTrayItem)
                {
                    this._selectedTrayItem = value;
                }
            }
        }

        /// <summary>
        /// _printAndSave
        /// </summary>
        private bool _printAndSave = false;

        /// <summary>
        /// PrintAndSave
        /// </summary>
        public bool PrintAndSave
        {
            get
            {
                return this._printAndSave;
            }

            set
            {
                this._printAndSave = value;
            }
        }

        /// <summary>
        /// _type
        /// </summary>
        private int _type = 0;

        /// <summary>
        /// Type
        /// </summary>
        public int Type
        {
            get
            {
                // Load takes this from the reply's "Type" entry when present, otherwise from
                // SelectedItem.Type.
                return this._type;
            }

            set
            {
                this._type = value;
            }
        }

        /// <summary>
        /// _spotColorStep2LValue
        /// </summary>
        string _spotColorStep2LValue = string.Empty;

        /// <summary>
        /// SpotColorStep2LValue
        /// </summary>
        public string SpotColorStep2LValue
        {
            get
            {
                // Step-2 L, A and B are user-edited text that UpdatePalette parses as float. The
                // initial empty string fails that parse, so saving without step-2 input shows the
                // outside-range error and sends nothing.
                return this._spotColorStep2LValue;
            }

            set
            {
                this._spotColorStep2LValue = value;
                OnPropertyChanged("SpotColorStep2LValue");
            }
        }

        /// <summary>
        /// _spotColorStep2AValue
        /// </summary>
        string _spotColorStep2AValue = string.Empty;

        /// <summary>
        /// SpotColorStep2AValue
        /// </summary>
        public string SpotColorStep2AValue
        {
            get
            {
                return this._spotColorStep2AValue;
            }

            set
            {
                this._spotColorStep2AValue = value;
                OnPropertyChanged("SpotColorStep2AValue");
            }
        }

        /// <summary>
        /// _spotColorStep2BValue
        /// </summary>
        string _spotColorStep2BValue = string.Empty;

        /// <summary>
        /// SpotColorStep2BValue
        /// </summary>
        public string SpotColorStep2BValue
        {
            get
            {
                return this._spotColorStep2BValue;
            }

            set
            {
                this._spotColorStep2BValue = value;
                OnPropertyChanged("SpotColorStep2BValue");
            }
        }

        /// <summary>
        /// _paletteRegistNo
        /// </summary>
        private int _paletteRegistNo = 0;

        /// <summary>
        /// PaletteRegistNo
        /// </summary>
        public int PaletteRegistNo
        {
            get
            {
                return this._paletteRegistNo;
            }

            set
            {
                this._paletteRegistNo = value;
                this.OnPropertyChanged("PaletteRegistNo");
            }
        }

        /// <summary>
        /// _overwriteResult
        /// </summary>
        private AsyncMessageResult _overwriteResult = AsyncMessageResult.Yes;

        /// <summary>
        /// OverwriteResult
        /// </summary>
        public AsyncMessageResult OverwriteResult
        {
            get
            {
                return this._overwriteResult;
            }

            set
            {
                this._overwriteResult = value;
                OnPropertyChanged("OverwriteResult");
            }
        }
        #endregion Property

        #region Method

        /// <summary>
        /// SpotColorPaletteModel
        /// </summary>
        /// <param name="factory">SpotColorPaletteFactory</param>
        public SpotColorPaletteModel(SpotColorPaletteFactory factory)
        {
            // The factory is kept so that UpdatePalette can close its DialogView and call
            // SetFactoryProps with the saved name once a save succeeds.
            _spotColorPaletteFactory = factory;
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Load(Action<bool> completed)
        {
            // Cleared first so that a not-found result from an earlier Load does not carry over.
            // The request is then keyed by the selected entry's name and category.
            IsRscNotExist = false;
            PropDict cmsSpotInfo = new PropDict();
            cmsSpotInfo.Add<string>("SpotName", SelectedItem.SpotColorName);
            cmsSpotInfo.Set<string>("CategoryName", SelectedItem.SpotColorCategory);
            // Adds printer, colour mode, profile and intent to the same request, so the lookup is
            // made under the current preferences.
            GetAppSettingParamData(cmsSpotInfo);

            // Only the first device's trays are used, and only when a device exists; otherwise the
            // tray list from field initialisation is kept. That initialiser leaves the list null
            // when no device exists, and a null list adds no trays.
            if (DeviceInfo.Items.Count != 0)
            {
                FeederTray = DeviceInfo.Items[0].FeederTrays;
            }

            // Sheet Tray data add
            this.TrayCollection.Clear();
            if (FeederTray != null)
            foreach (FeederTrayItemModel feederTray in FeederTray)
            {
                TrayCollection.Add(feederTray);
            }

            // The list instance is refilled in place rather than assigned through the setter, so
            // the property notification is raised here by hand.
            this.OnPropertyChanged("TrayCollection");

            // The tray which selected is determined.
            if (TrayCollection.Count != 0)
            {
                // The first tray becomes the default selection, and its Number is copied so that
                // both selection properties agree.
                SelectedTrayItem = TrayCollection[0];
                SelectedTrayNum = TrayCollection[0].Number;
            }

            // The reply arrives through this callback. Each branch calls completed exactly once;
            // the not-found branch does so only after the user answers the warning.
            ResourceProxy.GetCmsSpotSingleData(cmsSpotInfo, (result, dict) =>
            {
                if (result == ServiceResult.OK)
                {
                    SpotColorName = dict.Get<string>("SpotName");
                    // The name as loaded is kept here so that Apply can tell whether the user
                    // renamed the entry.
                    orgSpotColorName = SpotColorName;

                    // Each Lab value, and below each CMYK component, is read as a double and
                    // passed through ConvertNumFormat with DECIMAL_DIGITS (2), so all seven values
                    // are formatted the same way.
                    SpotColorListLValue = InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorLabL"), DECIMAL_DIGITS);
                    SpotColorListAValue = InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorLabA"), DECIMAL_DIGITS);
                    SpotColorListBValue = InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorLabB"), DECIMAL_DIGITS);
                    // The four formatted components are passed to the resource format string as
                    // arguments in C, M, Y, K order.
                    SpotColorListCMYK = string.Format(
                        ApplicationStrings.spotColorManager_CMYK_Value,
                        InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorC"), DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorM"), DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorY"), DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorK"), DECIMAL_DIGITS));
                    if (dict.Contains("Type"))
                    {
                        Type = dict.Get<int>("Type");
                    }
                    else
                    {
                        Type = SelectedItem.Type;
                    }
                    
                    completed(true);
                }
                else if (result == ServiceResult.ResourceIsNotFound)
                {
                    // Setting reset
                    AppSettings.Current.PreferencesProfileText = string.Empty;
                    // "DEFAULT" is the same value SpotColorPreferencesModel starts with. Its next
                    // Load copies this cleared text and default value back into the preferences
                    // view.
                    AppSettings.Current.PreferencesProfileValue = "DEFAULT";

                    Logger.Error("GetCmsSpotSingleData failed by Other from {0}", result);
                    AsyncMessage.ShowWarningMessage(
                        (sender, erg) =>
                        {
                            // An OK answer also marks the resource as missing; any other answer
                            // only reports false.
                            if (erg.result == AsyncMessageResult.OK)
                            {
                                IsRscNotExist = true;

                                completed(false);
                            }
                            else
                            {
                                completed(false);
                            }
                        },
                        1,
                        "spotColor_preference_notExist_error");
                }
                else
                {
                    Logger.Error("GetCmsSpotSingleData failed by Other from {0}", result);
                    // For any other result, the error is shown without a callback and
                    // completed(false) runs at once, without waiting for the message to be
                    // dismissed.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Apply(Action<bool> completed)
        {
            // string.Equals compares ordinally and with case, so "Red" loaded and "red" entered
            // counts as a rename and goes through validation. orgSpotColorName starts empty rather
            // than null, so this call cannot fail on a missing value.
            if (this.orgSpotColorName.Equals(this.SpotColorName))
            {
                this.UpdatePalette(completed);
            }
            else
            {
                // Only a renamed entry is validated. A false result ends with completed(false) and
                // nothing is sent; a true result continues to UpdatePalette.
                CmsCommonUtils.IsValid(
                this.SpotColorName,
                result =>
                {
                    if (!result)
                    {
                        completed(false);
                        return;
                    }

                    this.UpdatePalette(completed);
                },
                string.Empty);
            }
        }

        /// <summary>
        /// UpdatePalette
        /// </summary>
        /// <param name="completed">completed</param>
        private void UpdatePalette(Action<bool> completed)
        {
            // Parses the step-2 values, builds one request dictionary and sends it as an update.
            // Depending on the answer, the same dictionary is then resent with BForce set, sent as
            // a create, or the flow stops with an error. Every path ends in a single completed
            // call.
            float floatLValue = 0;
            float floatAValue = 0;
            float floatBValue = 0;
            // The values edited in step 2 are parsed as float with the current culture; if any of
            // the three fails, an error is shown and the method returns after calling completed(false).
            if (!float.TryParse(this.SpotColorStep2LValue, out floatLValue)
                || !float.TryParse(this.SpotColorStep2AValue, out floatAValue)
                || !float.TryParse(this.SpotColorStep2BValue, out floatBValue))
            {
                AsyncMessage.ShowErrorMessage(null, "spotColorPalette_outside_error");
                completed(false);
                return;
            }

            PropDict spotColorInfo = new PropDict();
            // The record is addressed to the first device in DeviceInfo.Items, the same device
            // whose trays Load lists.
            spotColorInfo.Set<uint>("iotId", DeviceInfo.Items[0].Id);
            spotColorInfo.Set<string>("SpotColorName", this.SpotColorName);
            spotColorInfo.Set<float>("SpotColorLValue", floatLValue);
            spotColorInfo.Set<float>("SpotColorAValue", floatAValue);
            spotColorInfo.Set<float>("SpotColorBValue", floatBValue);
            // The first attempt is never forced. Only the overwrite-alert path below resends this
            // dictionary with BForce true.
            spotColorInfo.Set<bool>("BForce", false);

            // The category comes from the selected entry and cannot be changed in this model; only
            // the name and the Lab values are taken from the edits.
            spotColorInfo.Set<string>("SpotColorCategory", SelectedItem.SpotColorCategory);

            // Adds the same printer, colour mode, profile and intent keys that Load sent, read
            // again from AppSettings at the time of saving.
            GetAppSettingParamData(spotColorInfo);

            // Console log.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.SpotColorEdit, this.SpotColorName);

            // The first answer selects the path. Error and unknown results keep the dialog open.
            // RscNotExist closes it after completed(false). OK closes it after completed(true).
            // OVERWRITE_ALERT asks the user, and EXIST_RESOURCE falls back to a create.
            ResourceProxy.UpdatePaletteData(spotColorInfo, (resultUpdate) =>
                {
                    switch (resultUpdate)
                    {
                        case CmsResResult.Error:
                            AsyncMessage.ShowErrorMessage(
                                (s, ev) =>
                                    {
                                        Logger.Error("CmsSpot Update failed by Other from {0}", resultUpdate);
                                        completed(false);
                                    },
                                "cmsSpot_Update_error");
                            break;
                        case CmsResResult.RscNotExist:
                            AsyncMessage.ShowErrorMessage(
                                (s, ev) =>
                                {
                                    Logger.Error("CmsSpot Update failed by Other from {0}", resultUpdate);
                                    completed(false);
                                    // Closing follows completed(false), so the caller learns of
                                    // the failure before the dialog goes away.
                                    _spotColorPaletteFactory.DialogView.Close();
                                },
                                "spotColor_preference_notExist_notContinue_error");
                            break;
                        case CmsResResult.EXIST_RESOURCE:
                            // Create
                            Logger.Error("CmsSpot Update failed by Other from {0}", resultUpdate);

                            // RSC operation (Insert palette RSC)
                            ResourceProxy.CreatePaletteData(spotColorInfo, (result) =>
                                {
                                    switch (result)
                                    {
                                        case CmsResResult.Error:
                                            AsyncMessage.ShowErrorMessage(
                                                (s, ev) =>
                                                    {
                                                        Logger.Error("CmsSpot Create failed by Other from {0}", result);
                                                        completed(false);
                                                    },
                                                "cmsSpot_Insert_error");
                                            break;
                                        case CmsResResult.EXIST_RESOURCE:
                                            Logger.Error("CmsSpot Create failed by Other from {0}", result);
                                            AsyncMessage.ShowErrorMessage(
                                                (s, ev) =>
                                                {
                                                    completed(false);
                                                    // An existing resource on create is treated like a
                                                    // missing one on update: completed(false), then the
                                                    // dialog closes.
                                                    _spotColorPaletteFactory.DialogView.Close();
                                                },
                                                "spotColor_preference_notExist_notContinue_error");
                                            break;
                                        case CmsResResult.OK:
                                            Logger.Debug("CmsSpot Create succeeded from {0}", result);
                                            // On success the order is completed(true), then
                                            // closing the dialog, then passing the saved name to
                                            // the factory.
                                            completed(true);
                                            _spotColorPaletteFactory.DialogView.Close();
                                            this._spotColorPaletteFactory.SetFactoryProps(null, this.SpotColorName);
                                            break;
                                        default:
                                            AsyncMessage.ShowErrorMessage(
                                                (s, ev) =>
                                                {
                                                    Logger.Error("CmsSpot Create failed by Other from {0}", result);
                                                    completed(false);
                                                },
                                                "cmsSpot_Insert_error");
                                            break;
                                    }
                                });
                            break;
                        case CmsResResult.OK:
                            Logger.Debug("CmsSpot Update succeeded from {0}", resultUpdate);
                            completed(true);
                            _spotColorPaletteFactory.DialogView.Close();
                            this._spotColorPaletteFactory.SetFactoryProps(null, this.SpotColorName);
                            break;
                        case CmsResResult.OVERWRITE_ALERT:
                            AsyncMessage.ShowMessageQuestion(
                                (sendSame, eSame) =>
                                {
                                    // Yes resends the same dictionary with BForce set to true. Any
                                    // other answer ends with completed(false) and no second
                                    // request.
                                    if (eSame.result == AsyncMessageResult.Yes)
                                    {
                                        // Update
                                        spotColorInfo.Set<bool>("BForce", true);
                                        ResourceProxy.UpdatePaletteData(spotColorInfo, (result) =>
                                        {
                                            switch (result)
                                            {
                                                case CmsResResult.Error:
                                                    AsyncMessage.ShowErrorMessage(
                                                        (s, ev) =>
                                                        {
                                                            Logger.Error("CmsSpot Update failed by Other from {0}", result);
                                                            completed(false);
                                                        },
                                                    "cmsSpot_Update_error");
                                                    break;

                                                case CmsResResult.RscNotExist:
                                                    AsyncMessage.ShowErrorMessage(
                                                        (s, ev) =>
                                                        {
                                                            Logger.Error("CmsSpot Update failed by Other from {0}", result);
                                                            completed(false);
                                                            _spotColorPaletteFactory.DialogView.Close();
                                                        },
                                                    "spotColor_preference_notExist_notContinue_error");
                                                    break;

                                                case CmsResResult.OK:
                                                    Logger.Debug("CmsSpot Update succeeded from {0}", result);
                                                    completed(true);
                                                    _spotColorPaletteFactory.DialogView.Close();
                                                    this._spotColorPaletteFactory.SetFactoryProps(null, this.SpotColorName);
                                                    break;
                                                // The forced update has no case of its own for
                                                // OVERWRITE_ALERT or EXIST_RESOURCE, so either one
                                                // lands here and is shown as an update error.
                                                default:
                                                    AsyncMessage.ShowErrorMessage(
                                                        (s, ev) =>
                                                        {
                                                            Logger.Error("CmsSpot Update failed by Other from {0}", result);
                                                            completed(false);
                                                        },
                                                    "cmsSpot_Update_error");
                                                    break;
                                            }
                                        });
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                },
                                "spotColor_sameName_notify");
                            break;
                        // Any result not listed above, such as an unexpected value from the
                        // service, is reported as an update error, and the dialog stays open.
                        default:
                            AsyncMessage.ShowErrorMessage(
                                (s, ev) =>
                                {
                                    Logger.Error("CmsSpot Update failed by Other from {0}", resultUpdate);
                                    completed(false);
                                },
                            "cmsSpot_Update_error");
                            break;
                    }
                });
        }

        /// <summary>
        /// Get preference data
        /// </summary>
        /// <param name="info">info</param>
        private void GetAppSettingParamData(PropDict info)
        {
            // Printer name
            info.Add<string>("Print", AppSettings.Current.PreferencesPrinter);

            // Color mode
            info.Add<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

            // Property of PreferencesProfile
            string profileText = AppSettings.Current.PreferencesProfileText;
            // Adds preference keys to the given dictionary in place, for both Load and
            // UpdatePalette. Earlier in the method, "ColorMode" is parsed with int.Parse, so
            // PreferencesColorMode must hold integer text or a FormatException is thrown before
            // any request is made.
            char charDelimiter = '-';
            // Profile text is expected as "type - name". Text with no '-' sends empty type and
            // name. For "ICC - Coated", the type is "ICC" and the name, taken from the text
            // after the first '-', is "Coated".
            if (string.IsNullOrEmpty(profileText) || profileText.Split(charDelimiter).Length < 2)
            {
                info.Add<string>("ProfileType", string.Empty);
                info.Add<string>("ProfileName", string.Empty);
            }
            else
            {
                // Only the first '-' splits the text. "ICC-Coated-Gloss" gives type "ICC" and name
                // "Coated-Gloss". "-Coated" passes the two-part check and gives an empty type with
                // name "Coated". "ICC-" gives type "ICC" with an empty name.
                int delimiterPosition = profileText.IndexOf(charDelimiter);
                info.Add<string>("ProfileType", profileText.Substring(0, delimiterPosition).Trim());
                // The text after the delimiter is trimmed, so a space after it is optional;
                // for "ICC-Coated" the name "Coated" is sent.
                info.Add<string>("ProfileName", profileText.Substring(delimiterPosition + 1).Trim());
            }

            // Intent
            info.Add<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);
        }
        #endregion Method
    }
}
