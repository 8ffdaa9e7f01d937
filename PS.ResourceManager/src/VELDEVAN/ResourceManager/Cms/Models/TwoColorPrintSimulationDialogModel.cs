/*
 * Backs the two-colour press simulation dialog, whose setting text is either a plate recipe
 * starting with '=' or the name of a spot colour. Load must run first. It sends the text through
 * SetSimulationType, which either parses plate values into OutC to OutK at once or asks the print
 * service, through ResourceProxy, for the spot colour's CMYK, filling _colorCMYKList and SpotName.
 * OutType records which case was found, and Apply reads it to hand either SpotName or a rebuilt
 * '='-prefixed plate string back to the factory.
 */
using System;
using System.Text;
using System.Windows.Media;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class TwoColorPrintSimulationDialogModel : VELDEVAN.Framework.Models.PropsDialogModel
    {
        /// <summary>
        /// Alpha used by GetColorValue, so every colour it returns is fully opaque.
        /// </summary>
        private const int COLOR_VALUE_255 = 255;
        private const string EQUAL_MARK = "=";
        /// <summary>
        /// Anchored pattern that matches only when the setting text begins with '=', which marks a
        /// plate recipe instead of a spot name.
        /// </summary>
        private const string EQUAL_MARK_RULE = @"^=";
        /// <summary>
        /// Separator between the plate segments that GetCMYKColorValue parses.
        /// </summary>
        private const char CUT_OFF = '|';
        private const string RIGHT_BRACKET = "(";
        private const string LEFT_BRACKET = ")";
        private const char COMMA = ',';
        private const string ZERO = "0";

        private string _value = string.Empty;
        private TwoColorPrintSimulationDialogFactory _factory;
        public PropDict categoryNameProp = new PropDict();

        private ObservableCollection<SpotColorListItemModel> _spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();
        /// <summary>
        /// C, M, Y and K of the looked-up spot colour as strings, in that order. A successful reply
        /// rebuilds the list only from the keys present, so a reply missing a key leaves fewer than
        /// four entries, with later ones shifted up. An empty reply resets the list to four zeros.
        /// </summary>
        public List<string> _colorCMYKList = new List<string>();

        /// <summary>
        /// Stores the number of a UtOutType value as text, and Apply compares against SPOT_MODE in
        /// the same form. A failed spot lookup leaves it unchanged.
        /// </summary>
        private string _outType = ((int) UtOutType.SPOT_MODE).ToString();
        private string _spotName = string.Empty;
        private WHERE_FROM_ENUM _isFromPage = WHERE_FROM_ENUM.JOBPROPERTY;

        //注册表示两色机模拟的信息
        private int _outC;
        private int _outM;
        private int _outY;
        private int _outK;
        private bool _isLocalDataMode;

        public string OutType
        {
            get
            {
                return _outType;
            }

            set
            {
                this._outType = value;
                this.OnPropertyChanged("OutType");
            }
        }

        /// <summary>
        /// OutC to OutK hold the plate values parsed from a '='-prefixed setting. A plate absent
        /// from the text keeps zero, and Apply writes all four back.
        /// </summary>
        public int OutC
        {
            get
            {
                return _outC;
            }

            set
            {
                this._outC = value;
                this.OnPropertyChanged("OutC");
            }
        }

        public int OutM
        {
            get
            {
                return _outM;
            }

            set
            {
                this._outM = value;
                this.OnPropertyChanged("OutM");
            }
        }

        public int OutY
        {
            get
            {
                return _outY;
            }

            set
            {
                this._outY = value;
                this.OnPropertyChanged("OutY");
            }
        }

        public int OutK
        {
            get
            {
                return _outK;
            }

            set
            {
                this._outK = value;
                this.OnPropertyChanged("OutK");
            }
        }

        /// <summary>
        /// Name handed back by Apply in spot mode: the setting text itself, or the name the service
        /// returned when that text is empty.
        /// </summary>
        public string SpotName
        {
            get
            {
                return _spotName;
            }

            set
            {
                this._spotName = value;
                this.OnPropertyChanged("SpotName");
            }
        }

        public bool IsLocalDataMode
        {
            get
            {
                return _isLocalDataMode;
            }

            set
            {
                this._isLocalDataMode = value;
                this.OnPropertyChanged("IsLocalDataMode");
            }
        }

        public WHERE_FROM_ENUM IsFromPage
        {
            get { return _isFromPage; }
            set
            {
                _isFromPage = value;
                this.OnPropertyChanged("IsFromPage");
            }
        }

        /// <summary>
        /// Seeds four zero entries so the CMYK list has C, M, Y and K slots before any service
        /// result arrives.
        /// </summary>
        /// <summary>
        /// Opened from a job's properties: the spot colour is looked up in the job's resource
        /// set, with the job's output profile and spot colour intent when a profile is given.
        /// </summary>
        public TwoColorPrintSimulationDialogModel(TwoColorPrintSimulationDialogFactory factory, string value, bool isLocalDataMode,
            string resourceSetName, string profileName, string profileType, int spotColorCorrectionIntent)
            : this(factory, value, isLocalDataMode)
        {
            // The chained constructor has already stored the text and seeded the list. These four
            // values only matter when AddOutputSettings builds a spot request.
            ResourceSetName = resourceSetName;
            ProfileName = profileName;
            ProfileType = profileType;
            SpotColorCorrectionIntent = spotColorCorrectionIntent;
        }

        /// <summary>
        /// Resource set the spot colours are looked up in; empty for the service's own choice.
        /// </summary>
        public string ResourceSetName { get; set; } = string.Empty;

        /// <summary>
        /// Output profile and spot colour intent of the job; with no profile name, the
        /// preferences' profile and intent are used.
        /// </summary>
        public string ProfileName { get; set; } = string.Empty;

        /// <summary>
        /// Sent only alongside a non-empty ProfileName; a null type goes out as an empty string.
        /// </summary>
        public string ProfileType { get; set; } = string.Empty;

        /// <summary>
        /// Goes out as Intent, replacing the preferences' spot colour intent, only when ProfileName
        /// is set.
        /// </summary>
        public int SpotColorCorrectionIntent { get; set; }

        /// <summary>
        /// Puts the job's resource set, profile and intent into a spot colour request, over the
        /// preferences' ones.
        /// </summary>
        private void AddOutputSettings(PropDict info)
        {
            if (!string.IsNullOrEmpty(ResourceSetName))
            {
                info.Set<string>("RsName", ResourceSetName);
            }
            // The type, name and intent are written together, so a job profile is never paired
            // with the preferences' intent. Because GetSpotColorValue calls this last, these Set
            // calls override the entries it added from the preferences.
            if (!string.IsNullOrEmpty(ProfileName))
            {
                info.Set<string>("ProfileType", ProfileType ?? string.Empty);
                info.Set<string>("ProfileName", ProfileName);
                info.Set<int>("Intent", SpotColorCorrectionIntent);
            }
        }

        public TwoColorPrintSimulationDialogModel(TwoColorPrintSimulationDialogFactory factory, string value, bool isLocalDataMode)
        {
            this._factory = factory;
            // Raw setting text: '=' plus plate values for a press recipe, otherwise a spot colour
            // name, possibly empty. Load decides which.
            this._value = value;
            IsLocalDataMode = isLocalDataMode;
            _colorCMYKList.Add(ZERO);
            _colorCMYKList.Add(ZERO);
            _colorCMYKList.Add(ZERO);
            _colorCMYKList.Add(ZERO);
        }

        private void SetSimulationType(Action<Boolean> result)
        {
            // The regex only tests for a leading '='; any match count above zero selects press
            // mode.
            Regex myRegex = new Regex(EQUAL_MARK_RULE);
            MatchCollection mc = myRegex.Matches(_value);
            if (mc.Count != (int) NumericsConstants.Zero)
            {
                this.OutType = ((int)UtOutType.PRESS_MODE).ToString();
                // Removes every '=' in the text, not just the leading one, before the segments are
                // parsed. Press mode finishes synchronously, with no service call.
                _value = _value.Replace(EQUAL_MARK, string.Empty);
                GetCMYKColorValue();
                result(true);
                return;
            }

            // Spot mode completes later, from the service callback. OutType becomes SPOT_MODE only
            // on success, and result passes the callback's outcome through unchanged.
            GetSpotColorValue(
                (callback) => {
                    if (callback)
                    {
                        this.OutType = ((int) UtOutType.SPOT_MODE).ToString();
                    }

                    result(callback);
                });
        }

        /// <summary>
        /// Asks the print service for the CMYK of the spot colour named in _value, using the
        /// printer, colour mode, profile and intent from the current preferences. The callback
        /// receives false on a service error, a failed retry or a warning not confirmed.
        /// </summary>
        private void GetSpotColorValue(Action<Boolean> callback)
        {
            PropDict info = new PropDict();
            this._spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();

            info.Add<string>("Print", AppSettings.Current.PreferencesPrinter);
            // int.Parse throws FormatException if the stored colour mode is not a whole number.
            info.Add<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

            string profileText = AppSettings.Current.PreferencesProfileText;
            // The profile text is read as a type, then '-', then one more character, then the
            // name. Without a '-', both fields are sent empty.
            if (string.IsNullOrEmpty(profileText) || profileText.Split('-').Length < 2)
            {
                info.Add<string>("ProfileType", string.Empty);
                info.Add<string>("ProfileName", string.Empty);
            }
            else
            {
                // Example: 'Device - Sample' gives splitPos 7, so the type is 'Device ' trimmed to
                // 'Device' and the name starts at index 9, giving 'Sample'. Only the first '-'
                // splits, so any later dashes stay in the name.
                int splitPos = profileText.IndexOf('-');

                // Device
                info.Add<string>("ProfileType", profileText.Substring(0, splitPos).Trim());

                // ProfileName
                info.Add<string>("ProfileName", profileText.Substring(splitPos+2).Trim());  
            }
            
            info.Add<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);
            info.Set<string>("Name", _value);
            info.Add<bool>("IsSpotColor", false);
            // Called last so that its Set calls land on top of the preference values just added.
            AddOutputSettings(info);

            ResourceProxy.GetTwoColorPressSimulationSpot(info
                , (result, aryOrigin) => {
                    //Success
                    if (result == ResourceResult.OK)
                    {
                        // Each channel is added only if its key is present, which keeps the C, M,
                        // Y, K order.
                        if (aryOrigin.Length > (int)NumericsConstants.Zero)
                        {
                            _colorCMYKList.Clear();
                            if (aryOrigin.Contains("SpotColorC"))
                            {
                                _colorCMYKList.Add(aryOrigin.Get<double>("SpotColorC").ToString());
                            }

                            if (aryOrigin.Contains("SpotColorM"))
                            {
                                _colorCMYKList.Add(aryOrigin.Get<double>("SpotColorM").ToString());
                            }

                            if (aryOrigin.Contains("SpotColorY"))
                            {
                                _colorCMYKList.Add(aryOrigin.Get<double>("SpotColorY").ToString());
                            }

                            if (aryOrigin.Contains("SpotColorK"))
                            {
                                _colorCMYKList.Add(aryOrigin.Get<double>("SpotColorK").ToString());
                            }

                            // With no name requested, the service's Name is used; if the reply
                            // lacks it, SpotName keeps its previous value.
                            if (string.IsNullOrEmpty(_value))
                            {
                                if (aryOrigin.Contains("Name"))
                                {
                                    SpotName = aryOrigin.Get<string>("Name");
                                }
                            }
                            else
                            {
                                SpotName = _value;
                            }
                        }
                        else
                        {
                            // An OK reply with no entries still counts as success: four zeros and
                            // the requested name, which may be empty.
                            _colorCMYKList.Clear();
                            _colorCMYKList.Add(ZERO);
                            _colorCMYKList.Add(ZERO);
                            _colorCMYKList.Add(ZERO);
                            _colorCMYKList.Add(ZERO);
                            SpotName = _value;
                        }

                        callback(true);
                        return;
                    }

                    // profile not exist, print call this API
                    if (ResourceResult.Error == result)
                    {
                        Logger.Error("GetTwoColorPressSimulationSpot failed by Other from {0}", result);
                        AsyncMessage.ShowWarningMessage(
                            (sender, e) =>
                            {
                                // Only an OK answer retries. Confirming also clears the
                                // application-wide preference profile and sets its value to
                                // DEFAULT, which lasts beyond this dialog.
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    // clear globle variable.
                                    AppSettings.Current.PreferencesProfileText = string.Empty;
                                    AppSettings.Current.PreferencesProfileValue = "DEFAULT";
                                    // The retry reuses the same request, so the job's RsName and
                                    // Intent stay, but any job profile is blanked along with the
                                    // preference one.
                                    info.Set<string>("ProfileType", string.Empty);
                                    info.Set<string>("ProfileName", string.Empty);

                                    // The retry's reply is handled like the first: the channels
                                    // present rebuild the list, and an empty reply gives four
                                    // zeros.
                                    ResourceProxy.GetTwoColorPressSimulationSpot(info
                                        , (ret, dit) => {
                                            if (ret == ResourceResult.OK)
                                            {
                                                if (dit.Length > (int)NumericsConstants.Zero)
                                                {
                                                    _colorCMYKList.Clear();
                                                    if (dit.Contains("SpotColorC"))
                                                    {
                                                        _colorCMYKList.Add(dit.Get<double>("SpotColorC").ToString());
                                                    }

                                                    if (dit.Contains("SpotColorM"))
                                                    {
                                                        _colorCMYKList.Add(dit.Get<double>("SpotColorM").ToString());
                                                    }

                                                    if (dit.Contains("SpotColorY"))
                                                    {
                                                        _colorCMYKList.Add(dit.Get<double>("SpotColorY").ToString());
                                                    }

                                                    if (dit.Contains("SpotColorK"))
                                                    {
                                                        _colorCMYKList.Add(dit.Get<double>("SpotColorK").ToString());
                                                    }

                                                    if (string.IsNullOrEmpty(_value))
                                                    {
                                                        if (dit.Contains("Name"))
                                                        {
                                                            SpotName = dit.Get<string>("Name");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        SpotName = _value;
                                                    }
                                                }
                                                else
                                                {
                                                    _colorCMYKList.Clear();
                                                    _colorCMYKList.Add(ZERO);
                                                    _colorCMYKList.Add(ZERO);
                                                    _colorCMYKList.Add(ZERO);
                                                    _colorCMYKList.Add(ZERO);
                                                    SpotName = _value;
                                                }

                                                // A failed retry, like a warning that is not
                                                // confirmed, gives the callback false below.
                                                callback(true);
                                            }
                                            else
                                            {
                                                callback(false);
                                            }

                                            return;
                                        });
                                }
                                else
                                {
                                    callback(false);
                                }

                                return;

                            }
                            , 1
                            , "spotColor_preference_notExist_error");
                        return;
                    }

                    // Any result other than OK or Error ends with a generic error message and
                    // false, leaving the list and SpotName as they were.
                    Logger.Error("GetTwoColorPressSimulationSpot failed by Other from {0}", result);
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    callback(false);
                    return;
                });
        }

        private void GetCMYKColorValue()
        {
            // Segments are split on '|'. Each is upper-cased and checked for the C, M, Y and K
            // markers in that order, and the first marker found decides the plate. The marker is
            // removed and the rest must parse as an int, or int.Parse throws. Segments with no
            // marker are ignored, and a repeated plate keeps its last value.
            string[] values = _value.Split(CUT_OFF);
            foreach (string value in values)
            {
                if (value.ToUpper().Contains(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_C))
                {
                    OutC = int.Parse(value.ToUpper().Replace(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_C, string.Empty));
                }
                else if (value.ToUpper().Contains(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_M))
                {
                    OutM = int.Parse(value.ToUpper().Replace(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_M, string.Empty));
                }
                else if (value.ToUpper().Contains(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_Y))
                {
                    OutY = int.Parse(value.ToUpper().Replace(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_Y, string.Empty));
                }
                else if (value.ToUpper().Contains(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_K))
                {
                    OutK = int.Parse(value.ToUpper().Replace(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_K, string.Empty));
                }
            }
        }

        /// <summary>
        /// Parses the four strings as doubles, so a non-numeric one throws FormatException. It
        /// converts them with ColorUtils.CMYKtoRGB and packs the red, green and blue results as
        /// bytes into a fully opaque Color.
        /// </summary>
        public Color GetColorValue(string c, string m, string y, string k)
        {
            Color value = new Color();

            int r = 0;
            int g = 0;
            int b = 0;

            ColorUtils.CMYKtoRGB(double.Parse(c), double.Parse(m), double.Parse(y), double.Parse(k), out r, out g, out b);

            value.A = COLOR_VALUE_255;
            value.R = (byte)r;
            value.G = (byte)g;
            value.B = (byte)b;

            return value;
        }

        /// <summary>
        /// Callers must wait for completed before calling Apply or reading SpotName and the CMYK
        /// list. It fires at once in press mode, but only after the service replies in spot mode,
        /// and gives false on any failed lookup.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            this.SetSimulationType((result) => {
                completed(result);
                return;
            });
        }

        public override void Apply(Action<bool> completed)
        {

            // Spot mode hands back the name alone, with an empty first argument.
            if (this.OutType.Equals(((int)UtOutType.SPOT_MODE).ToString()))
            {
                _factory.SetFactoryProps(string.Empty, SpotName);
            }
            else
            {
                // Rebuilds the recipe as '=' followed by each plate's marker and value, in C, M,
                // Y, K order, with no '|' between them. For OutC 10, OutM 0, OutY 20 and OutK 5,
                // the digits 10, 0, 20 and 5 follow their markers.
                StringBuilder sb = new StringBuilder();
                sb.Append(EQUAL_MARK);
                sb.Append(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_C);
                sb.Append(this.OutC);
                sb.Append(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_M);
                sb.Append(this.OutM);
                sb.Append(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_Y);
                sb.Append(this.OutY);
                sb.Append(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_K);
                sb.Append(this.OutK);

                _factory.SetFactoryProps(string.Empty, sb.ToString());
            }

            // Apply never fails; completed always receives true.
            completed(true);
            return;
        }
    }
}
