/*
 * Backs a dialog that sets up colour replacements for one or more spot colour names, given as
 * comma-separated text. The constructor splits that text into _originalList. Load asks
 * ResourceProxy.GetTwoColorPressSimulationSpot for the default spot colour and the data of each
 * named colour. It fills OriginalColorCMYKList, SpotName and an internal list of spot colour
 * items, then builds one Replacements entry per name, using zero values when the reply has no item
 * of that name. Load clears _originalList before it reports the result. Apply hands the
 * constructor's text, through OutputResultChars, to the factory.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager;
using VELDEVAN.Framework.Views;
using System.Windows.Media;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;

namespace VELDEVAN.JobProperty.Models
{
    public class SpTonerPlateReplaceSpotEditModel : PropsDialogModel
    {
        #region property
        /// <summary>
        /// Holds the spotName given to the constructor. SetDefaultReplacement copies it into
        /// OutputResultChars, which Apply passes to the factory.
        /// </summary>
        private string _value = string.Empty;
        #endregion property

        #region member
        /// <summary>
        /// Alpha byte for every colour built here, so each colour is fully opaque.
        /// </summary>
        private const int COLOR_VALUE_255 = 0xFF;
        /// <summary>
        /// RIGHT_BRACKET and LEFT_BRACKET are both removed from SpotColorCMYK text before it is
        /// split at commas. A text such as "(10,20,30,40)" gives the four parts 10, 20, 30 and 40.
        /// </summary>
        private const string RIGHT_BRACKET = "(";
        private const string LEFT_BRACKET = ")";
        private const char COMMA = ',';
        /// <summary>
        /// Text form of a zero component, used for the first CMYK list and for the fallback colour.
        /// </summary>
        private const string ZERO = "0";

        public PropDict categoryNameProp = new PropDict();

        private SpTonerPlateReplaceSpotEditFactory _factory;
        private ObservableCollection<SpotColorListItemModel> _spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();
        /// <summary>
        /// _originalList holds one entry per requested spot name. _markList and _destinationList
        /// get one empty entry per name, so all three lists stay the same length.
        /// </summary>
        private List<string> _originalList = new List<string>();
        private List<string> _destinationList = new List<string>();
        private List<string> _markList = new List<string>();
        /// <summary>
        /// Stored as the integer value of ColorType.SPOT in text form. SetDefultSpotColor resets it
        /// to the same value after each successful reply.
        /// </summary>
        private string _outType = ((int)ColorType.SPOT).ToString();
        private string _spotName = string.Empty;

        #region new cms

        private int _outC;
        private int _outM;
        private int _outY;
        private int _outK;
        private ObservableCollection<ColorReplacementListItemModel> _replacements = new ObservableCollection<ColorReplacementListItemModel>();
        private List<string> _originalColorCMYKList = new List<string>();
        private string _outputResultChars = string.Empty;
        private bool _isLocalDataMode = false;
        private WHERE_FROM_ENUM _isFromPage = WHERE_FROM_ENUM.PART;
        #endregion new cms

        #endregion member

        #region Properties
        /// <summary>
        /// OUTPUT type
        /// </summary>
        public string OutType
        {
            get
            {
                return _outType;
            }
            set
            {
                _outType = value;
                OnPropertyChanged("OutType");
            }
        }
        /// <summary>
        /// Out C value
        /// </summary>
        public int OutC
        {
            get
            {
                return _outC;
            }
            set
            {
                _outC = value;
                OnPropertyChanged("OutC");
            }
        }
        /// <summary>
        /// out M value
        /// </summary>
        public int OutM
        {
            get
            {
                return _outM;
            }
            set
            {
                _outM = value;
                OnPropertyChanged("OutM");
            }
        }
        /// <summary>
        /// Out Y value
        /// </summary>
        public int OutY
        {
            get
            {
                return _outY;
            }
            set
            {
                _outY = value;
                OnPropertyChanged("OutY");
            }
        }
        /// <summary>
        /// Out K value
        /// </summary>
        public int OutK
        {
            get
            {
                return _outK;
            }
            set
            {
                _outK = value;
                OnPropertyChanged("OutK");
            }
        }
        /// <summary>
        /// Out name of spt
        /// </summary>
        public string SpotName
        {
            get
            {
                return _spotName;
            }
            set
            {
                _spotName = value;
                OnPropertyChanged("SpotName");
            }
        }
        /// <summary>
        /// ColorReplacementListItemModel collection
        /// </summary>
        public ObservableCollection<ColorReplacementListItemModel> Replacements
        {
            get
            {
                return _replacements;
            }
            set
            {
                _replacements = value;
                OnPropertyChanged("Replacements");
            }
        }
        /// <summary>
        /// OriginalColorCMYKList
        /// </summary>
        public List<string> OriginalColorCMYKList
        {
            get
            {
                return _originalColorCMYKList;
            }
            set
            {
                _originalColorCMYKList = value;
                OnPropertyChanged("OriginalColorCMYKList");
            }
        }
        /// <summary>
        /// output result chars
        /// </summary>
        public string OutputResultChars
        {
            get
            {
                return _outputResultChars;
            }
            set
            {
                _outputResultChars = value;
                OnPropertyChanged("OutputResultChars");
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
                _isLocalDataMode = value;
                OnPropertyChanged("IsLocalDataMode");
            }
        }

        public WHERE_FROM_ENUM IsFromPage
        {
            get
            {
                return _isFromPage;
            }
            set
            {
                _isFromPage = value;
                OnPropertyChanged("IsFromPage");
            }
        }
        #endregion Properties

        #region method
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="spotName"></param>
        /// <param name="isLocalDataMode"></param>
        public SpTonerPlateReplaceSpotEditModel(SpTonerPlateReplaceSpotEditFactory factory, string spotName, bool isLocalDataMode)
        {
            _factory = factory;
            _value = spotName;
            InitProps(spotName);
            IsLocalDataMode = isLocalDataMode;
        }
        /// <summary>
        /// Constructor for a spot of a colour replacement profile: the profile's resource set,
        /// name, type and intent are kept for the spot selection dialog and the service calls.
        /// </summary>
        public SpTonerPlateReplaceSpotEditModel(SpTonerPlateReplaceSpotEditFactory factory, string spotName, bool isLocalDataMode,
            string resourceSetName, string profileName, string profileType, int spotColorCorrectionIntent)
            : this(factory, spotName, isLocalDataMode)
        {
            // These get-only properties are set after the chained constructor has already split
            // spotName and set IsLocalDataMode.
            ResourceSetName = resourceSetName;
            ProfileName = profileName;
            ProfileType = profileType;
            SpotColorCorrectionIntent = spotColorCorrectionIntent;
        }

        public string ResourceSetName { get; }

        public string ProfileName { get; }

        public string ProfileType { get; }

        public int SpotColorCorrectionIntent { get; }

        /// <summary>
        /// initialize properties
        /// </summary>
        private void InitProps(string spotName)
        {
            // Starts as four "0" entries. After a successful reply it holds one entry per
            // SpotColor component found in the reply, so it can hold fewer than four.
            OriginalColorCMYKList = new List<string>() { ZERO, ZERO, ZERO, ZERO };
            CreateSpotList(spotName);

        }
        /// <summary>
        /// create spotList
        /// </summary>
        /// <param name="spotName"></param>
        private void CreateSpotList(string spotName)
        {
            // An empty name leaves all three lists empty. The request then carries no names,
            // SetDefaultReplacement is skipped, and Replacements stays empty.
            if (spotName.Equals(string.Empty))
            {
                return;
            }

            // Split keeps empty parts. "A,B" gives ["A","B"] and "A," gives ["A",""], each with a
            // matching empty mark entry and destination entry.
            if (spotName.Contains(COMMA.ToString()))
            {
                _originalList = spotName.Split(COMMA).ToList();
                foreach (var item in _originalList)
                {
                    _markList.Add(string.Empty);
                    _destinationList.Add(string.Empty);
                }
            }
            else
            {
                // A single name without a comma becomes a one-entry list.
                _originalList.Add(spotName);
                _markList.Add(string.Empty);
                _destinationList.Add(string.Empty);
            }
        }

        /// <summary>
        /// change cmyk to rgbcolor
        /// </summary>
        /// <param name="c"></param>
        /// <param name="m"></param>
        /// <param name="y"></param>
        /// <param name="k"></param>
        /// <returns></returns>
        public Color GetColorValue(string c, string m, string y, string k)
        {
            // Each component is parsed with double.Parse, so a component that is not a number
            // makes the call throw. The RGB result of ColorUtils.CMYKtoRGB is cast to bytes, and
            // the colour is opaque.
            Color colorModel = new Color();
            int r, g, b;
            ColorUtils.CMYKtoRGB(double.Parse(c), double.Parse(m), double.Parse(y), double.Parse(k), out r, out g, out b);
            colorModel.A = COLOR_VALUE_255;
            colorModel.R = (byte)r;
            colorModel.G = (byte)g;
            colorModel.B = (byte)b;
            return colorModel;
        }
        #endregion method

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed">System.Action</param>
        public override void Load(Action<bool> completed)
        {
            // _originalList is cleared only after GetDefaultSpotColor has used it, and before
            // completed runs. A later Load therefore sends no names and builds no replacements.
            GetDefaultSpotColor((result) =>
            {
                _originalList.Clear();
                completed.Invoke(result);
            });
        }

        private void GetDefaultSpotColor(Action<bool> result)
        {
            GetSpotColors((callback) =>
            {
                // Replacements are built only when the reply was used and at least one name was
                // requested. The result is reported either way.
                if (callback && _originalList.Count != 0)
                {
                    SetDefaultReplacement(_spotColorOriginCollection);
                }
                result.Invoke(callback);
            });
        }

        private void GetSpotColors(Action<bool> callback)
        {
            var info = new PropDict();

            // The request uses the stored printer, colour mode, profile and intent preferences.
            // PreferencesColorMode must parse as an integer.
            info.Add("Print", AppSettings.Current.PreferencesPrinter);
            info.Add("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

            string profile = AppSettings.Current.PreferencesProfileText;
            // A profile text with no '-' sends an empty type and name.
            if (string.IsNullOrEmpty(profile) || profile.Split('-').Length < 2)
            {
                info.Add("ProfileType", string.Empty);
                info.Add("ProfileName", string.Empty);
            }
            else
            {
                // The type is the text before the first '-'. The name starts two characters after
                // it, skipping the dash and one more character. For "Type - Name", '-' is at index
                // 5, so the name is read from index 7, and the parts trim to "Type" and "Name".
                var splitIndex = profile.IndexOf('-');
                info.Add("ProfileType", profile.Substring(0, splitIndex).Trim());
                info.Add("ProfileName", profile.Substring(splitIndex + 2).Trim());
            }

            info.Add("Intent", AppSettings.Current.SpotColorPreferencesIntent);
            info.Set("IsWithoutDelete", true);
            // Get "OriginalColors".
            var originalNames = new PropDict();
            var destinationNames = new PropDict();
            // Both dictionaries get the same names under indexed keys. For ["A","B"],
            // OriginalName0 and DestinationName0 are "A", and OriginalName1 and DestinationName1
            // are "B".
            for (int i = 0; i < _originalList.Count; i++)
            {
                originalNames.Add("OriginalName" + i, _originalList[i]);
                destinationNames.Add("DestinationName" + i, _originalList[i]);
            }
            info.Add("OriginalNames", originalNames);
            info.Add("DestinationNames", destinationNames);
            info.Add("IsSpotColor", true);

            ResourceProxy.GetTwoColorPressSimulationSpot(info, (result, dict) =>
            {
                // On OK, the default colour is stored, and the per-name items are built when the
                // reply has OriginalColors. The result is true even without them.
                if (result == ResourceResult.OK)
                {
                    SetDefultSpotColor(dict);
                    if (dict.Contains("OriginalColors"))
                    {
                        CreateSpotColorOriginCollection(dict.Get<PropDict>("OriginalColors"));
                    }
                    callback.Invoke(true);
                }
                else if (result == ResourceResult.Error)
                {
                    Logger.Error("GetTwoColorPressSimulationSpot failed by Other from {0}", result);

                    // After the user confirms, the stored profile preference is reset to DEFAULT
                    // and the request is repeated without a profile. If the user declines, or the
                    // retry does not return OK, callback reports false.
                    AsyncMessage.ShowWarningMessage((sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            AppSettings.Current.PreferencesProfileText = string.Empty;
                            AppSettings.Current.PreferencesProfileValue = "DEFAULT";
                            // The retry reuses the same info dictionary, names included, with only
                            // the type and name emptied.
                            info.Set("ProfileType", string.Empty);
                            info.Set("ProfileName", string.Empty);

                            ResourceProxy.GetTwoColorPressSimulationSpot(info, (ret2, dict2) =>
                            {
                                if (ret2 == ResourceResult.OK)
                                {
                                    SetDefultSpotColor(dict2);
                                    if (dict2.Contains("OriginalColors"))
                                    {
                                        CreateSpotColorOriginCollection(dict2.Get<PropDict>("OriginalColors"));
                                    }
                                    callback.Invoke(true);
                                }
                                else
                                {
                                    callback.Invoke(false);
                                }
                            });
                        }
                        else
                        {
                            callback.Invoke(false);
                        }
                    }, 1, "spotColor_preference_notExist_error");
                }
                else
                {
                    // Any result other than OK or Error shows a general service error and reports
                    // false, with no retry.
                    Logger.Error("GetTwoColorPressSimulationSpot failed by Other from {0}", result);
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    callback.Invoke(false);
                }

            });
        }

        private void SetDefultSpotColor(PropDict dict)
        {
            // The list is rebuilt from the top level of the reply in C, M, Y, K order. A missing
            // key is skipped, not filled with a value, so later components move up one place.
            _originalColorCMYKList.Clear();
            if (dict.Contains("SpotColorC"))
            {
                _originalColorCMYKList.Add(dict.Get<double>("SpotColorC").ToString());
            }

            if (dict.Contains("SpotColorM"))
            {
                _originalColorCMYKList.Add(dict.Get<double>("SpotColorM").ToString());
            }

            if (dict.Contains("SpotColorY"))
            {
                _originalColorCMYKList.Add(dict.Get<double>("SpotColorY").ToString());
            }

            if (dict.Contains("SpotColorK"))
            {
                _originalColorCMYKList.Add(dict.Get<double>("SpotColorK").ToString());
            }

            // SpotName keeps its previous value when the reply has no Name, but OutType is always
            // reset to SPOT.
            if (dict.Contains("Name"))
            {
                SpotName = dict.Get<string>("Name");
            }
            OutType = ((int)ColorType.SPOT).ToString();
        }

        private void CreateSpotColorOriginCollection(PropDict colors)
        {
            // Reply keys carry the name's index as a suffix, such as Name0 and SpotColorC0 for the
            // first name. The loop runs over the requested names, so reply entries past that count
            // are not read.
            for (int i = 0; i < _originalList.Count; i++)
            {
                // Only keys present in the reply are copied, without their suffix, into the item's
                // dictionary.
                PropDict spotColorItem = new PropDict();

                if (colors.Contains("Name" + i))
                {
                    spotColorItem.Add("Name", colors.Get<string>("Name" + i));
                }

                if (colors.Contains("inktype" + i))
                {
                    spotColorItem.Add("inktype", colors.Get<int>("inktype" + i));
                }

                if (colors.Contains("type" + i))
                {
                    spotColorItem.Add("type", colors.Get<int>("type" + i));
                }

                if (colors.Contains("Category" + i))
                {
                    spotColorItem.Add("Category", colors.Get<int>("Category" + i));
                }

                if (colors.Contains("SpotColorShowCategory" + i))
                {
                    spotColorItem.Add("SpotColorShowCategory", colors.Get<string>("SpotColorShowCategory" + i));
                }

                if (colors.Contains("BaseDataType" + i))
                {
                    spotColorItem.Add("BaseDataType", colors.Get<int>("BaseDataType" + i));
                }

                if (colors.Contains("SpotColorLabL" + i))
                {
                    spotColorItem.Add("SpotColorLabL", colors.Get<double>("SpotColorLabL" + i));
                }

                if (colors.Contains("SpotColorLabA" + i))
                {
                    spotColorItem.Add("SpotColorLabA", colors.Get<double>("SpotColorLabA" + i));
                }

                if (colors.Contains("SpotColorLabB" + i))
                {
                    spotColorItem.Add("SpotColorLabB", colors.Get<double>("SpotColorLabB" + i));
                }

                if (colors.Contains("SpotColorC" + i))
                {
                    spotColorItem.Add("SpotColorC", colors.Get<double>("SpotColorC" + i));
                }

                if (colors.Contains("SpotColorM" + i))
                {
                    spotColorItem.Add("SpotColorM", colors.Get<double>("SpotColorM" + i));
                }

                if (colors.Contains("SpotColorY" + i))
                {
                    spotColorItem.Add("SpotColorY", colors.Get<double>("SpotColorY" + i));
                }

                if (colors.Contains("SpotColorK" + i))
                {
                    spotColorItem.Add("SpotColorK", colors.Get<double>("SpotColorK" + i));
                }

                SpotColorListItemModel item = new SpotColorListItemModel(spotColorItem, string.Empty);
                // An item equal to one already in the list is not added again.
                if (!_spotColorOriginCollection.Contains(item))
                {
                    _spotColorOriginCollection.Add(item);
                }
            }
        }

        private void SetDefaultReplacement(ObservableCollection<SpotColorListItemModel> spotColorList)
        {
            // OutputResultChars takes the constructor's full text, not the names found in the
            // reply.
            OutputResultChars = _value;
            // Replacements gets one entry per requested name, in order, and is appended to rather
            // than cleared.
            for (int i = 0; i < _originalList.Count; i++)
            {
                ColorReplacementListItemModel item = new ColorReplacementListItemModel();
                bool spotColorfind = false;
                foreach (var spotColorItem in spotColorList)
                {
                    // The first item whose Name matches the requested name is used. string.Equals
                    // compares by ordinal and is case-sensitive.
                    if (spotColorItem.Name.Equals(_originalList[i]))
                    {
                        spotColorfind = true;
                        SetColorReplacement(_originalList[i], ref item, spotColorItem);
                        break;
                    }
                }
                // A name with no matching item gets zero values.
                if (!spotColorfind)
                {
                    SetColorReplacement(_originalList[i], ref item);
                }
                Replacements.Add(item);
            }
        }

        private void SetColorReplacement(string name, ref ColorReplacementListItemModel item, SpotColorListItemModel spotColorListItem = null)
        {
            // Every entry is a SPOT input not marked as coming from colour replacement, whichever
            // branch fills its values.
            item.InType = ColorType.SPOT;
            item.OriginalName = name;
            item.IsFromColorReplace = false;

            if (spotColorListItem == null)
            {
                // With no item, all four spot components and the three RGB destination values are
                // zero. The display colour is the conversion of CMYK 0, 0, 0, 0.
                var inValues = new Dictionary<ColorTypeIndex, double>();
                inValues.Add(ColorTypeIndex.SPOTC, 0);
                inValues.Add(ColorTypeIndex.SPOTM, 0);
                inValues.Add(ColorTypeIndex.SPOTY, 0);
                inValues.Add(ColorTypeIndex.SPOTK, 0);
                inValues.Add(ColorTypeIndex.DESNRGBR, 0);
                inValues.Add(ColorTypeIndex.DESNRGBG, 0);
                inValues.Add(ColorTypeIndex.DESNRGBB, 0);
                item.InValues = inValues;
                item.InColorValues = GetColorValue(ZERO, ZERO, ZERO, ZERO);
            }
            else
            {
                // Only the first four parts of the text are read, as C, M, Y and K.
                var spotColorCMYKInfo = spotColorListItem.SpotColorCMYK.Replace(RIGHT_BRACKET, string.Empty).Replace(LEFT_BRACKET, string.Empty).Split(',').ToList();
                int destR = 0, destG = 0, destB = 0;
                item.InColorValues = GetColorValue(spotColorCMYKInfo[0], spotColorCMYKInfo[1], spotColorCMYKInfo[2], spotColorCMYKInfo[3], out destR, out destG, out destB);
                // In this branch InValues holds only the three RGB destination values from the
                // conversion. No spot CMYK keys are stored.
                var inColorValue = new Dictionary<ColorTypeIndex, double>();
                inColorValue.Add(ColorTypeIndex.DESNRGBR, destR);
                inColorValue.Add(ColorTypeIndex.DESNRGBG, destG);
                inColorValue.Add(ColorTypeIndex.DESNRGBB, destB);
                item.InValues = inColorValue;
            }
        }

        /// <summary>
        /// Does the same conversion as the public GetColorValue, and also returns the converted r,
        /// g and b through out parameters.
        /// </summary>
        private Color GetColorValue(string c, string m, string y, string k, out int r, out int g, out int b)
        {
            Color colorModel = new Color();
            ColorUtils.CMYKtoRGB(double.Parse(c), double.Parse(m), double.Parse(y), double.Parse(k), out r, out g, out b);
            colorModel.A = COLOR_VALUE_255;
            colorModel.R = (byte)r;
            colorModel.G = (byte)g;
            colorModel.B = (byte)b;
            return colorModel;
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">System.Action</param>
        public override void Apply(Action<bool> completed)
        {
            // completed runs before the factory receives OutputResultChars, which it gets with an
            // empty string as the first argument.
            completed.Invoke(true);
            _factory.SetFactoryProps(string.Empty, OutputResultChars);
        }
    }
}
