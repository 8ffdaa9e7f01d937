/*
 * Backs a dialog that edits spot colour print simulation: a list of replacement rows, each turning
 * an original colour into a spot colour or a CMYK mix. Load sends the original names, destinations
 * and marks to the resource service, together with the printer, colour mode, profile and intent;
 * these come from three lists read by the same index. The colours the service returns go into a
 * lookup collection, and SetDefaultReplacement builds one Replacements row per original from it,
 * with each colour converted from CMYK to RGB. If the service reports an error, the user can
 * accept a warning that clears the preferred profile, and the request is then sent once more. When
 * the dialog is opened for a job, Load then takes the job's spot colours. GetSpotColorsList adds
 * further rows through the same request, and Apply hands a non-empty result string to the factory.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.PrintService;
using System.Windows.Media;
using System.Text.RegularExpressions;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;
using System.Linq;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Holds the dialog's state between Load and Apply; what Load fills arrives in ResourceProxy
    /// callbacks, so the properties raise change notifications as they are set.
    /// </summary>
    public class SpotColorPrintSimulationDialogModel : PropsDialogModel
    {             
        /// <summary>
        /// Alpha given to every colour built here, so each swatch is fully opaque.
        /// </summary>
        private const int COLOR_VALUE_255 = 255;
        private const string ZERO = "0";
        /// <summary>
        /// Both bracket constants are stripped from a spot colour's SpotColorCMYK text before it is
        /// split at COMMA.
        /// </summary>
        private const string RIGHT_BRACKET = "(";
        private const string LEFT_BRACKET = ")";
        private const char COMMA = ',';
        /// <summary>
        /// Mark meaning the destination is a named colour to look up among the returned spot
        /// colours; GetSpotColorsList gives every row this mark.
        /// </summary>
        private const string EQUAL_MARK = "=";
        /// <summary>
        /// With this mark the service request names the original colour itself.
        /// SetDefaultReplacement only tests for empty and EQUAL_MARK, so it reads the destination
        /// as CMYK text.
        /// </summary>
        private const string DOUBLE_EQUAL_MARK = "==";
        /// <summary>
        /// Each pattern matches one plate letter in either case followed by digits, e.g. "C40";
        /// SetCMYKValue upper-cases its text before matching.
        /// </summary>
        private const string C_MARK = "(C[0-9]+|c[0-9]+)";
        private const string M_MARK = "(M[0-9]+|m[0-9]+)";
        private const string Y_MARK = "(Y[0-9]+|y[0-9]+)";
        private const string K_MARK = "(K[0-9]+|k[0-9]+)";

        /// <summary>
        /// Result text shown as OutputResultChars once Load has an answer for at least one
        /// original.
        /// </summary>
        private string _value = string.Empty;
        private SpotColorPrintSimulationDialogFactory _factory;
        /// <summary>
        /// The three lists are read by the same index: original colour name, its destination, and a
        /// mark that chooses how the destination is read.
        /// </summary>
        private List<string> _originalList = new List<string>();
        private List<string> _destinationList = new List<string>();
        private List<string> _markList = new List<string>();
        public PropDict categoryNameProp = new PropDict();

        /// <summary>
        /// Spot colours returned by the service, for originals and destinations alike.
        /// SetDefaultReplacement matches by Name and takes the first match; the collection is only
        /// added to, so it grows with each request.
        /// </summary>
        private ObservableCollection<SpotColorListItemModel> _spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();


        //C,M,Y,K value
        private int _outC;
        private int _outM;
        private int _outY;
        private int _outK;
        /// <summary>
        /// Seeded by the constructor with four "0" strings for C, M, Y and K. SetDefultSpotColor
        /// clears both lists and adds only the channels the service returned, so afterwards they
        /// may hold fewer than four.
        /// </summary>
        public List<string> _colorCMYKList = new List<string>();
        public List<string> _originalColorCMYKList = new List<string>();


        /// <summary>
        /// Gets or sets the OriginalColorName.
        /// </summary>
        private string _originalColorName = string.Empty;
        public string OriginalColorName
        {
            get { return _originalColorName; }
            set
            {
                _originalColorName = value;
                OnPropertyChanged("OriginalColorName");
            }
        }

        /// <summary>
        /// Gets or sets the OutType.
        /// </summary>
        private string _outType = ((int)ColorType.Spot).ToString();
        /// <summary>
        /// Holds the ColorType's number as text, as in ((int)ColorType.Spot).ToString(), not the
        /// enum value itself.
        /// </summary>
        public string OutType
        {
            get { return _outType; }
            set
            {
                _outType = value;
                OnPropertyChanged("OutType");
            }
        }

        /// <summary>
        /// Gets or sets the OutC.
        /// </summary>
        public int OutC
        {
            get { return _outC; }
            set
            {
                _outC = value;
                OnPropertyChanged("OutC");
            }
        }

        /// <summary>
        /// Gets or sets the OutM.
        /// </summary>
        public int OutM
        {
            get { return _outM; }
            set
            {
                _outM = value;
                OnPropertyChanged("OutM");
            }
        }

        /// <summary>
        /// Gets or sets the OutY.
        /// </summary>
        public int OutY
        {
            get { return _outY; }
            set
            {
                _outY = value;
                OnPropertyChanged("OutY");
            }
        }

        /// <summary>
        /// Gets or sets the OutK.
        /// </summary>
        public int OutK
        {
            get { return _outK; }
            set
            {
                _outK = value;
                OnPropertyChanged("OutK");
            }
        }

        /// <summary>
        /// Gets or sets the SpotName.
        /// </summary>
        private string _spotName = string.Empty;
        public string SpotName
        {
            get { return _spotName; }
            set
            {
                _spotName = value;
                OnPropertyChanged("SpotName");
            }
        }

        /// <summary>
        /// Gets or sets the Replacements.
        /// </summary>
        private ObservableCollection<ColorReplacementListItemModel> _replacements;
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
        /// 出力結果文字列
        /// </summary>
        private string _outputResultChars = string.Empty;
        /// <summary>
        /// Apply proceeds only when this is non-empty; Load sets it from the constructor's value
        /// only when originals were given and the service answered OK.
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

        /// <summary>
        /// ローカルデータモード中にプレビュー画面を開いた場合はTRUE
        /// それ以外はFALSE
        /// </summary>
        private bool _isLocalDataMode;
        public bool IsLocalDataMode
        {
            get { return _isLocalDataMode; }
            set
            {
                _isLocalDataMode = value;
                OnPropertyChanged("IsLocalDataMode");
            }
        }

        /// <summary>
        /// Gets or sets the IsFromPage.
        /// </summary>
        private WHERE_FROM_ENUM _isFromPage = WHERE_FROM_ENUM.JOBPROPERTY;
        public WHERE_FROM_ENUM IsFromPage
        {
            get { return _isFromPage; }
            set
            {
                _isFromPage = value;
                OnPropertyChanged("IsFromPage");
            }
        }

        /// <summary>
        /// The lists must be index-aligned, because later code reads destinations and marks at each
        /// index of the originals. Replacements starts empty and is filled by Load.
        /// </summary>
        public SpotColorPrintSimulationDialogModel(SpotColorPrintSimulationDialogFactory factory, string value, List<string> originalList, List<string> destinationList, List<string> markList, bool isLocalDataMode)
        {
            _factory = factory;
            _value = value;
            _originalList = originalList;
            _destinationList = destinationList;
            _markList = markList;
            _colorCMYKList.Add(ZERO);
            _colorCMYKList.Add(ZERO);
            _colorCMYKList.Add(ZERO);
            _colorCMYKList.Add(ZERO);

            _originalColorCMYKList.Add(ZERO);
            _originalColorCMYKList.Add(ZERO);
            _originalColorCMYKList.Add(ZERO);
            _originalColorCMYKList.Add(ZERO);

            _replacements = new ObservableCollection<ColorReplacementListItemModel>();
            IsLocalDataMode = isLocalDataMode;
        }


        /// <summary>
        /// get the spot colors and set the default replacements
        /// </summary>
        /// <param name="result">Execution result</param>
        private void GetDefaultSpotColor(Action<bool> result)
        {
            // takeDefault is true here, so the service's top-level spot colour also sets SpotName,
            // OriginalColorName and the CMYK lists.
            GetSpotColors(_originalList, _destinationList, _markList, true,
                            (bool callback) =>
                            {
                                // With no originals no rows are built and OutputResultChars stays
                                // empty, so Apply will then refuse with a warning.
                                if (callback && _originalList.Count != 0)
                                {
                                    OutputResultChars = _value;
                                    SetDefaultReplacement(_spotColorOriginCollection, _originalList, _destinationList, _markList);
                                }
                                result(callback);
                            });
        }

        /// <summary>
        /// set the default value of Replacement
        /// </summary>
        /// <param name="spotColorList">spot color list</param>
        private void SetDefaultReplacement(ObservableCollection<SpotColorListItemModel> spotColorList, List<string> originals, List<string> destinations, List<string> marks)
        {
            // Each original adds exactly one row and existing rows are kept, so each call appends
            // to Replacements.
            for (int i = 0; i < originals.Count; i++)
            {
                ColorReplacementListItemModel item = new ColorReplacementListItemModel();
                SpotColorListItemModel spotClor = null;

                // The input side takes its values from the first spot colour with the same name,
                // or is all zeros when none matches.
                bool isSpot = false;
                foreach (SpotColorListItemModel sipotColorItem in spotColorList)
                {
                    if (sipotColorItem.Name.Equals(originals[i]))
                    {
                        isSpot = true;
                        // Kept for the output side, which reuses this same spot colour when the
                        // mark is empty.
                        spotClor = sipotColorItem;
                        //set InType and Invalues
                        SetColorReplacement(originals[i], ref item, SET_COLOR_REPLACEMENT.IN, sipotColorItem);
                        break;
                    }
                }
                if (!isSpot)
                {
                    //set InType and Invalues
                    SetColorReplacement(originals[i], ref item, SET_COLOR_REPLACEMENT.IN);
                }

                // The mark decides the output side: empty keeps the original colour, "=" looks the
                // destination up as a spot colour, and any other mark, such as "==", reads the
                // destination as CMYK text. For example, mark "=" with destination "Red" uses
                // Red's values if the service returned a colour named Red, and zeros otherwise.
                if (string.IsNullOrEmpty(marks[i]))
                {
                    //set OutType and OutValues
                    if (isSpot)
                    {
                        SetColorReplacement(originals[i], ref item, SET_COLOR_REPLACEMENT.OUT, spotClor);
                    }
                    else
                    {
                        SetColorReplacement(originals[i], ref item, SET_COLOR_REPLACEMENT.OUT);
                    }
                }
                else if (EQUAL_MARK.Equals(marks[i]))
                {
                    isSpot = false;
                    foreach (SpotColorListItemModel sipotColorItem in spotColorList)
                    {
                        if (sipotColorItem.Name.Equals(destinations[i]))
                        {
                            isSpot = true;
                            SetColorReplacement(destinations[i], ref item, SET_COLOR_REPLACEMENT.OUT, sipotColorItem);
                            break;
                        }
                    }
                    if (!isSpot)
                    {
                        SetColorReplacement(destinations[i], ref item, SET_COLOR_REPLACEMENT.OUT);
                    }
                }
                else
                {
                    isSpot = false;
                    //set CMYK Value
                    SetCMYKValue(destinations[i], ref item);
                }

                Replacements.Add(item);
            }
        }
        /// <summary>
        /// Chooses which side of a replacement row SetColorReplacement fills.
        /// </summary>
        private enum SET_COLOR_REPLACEMENT
        {
            IN = 1,
            OUT = 2
        }
        /// <summary>
        /// set value of input and output
        /// </summary>
        /// <param name="name">color name</param>
        /// <param name="item">SpotColorListItemModel</param>
        /// <param name="kind">input/output</param>
        /// <param name="spotColorListItem">spot Color List Item</param>
        private void SetColorReplacement(string name, ref ColorReplacementListItemModel item, SET_COLOR_REPLACEMENT kind, SpotColorListItemModel spotColorListItem = null)
        {
            // Both sides mark the colour as a spot colour by name; only the colour values differ
            // between the matched and unmatched cases.
            if (kind == SET_COLOR_REPLACEMENT.IN)
            {
                item.InType = ColorType.Spot;
                item.OriginalName = name;
                item.IsFromColorReplace = false;

                // No matching spot colour: all seven channels are set to zero, and the swatch is
                // whatever CMYK 0,0,0,0 converts to.
                if (null == spotColorListItem)
                {
                    //for initial
                    Dictionary<ColorTypeIndex, double> values = new Dictionary<ColorTypeIndex, double>();
                    values.Add(ColorTypeIndex.c, double.Parse(ZERO));
                    values.Add(ColorTypeIndex.m, double.Parse(ZERO));
                    values.Add(ColorTypeIndex.y, double.Parse(ZERO));
                    values.Add(ColorTypeIndex.k, double.Parse(ZERO));
                    values.Add(ColorTypeIndex.r, double.Parse(ZERO));
                    values.Add(ColorTypeIndex.g, double.Parse(ZERO));
                    values.Add(ColorTypeIndex.b, double.Parse(ZERO));

                    item.InValues = values;
                    item.InColorValues = this.GetColorValue(ZERO, ZERO, ZERO,ZERO);
                }
                else
                {
                    // The text is read as bracketed, comma-separated CMYK, so "(10,20,30,40)"
                    // becomes "10","20","30","40". Fewer than four parts throws
                    // ArgumentOutOfRangeException, and a non-numeric part throws FormatException.
                    // In this case InValues holds only r, g and b, not the CMYK channels.
                    List<string> tmp = spotColorListItem.SpotColorCMYK.Replace(RIGHT_BRACKET, string.Empty).Replace(LEFT_BRACKET, string.Empty).Split(COMMA).ToList();
                    int r = 0;
                    int g = 0;
                    int b = 0;
                    //get the value of CMYK
                    item.InColorValues = GetColorValue(tmp[0], tmp[1], tmp[2], tmp[3], out r, out g, out b);
                    Dictionary<ColorTypeIndex, double> values = new Dictionary<ColorTypeIndex, double>();
                    values.Add(ColorTypeIndex.r, r);
                    values.Add(ColorTypeIndex.g, g);
                    values.Add(ColorTypeIndex.b, b);

                    item.InValues = values;
                }
            }
            else
            {
                item.OutType = ColorType.Spot;
                item.SpotName = name;
                item.IsFromColorReplace = false;

                if (null == spotColorListItem)
                {
                    //for initial
                    Dictionary<ColorTypeIndex, double> values = new Dictionary<ColorTypeIndex, double>();
                    values.Add(ColorTypeIndex.c, double.Parse(ZERO));
                    values.Add(ColorTypeIndex.m, double.Parse(ZERO));
                    values.Add(ColorTypeIndex.y, double.Parse(ZERO));
                    values.Add(ColorTypeIndex.k, double.Parse(ZERO));
                    values.Add(ColorTypeIndex.r, double.Parse(ZERO));
                    values.Add(ColorTypeIndex.g, double.Parse(ZERO));
                    values.Add(ColorTypeIndex.b, double.Parse(ZERO));

                    item.OutValues = values;
                    item.OutColorValues = this.GetColorValue(ZERO, ZERO, ZERO, ZERO);
                }
                else
                {
                    // Same parsing as the input side, but filling the output fields.
                    List<string> tmp = spotColorListItem.SpotColorCMYK.Replace(RIGHT_BRACKET, string.Empty).Replace(LEFT_BRACKET, string.Empty).Split(COMMA).ToList();
                    int r = 0;
                    int g = 0;
                    int b = 0;
                    //get the value of CMYK
                    item.OutColorValues = GetColorValue(tmp[0], tmp[1], tmp[2], tmp[3], out r, out g, out b);
                    Dictionary<ColorTypeIndex, double> values = new Dictionary<ColorTypeIndex, double>();
                    values.Add(ColorTypeIndex.r, r);
                    values.Add(ColorTypeIndex.g, g);
                    values.Add(ColorTypeIndex.b, b);

                    item.OutValues = values;
                }
            }
        }

        /// <summary>
        /// get the color and the RGB value
        /// </summary>
        /// <param name="c">c value</param>
        /// <param name="m">m value</param>
        /// <param name="y">y value</param>
        /// <param name="k">k value</param>
        /// <param name="r">r value</param>
        /// <param name="g">g value</param>
        /// <param name="b">b value</param>
        /// <returns>color</returns>
        private Color GetColorValue(string c,string m,string y,string k,out int r, out int g, out int b)
        {
            // The out values pass the converted RGB to callers that keep it in a value dictionary.
            // Each cast to byte keeps only the low eight bits of the converter's result.
            Color color = new Color();
            ColorUtils.CMYKtoRGB(double.Parse(c), double.Parse(m), double.Parse(y), double.Parse(k), out r, out g, out b);
            color.A = COLOR_VALUE_255;
            color.R = (byte)r;
            color.G = (byte)g;
            color.B = (byte)b;
            return color;
        }
 
 
        /// <summary>
        /// set value of input CMYK and output CMYK
        /// </summary>
        /// <param name="name">original color name</param>
        /// <param name="item">ColorReplacementListItemModel</param>
        private void SetCMYKValue(string name, ref ColorReplacementListItemModel item)
        {
            // Builds a CMYK output from a destination written as plate letters and numbers, such
            // as "c40 k10". After upper-casing, each plate found exactly once gives its number,
            // and a missing or repeated plate gives 0.
            item.OutType = ColorType.CMYK;
            item.IsFromColorReplace = false;
            Dictionary<ColorTypeIndex, double> value = new Dictionary<ColorTypeIndex, double>();
            name = name.ToUpper().Trim();
            //C
            string newValue = MakeCMYKValue(name, C_MARK);
            if (!string.IsNullOrEmpty(newValue))
            {
                // The number is whatever remains after the plate string from JobPropertyStrings is
                // removed from the match; if anything non-numeric remains, double.Parse throws.
                value.Add(ColorTypeIndex.c, double.Parse(newValue.Replace(JobPropertyStrings.WithSpecifiedPlates_C, string.Empty)));
                name.Replace(newValue, string.Empty);
            }
            else
            {
                value.Add(ColorTypeIndex.c, double.Parse(ZERO));
            }
            //M
            newValue = MakeCMYKValue(name, M_MARK);
            if (!string.IsNullOrEmpty(newValue))
            {
                value.Add(ColorTypeIndex.m, double.Parse(newValue.Replace(JobPropertyStrings.WithSpecifiedPlates_M, string.Empty)));
                name.Replace(newValue, string.Empty);
            }
            else
            {
                value.Add(ColorTypeIndex.m, double.Parse(ZERO));
            }
            //Y
            newValue = MakeCMYKValue(name, Y_MARK);
            if (!string.IsNullOrEmpty(newValue))
            {
                value.Add(ColorTypeIndex.y, double.Parse(newValue.Replace(JobPropertyStrings.WithSpecifiedPlates_Y, string.Empty)));
                name.Replace(newValue, string.Empty);
            }
            else
            {
                value.Add(ColorTypeIndex.y, double.Parse(ZERO));
            }
              
            //K
            newValue = MakeCMYKValue(name, K_MARK);
            if (!string.IsNullOrEmpty(newValue))
            {
                value.Add(ColorTypeIndex.k, double.Parse(newValue.Replace(JobPropertyStrings.WithSpecifiedPlates_K, string.Empty)));
                name.Replace(newValue, string.Empty);
            }
            else
            {
                value.Add(ColorTypeIndex.k, double.Parse(ZERO));
            }

            int r = 0;
            int g = 0;
            int b = 0;
            
            // The four channels go through ToString and back through double.Parse to get the RGB
            // swatch, so OutValues ends with all seven channels: c, m, y, k, r, g and b.
            item.OutColorValues = GetColorValue(value[ColorTypeIndex.c].ToString(), value[ColorTypeIndex.m].ToString(), value[ColorTypeIndex.y].ToString(), value[ColorTypeIndex.k].ToString(), out r, out g, out b);
            
            value.Add(ColorTypeIndex.r, r);
            value.Add(ColorTypeIndex.g, g);
            value.Add(ColorTypeIndex.b, b);
            item.OutValues = value;
        }

        /// <summary>
        /// get value of cmyk
        /// </summary>
        /// <param name="value">cmyk value</param>
        /// <param name="rule">regular expression</param>
        /// <returns></returns>
        private string MakeCMYKValue(string value, string rule)
        {
            // Only a single match counts: "C10" gives "C10", while "C10C20" matches twice and
            // gives empty, as does text without a C. Digits stop at a decimal separator, so
            // "C10.5" gives "C10".
            Regex reg = new Regex(rule);
            MatchCollection match = reg.Matches(value);
            if (match.Count == 1)
            {
                return match[0].Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// Sends one request for the colours of every original and destination and calls callback
        /// only after the answer has been stored. takeDefault decides whether the service's
        /// top-level spot colour becomes the dialog's current colour.
        /// </summary>
        private void GetSpotColors(List<string> originals, List<string> destinations, List<string> marks, bool takeDefault, Action<bool> callback)
        {
            PropDict info = new PropDict();
            info.Add("Print", AppSettings.Current.PreferencesPrinter);
            // The preferred colour mode must be an integer string; int.Parse throws otherwise.
            info.Add("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

            string preferencesProfileText = AppSettings.Current.PreferencesProfileText;
            char splitChar = '-';
            // The preferred profile text is read as a type and a name around the first dash. For
            // "CMYK - Coated", the type "CMYK" comes from before the dash and the name "Coated"
            // from two characters after it, skipping the dash and one space. With no dash both are
            // empty; with the dash as the last character, Substring throws.
            if (string.IsNullOrEmpty(preferencesProfileText) || preferencesProfileText.Split(splitChar).Length < 2)
            {
                info.Add("ProfileType", string.Empty);
                info.Add("ProfileName", string.Empty);
            }
            else
            {
                int num = preferencesProfileText.IndexOf(splitChar);
                info.Add("ProfileType", preferencesProfileText.Substring(0, num).Trim());
                info.Add("ProfileName", preferencesProfileText.Substring(num + 2).Trim());
            }
            info.Add("Intent", AppSettings.Current.SpotColorPreferencesIntent);
            info.Set("IsWithoutDelete", true);

            PropDict originalProps = new PropDict();
            PropDict destinationProps = new PropDict();

            // originals, destinations and marks are read by the same index, so the
            // other two must be at least as long as originals. The service echoes indexed keys
            // back, such as "OriginalName0" and "DestinationName0".
            for (int i = 0; i < originals.Count; i++)
            {
                originalProps.Add("OriginalName" + i, originals[i]);
                // The destination sent is the original's own name when the destination is empty or
                // the mark is "=="; a null destination or mark throws here. For originals "A","B",
                // destinations "","X" and marks "","=", this sends DestinationName0 "A" and
                // DestinationName1 "X".
                if (destinations[i].Equals(string.Empty))
                {
                    destinationProps.Add("DestinationName" + i, originals[i]);
                }
                else if (marks[i].Equals(DOUBLE_EQUAL_MARK))
                {
                    destinationProps.Add("DestinationName" + i, originals[i]);
                }
                else
                {
                    destinationProps.Add("DestinationName" + i, destinations[i]);
                }
            }
            
            info.Add("OriginalNames", originalProps);
            info.Add("DestinationNames", destinationProps);
            info.Add("IsSpotColor", true);
            // Added last so that the job's resource set, profile and intent replace the values
            // taken from the preferences.
            AddOutputSettings(info);

            // Completion is reported on every path: a failed retry, or a warning closed without
            // OK, reports false.
            ResourceProxy.GetTwoColorPressSimulationSpot(info, (ResourceResult result, PropDict dict) =>
            {
                // On success both returned colour sets go into the lookup collection; each set is
                // read for as many indices as there are originals.
                if (result == ResourceResult.OK)
                {
                    if (takeDefault)
                    {
                        SetDefultSpotColor(dict);
                    }
                    if (dict.Contains("OriginalColors"))
                    {
                        CreateSpotColorOriginCollection(dict.Get<PropDict>("OriginalColors"), originals.Count);
                    }
                    
                    if (dict.Contains("DestinationColors"))
                    {
                        CreateSpotColorOriginCollection(dict.Get<PropDict>("DestinationColors"), originals.Count);
                    }
                    callback(true);
                }
                // device access result error. API Execute failed
                else if (result == ResourceResult.Error)
                {
                    Logger.Error("GetTwoColorPressSimulationSpot failed by Other from {0}", result);
                    // Accepting the warning also changes the stored preferences, clearing the
                    // profile text and setting the profile value to "DEFAULT", so later requests
                    // built from the preferences have no profile either.
                    AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            AppSettings.Current.PreferencesProfileText = String.Empty;
                            AppSettings.Current.PreferencesProfileValue = "DEFAULT";
                            // These keys overwrite any job profile that AddOutputSettings put in;
                            // the resource set and intent stay as they were. Only one retry is
                            // made.
                            info.Set("ProfileType", string.Empty);
                            info.Set("ProfileName", string.Empty);
                            ResourceProxy.GetTwoColorPressSimulationSpot(info, (ResourceResult ret, PropDict dit) =>
                            {
                                if (ret == ResourceResult.OK)
                                {
                                    if (takeDefault)
                                    {
                                        SetDefultSpotColor(dit);
                                    }
                                    if (dit.Contains("OriginalColors"))
                                    {
                                        CreateSpotColorOriginCollection(dit.Get<PropDict>("OriginalColors"), originals.Count);
                                    }

                                    if (dit.Contains("DestinationColors"))
                                    {
                                        CreateSpotColorOriginCollection(dit.Get<PropDict>("DestinationColors"), originals.Count);
                                    }
                                    callback(true);
                                }
                                else
                                {
                                    callback(false);
                                }
                            });
                        }
                        else
                        {
                            callback(false);
                        }
                    }, AsyncMessageButton.OK_BTN, "spotColor_preference_notExist_error");
                } 
                else 
                {
                    // other error occurred
                    Logger.Error("GetTwoColorPressSimulationSpot failed by Other from {0}", result);
                    // Any result other than OK or Error ends here, without a retry.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    callback(false);
                }
            });
        }

        /// <summary>
        /// Makes the spot colour at the top level of the service's answer the dialog's current
        /// colour. A missing channel is left out, so each list holds only the channels present, in
        /// C, M, Y, K order; OutType always goes back to spot.
        /// </summary>
        private void SetDefultSpotColor(PropDict dict)
        {
            _colorCMYKList.Clear();
            _originalColorCMYKList.Clear();

            if (dict.Contains("SpotColorC"))
            {
                _colorCMYKList.Add(dict.Get<double>("SpotColorC").ToString());
                _originalColorCMYKList.Add(dict.Get<double>("SpotColorC").ToString());
            }
            if (dict.Contains("SpotColorM"))
            {
                _colorCMYKList.Add(dict.Get<double>("SpotColorM").ToString());
                _originalColorCMYKList.Add(dict.Get<double>("SpotColorM").ToString());
            }
            if (dict.Contains("SpotColorY"))
            {
                _colorCMYKList.Add(dict.Get<double>("SpotColorY").ToString());
                _originalColorCMYKList.Add(dict.Get<double>("SpotColorY").ToString());
            }
            if (dict.Contains("SpotColorK"))
            {
                _colorCMYKList.Add(dict.Get<double>("SpotColorK").ToString());
                _originalColorCMYKList.Add(dict.Get<double>("SpotColorK").ToString());
            }

            if (dict.Contains("Name"))
            {
                SpotName = dict.Get<string>("Name");
                OriginalColorName = dict.Get<string>("Name");
            }
            OutType = ((int)ColorType.Spot).ToString();
        }
        /// <summary>
        /// Turns the service's flat, index-suffixed keys (Name0, SpotColorC0, Name1, ...) into one
        /// dictionary per colour with plain keys, for indices 0 to count-1. A key missing for an
        /// index is left out of that colour's dictionary, but an item is still created for that
        /// index. Whether an equal colour is already present is decided by SpotColorListItemModel's
        /// own equality.
        /// </summary>
        private void CreateSpotColorOriginCollection(PropDict colors, int count)
        {
            for (int i = 0; i < count; i++)
            {
                PropDict dict = new PropDict();
                if (colors.Contains("Name" + i))
                {
                    dict.Add("Name", colors.Get<string>("Name" + i));
                }
                if (colors.Contains("inktype" + i))
                {
                    dict.Add("inktype", colors.Get<int>("inktype" + i));
                }
                if (colors.Contains("type" + i))
                {
                    dict.Add("type", colors.Get<int>("type" + i));
                }
                if (colors.Contains("Category" + i))
                {
                    dict.Add("Category", colors.Get<int>("Category" + i));
                }
                if (colors.Contains("SpotColorShowCategory" + i))
                {
                    dict.Add("SpotColorShowCategory", colors.Get<string>("SpotColorShowCategory" + i));
                }
                if (colors.Contains("BaseDataType" + i))
                {
                    dict.Add("BaseDataType", colors.Get<int>("BaseDataType" + i));
                }
                if (colors.Contains("SpotColorLabL" + i))
                {
                    dict.Add("SpotColorLabL", colors.Get<double>("SpotColorLabL" + i));
                }
                if (colors.Contains("SpotColorLabA" + i))
                {
                    dict.Add("SpotColorLabA", colors.Get<double>("SpotColorLabA" + i));
                }
                if (colors.Contains("SpotColorLabB" + i))
                {
                    dict.Add("SpotColorLabB", colors.Get<double>("SpotColorLabB" + i));
                }
                if (colors.Contains("SpotColorC" + i))
                {
                    dict.Add("SpotColorC", colors.Get<double>("SpotColorC" + i));
                }
                if (colors.Contains("SpotColorM" + i))
                {
                    dict.Add("SpotColorM", colors.Get<double>("SpotColorM" + i));
                }
                if (colors.Contains("SpotColorY" + i))
                {
                    dict.Add("SpotColorY", colors.Get<double>("SpotColorY" + i));
                }
                if (colors.Contains("SpotColorK" + i))
                {
                    dict.Add("SpotColorK", colors.Get<double>("SpotColorK" + i));
                }
                SpotColorListItemModel spotColorItem = new SpotColorListItemModel(dict, string.Empty);
                if (!_spotColorOriginCollection.Contains(spotColorItem))
                {
                    _spotColorOriginCollection.Add(spotColorItem);
                }
            }
        }


        /// <summary>
        /// get the color and the RGB value
        /// </summary>
        /// <param name="c">c value</param>
        /// <param name="m">m value</param>
        /// <param name="y">y value</param>
        /// <param name="k">k value</param>
        /// <returns>color</returns>
        public System.Windows.Media.Color GetColorValue(string c, string m, string y, string k)
        {
            // Same conversion as the private overload, but the RGB numbers are discarded; here it
            // gives the all-zero swatch of unmatched colours.
            System.Windows.Media.Color color = new System.Windows.Media.Color();
            int r = 0;
            int g = 0;
            int b = 0;
            ColorUtils.CMYKtoRGB(double.Parse(c), double.Parse(m), double.Parse(y), double.Parse(k), out r, out g, out b);
            color.A = COLOR_VALUE_255;
            color.R = (byte)r;
            color.G = (byte)g;
            color.B = (byte)b;
            return color;
        }
        /// <summary>
        /// public override void Load()
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            this.GetDefaultSpotColor(
                (bool result) =>
                {
                    // Cleared after the first request whatever its outcome. It is the caller's
                    // list object, not a copy, so the caller's list is emptied too.
                    _originalList.Clear();
                    if (!result)
                    {
                        completed(false);
                        return;
                    }
                    // Opened for a job, the spot colours the job uses are taken as well, for
                    // the button that adds them all.
                    ExtractJobSpotColors(() => completed(true));
                }
            );
        }

        /// <summary>
        /// Opened from a job's properties: the job (its id, member and option kind), and the
        /// resource set, output profile and spot colour intent it prints with.
        /// </summary>
        public SpotColorPrintSimulationDialogModel(SpotColorPrintSimulationDialogFactory factory, string value, List<string> originalList, List<string> destinationList, List<string> markList, bool isLocalDataMode,
            string resourceSetName, uint jobId, uint memberId, uint optionKind, string profileName, string profileType, int spotColorCorrectionIntent)
            : this(factory, value, originalList, destinationList, markList, isLocalDataMode)
        {
            // JobId, MemberId and OptionKind are set only here, so a model built with the shorter
            // constructor keeps JobId 0 and never asks for the job's spot colours.
            ResourceSetName = resourceSetName;
            JobId = jobId;
            MemberId = memberId;
            OptionKind = optionKind;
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
        /// Sent only when ProfileName is non-empty; a null type is sent as empty.
        /// </summary>
        public string ProfileType { get; set; } = string.Empty;

        /// <summary>
        /// Sent as the request's Intent only together with a non-empty ProfileName.
        /// </summary>
        public int SpotColorCorrectionIntent { get; set; }

        /// <summary>
        /// The job whose spot colours can be added all at once; 0 when not opened for a job.
        /// </summary>
        public uint JobId { get; private set; }

        /// <summary>
        /// Sent with JobId and OptionKind to the job spot colour extraction.
        /// </summary>
        public uint MemberId { get; private set; }

        public uint OptionKind { get; private set; }

        /// <summary>
        /// The spot colours the job uses, one dictionary with its OriginalName each; empty until
        /// they have been taken from the job.
        /// </summary>
        public PropArray AllOriginData { get; private set; } = new PropArray();

        /// <summary>
        /// Whether the job's spot colours can be added to the replacements: there is a job and
        /// it uses spot colours.
        /// </summary>
        public bool Edit
        {
            // AllOriginData is replaced rather than changed in place, so the Edit notification
            // raised after extraction is what refreshes this value.
            get { return JobId != 0 && AllOriginData != null && AllOriginData.Length > 0; }
        }

        /// <summary>
        /// The button that adds the job's spot colours shows only for a job.
        /// </summary>
        public System.Windows.Visibility IsAddExtractVisible
        {
            // JobId does not change after construction, so this needs no change notification.
            get { return JobId != 0 ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed; }
        }

        /// <summary>
        /// Takes the spot colours the job uses into AllOriginData. A failure leaves it empty and
        /// is only logged, as the dialog works without them.
        /// </summary>
        private void ExtractJobSpotColors(Action done)
        {
            // No job: done is called at once, AllOriginData stays empty and Edit stays false.
            if (JobId == 0)
            {
                done();
                return;
            }

            PropDict info = new PropDict();
            info.Add<uint>("jobId", JobId);
            info.Add<uint>("memberId", MemberId);
            info.Add<uint>("optionKind", OptionKind);
            // The resource set is sent only when one is known; otherwise the key is left out.
            if (!string.IsNullOrEmpty(ResourceSetName))
            {
                info.Add<string>("RsName", ResourceSetName);
            }

            ResourceProxy.ExtractSpotColorAll(info, (result, array) =>
            {
                // A null array counts as a failure, so AllOriginData is not null after this
                // callback.
                if (result == CmsResResult.OK && array != null)
                {
                    AllOriginData = array;
                }
                else
                {
                    Logger.Error("ExtractSpotColorAll failed by Other from {0}", result);
                    AllOriginData = new PropArray();
                }
                // Raised on both paths, so a binding re-reads Edit after AllOriginData has been
                // replaced.
                OnPropertyChanged("Edit");
                done();
            });
        }

        /// <summary>
        /// Adds one replacement row for each given original colour, replaced by the spot colour of
        /// the same index in spotNames, with the colour values the service has for them. The
        /// callback is told whether rows were added; the colour being edited stays as it is.
        /// </summary>
        public void GetSpotColorsList(List<string> originalNames, List<string> spotNames, Action<bool> callback)
        {
            // The names are paired by index, so both lists must be non-null, non-empty and equally
            // long; otherwise nothing is requested and callback gets false.
            if (originalNames == null || spotNames == null || originalNames.Count == 0 || originalNames.Count != spotNames.Count)
            {
                callback(false);
                return;
            }

            // Copies, so later changes to the caller's lists do not affect the rows built when the
            // answer arrives.
            var originals = new List<string>(originalNames);
            var destinations = new List<string>(spotNames);
            var marks = new List<string>();
            foreach (var name in originals)
            {
                // Every row uses "=", so each spot name is looked up among the returned colours
                // for the output side and, unless it is empty, sent as the destination.
                marks.Add(EQUAL_MARK);
            }

            // takeDefault is false, so the current colour, its name and the CMYK lists stay as
            // they are, and OutputResultChars is not touched either.
            GetSpotColors(originals, destinations, marks, false, result =>
            {
                if (result)
                {
                    SetDefaultReplacement(_spotColorOriginCollection, originals, destinations, marks);
                }
                callback(result);
            });
        }

        /// <summary>
        /// Puts the job's resource set, profile and intent into a spot colour request, over the
        /// preferences' ones.
        /// </summary>
        private void AddOutputSettings(PropDict info)
        {
            // Set rather than Add, because GetSpotColors has already added the profile and intent
            // keys from the preferences.
            if (!string.IsNullOrEmpty(ResourceSetName))
            {
                info.Set<string>("RsName", ResourceSetName);
            }
            // A job profile replaces type, name and intent together. So with ProfileName "" the
            // preference intent is kept even when SpotColorCorrectionIntent has a value.
            if (!string.IsNullOrEmpty(ProfileName))
            {
                info.Set<string>("ProfileType", ProfileType ?? string.Empty);
                info.Set<string>("ProfileName", ProfileName);
                info.Set<int>("Intent", SpotColorCorrectionIntent);
            }
        }

        public override void Apply(Action<bool> completed)
        {
            // An empty result, for example after a Load with no originals, makes the dialog report
            // failure and leaves the factory unchanged.
            if (string.IsNullOrEmpty(this.OutputResultChars))
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }
            completed(true);
            _factory.SetFactoryProps(string.Empty, this.OutputResultChars);
        }
    }
}
