/*
 * Backs the spot colour chart print dialog. It loads spot colours for a category from the resource
 * service into two manager-side lists, keeps colours already placed on the chart out of those
 * lists, and sends the chart's colours to the printer. Load and the SelectedCategory setter build
 * the same request from the application preferences (printer, colour mode, profile, intent and
 * category names). Both fill SpotColorManagerAllCollection and SpotColorCurrentCollection
 * together, so the two lists hold the same items in the same order. If the service reports that
 * the preferred profile file is missing, both reset the profile preference to DEFAULT, show a
 * warning, and retry with an empty profile once the user accepts. Apply turns
 * SpotColorChartAllCollection into indexed Lab, name and ink properties, shows the common print
 * dialog, and passes its tray, print-and-save, profile and toner choices to the chart print call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// SpotColorChartModel
    /// </summary>
    public class SpotColorChartModel : VELDEVAN.Framework.Models.PropsDialogModel
    {
        #region const
        /// <summary>
        /// Apply stores ON or OFF in AppSettings.Current.PalettePrintAndSave, following the
        /// dialog's PrintAndSave flag.
        /// </summary>
        private const string PRINT_AND_SAVE_OFF = "OFF";
        private const string PRINT_AND_SAVE_ON = "ON";
        private const string PRINT_OK = "OK";
        /// <summary>
        /// The text before the first dash of the profile preference is matched against these two
        /// names. Apply maps ICC to profile type 0, Colorimetry to 1 and anything else to 2.
        /// </summary>
        private const string COLORIMETRY = "Colorimetry";
        private const string ICCTYPE = "ICC";
        /// <summary>
        /// Written to PreferencesProfileValue when the service reports the profile file missing.
        /// Apply treats this value as profile type 2 with an empty name, whatever the profile text
        /// says.
        /// </summary>
        private const string PROFILE_DEFAULT_VALUE = "DEFAULT";
        #endregion const
        #region id settings area

        private ObservableCollection<SpotColorCategoryItemModel> _spotColorCategoryAllInfo;
        /// <summary>
        /// ChartAndManagerのspotCategoryを全部取得
        /// </summary>
        public ObservableCollection<SpotColorCategoryItemModel> SpotColorCategoryAllInfo
        {
            get { return _spotColorCategoryAllInfo; }
            set { _spotColorCategoryAllInfo = value; }
        }

        /// <summary>
        /// The constructor replaces this initial value with spotColor_category_dic, so a new model
        /// starts on that category.
        /// </summary>
        private string _selectedCategory = ApplicationStrings.spotColorManager_Category_Dic_Selected_Value;
        /// <summary>
        /// 取得された categoryで Categoryのリストを作成
        /// </summary>
        public string SelectedCategory
        {
            get { return _selectedCategory; }
            set 
            {
                // Assigning the current value again, or null, does nothing: there is no
                // notification and no service call. Equals(null) returns false, so null passes the
                // first test and is stopped by the second.
                if (!_selectedCategory.Equals(value)
                    && value != null)
                {
                    _selectedCategory = value;
                    OnPropertyChanged("SelectedCategory");

                    //Managerの画面左側リストにスポットカラを取得する
                    PropDict info = new PropDict();

                    info.Add("Print", AppSettings.Current.PreferencesPrinter);
                    // int.Parse needs the stored colour mode to be an integer string; any other
                    // text throws before a request is sent.
                    info.Add("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

                    string profileInfo = AppSettings.Current.PreferencesProfileText;

                    char split = '-';
                    // The profile text is read as "Type - Name". A split length of two or more
                    // only means at least one dash is present. The name starts two characters
                    // after the first dash, skipping the dash and one separator. Example: "ICC -
                    // Press" gives index 4, type "ICC" and name "Press", read from index 6.
                    if (!string.IsNullOrEmpty(profileInfo) && profileInfo.Split(split).Length >= 2)
                    {
                        int index = profileInfo.IndexOf(split);
                        info.Add("ProfileType", profileInfo.Substring(0, index).Trim());
                        info.Add("ProfileName", profileInfo.Substring(index + 2).Trim());
                    }
                    else
                    {
                        info.Add("ProfileType", string.Empty);
                        info.Add("ProfileName", string.Empty);
                    }
                    info.Add("Intent", AppSettings.Current.SpotColorPreferencesIntent);
                    info.Set("IsWithoutDelete", true);
                    // Removes the keys CategoryName0 to CategoryName(n-1) left by the previous
                    // request, so a single-category request does not carry names from an earlier
                    // All selection. This relies on both filling branches below writing the keys
                    // as one run starting at 0.
                    int propCount = categoryNameProp.Length;
                    for (int ii = 0; ii < propCount; ii++)
                    {
                        categoryNameProp.Remove("CategoryName" + ii.ToString());
                    }

                    // For All, every CategoryName key is copied from categoryNameAll. Example:
                    // CategoryName0="A" and CategoryName1="B" are sent as those two keys. Any
                    // other category value is sent alone as CategoryName0.
                    if (value.Equals(ApplicationStrings.spotColorManager_Category_All_Selected_Value))
                    {
                        for (int ii = 0; ii < categoryNameAll.Length; ii++)
                        {
                           categoryNameProp.Set("CategoryName" + ii.ToString(), categoryNameAll.Get<string>("CategoryName" + ii.ToString()));
                        }
                    }
                    else
                    {
                       categoryNameProp.Set("CategoryName" + "0", value);
                    }

                    info.Set("CategoryNameProp", categoryNameProp);
                    // The chart count is taken before the asynchronous request. The callback
                    // compares each returned colour with only the first _count chart entries.
                    int _count = SpotColorChartAllCollection.Count();


                    // In the response, item 0 holds the TintCurveName that is passed to every
                    // colour, and items 1 onward are the colours. Results other than OK and a
                    // missing profile leave the lists untouched and show no message on this path.
                    ResourceProxy.GetCmsSpotGetAllListData(info,
                    (result, aryOrigin) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            string tintCurveName = ((PropDict)aryOrigin.item[0]).Get<string>("TintCurveName");
                            // Both lists are cleared and refilled in the same steps, which keeps
                            // their positions aligned.
                            SpotColorManagerAllCollection.Clear();
                            SpotColorCurrentCollection.Clear();
                            for (int i = 1; i < aryOrigin.Length; i++)
                            {
                                SpotColorListItemModel model = new SpotColorListItemModel((PropDict)aryOrigin.item[i], tintCurveName);
                                // Entries with an empty name are not listed.
                                if (!string.Empty.Equals(model.SpotColorName))
                                {
                                    SpotColorManagerAllCollection.Add(model);
                                    SpotColorCurrentCollection.Add(model);
                                }

                                // A returned colour that is already on the chart, matched by both
                                // category and name, is taken out of both lists again, so the
                                // manager side offers only colours not yet charted. Remove on a
                                // model that was skipped for an empty name leaves the lists as
                                // they were.
                                if (_count > 0)
                                {
                                    for (int a = 0; a < _count; a++)
                                    {
                                        string category = SpotColorChartAllCollection[a].SpotColorCategory;
                                        string spotcolorname = SpotColorChartAllCollection[a].SpotColorName;

                                        if (category.Equals(model.SpotColorCategory) && spotcolorname.Equals(model.SpotColorName))
                                        {
                                            SpotColorManagerAllCollection.Remove(model);
                                            SpotColorCurrentCollection.Remove(model);
                                        }
                                    }

                                }
                            }
                        }
                        else if (result == ServiceResult.SpotResSrvrProfileFileNotExist)
                        {
                            // The preference falls back to DEFAULT, and the same request is reused
                            // with empty profile fields for the retry.
                            AppSettings.Current.PreferencesProfileText = string.Empty;
                            AppSettings.Current.PreferencesProfileValue = PROFILE_DEFAULT_VALUE;
                            info.Set("ProfileType", string.Empty);
                            info.Set("ProfileName", string.Empty);
                            info.Set("IsWithoutDelete", true);

                            // The retry runs only when the user answers OK to the warning;
                            // otherwise the lists keep their previous contents.
                            AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs erg)
                            {
                                if (erg.result == AsyncMessageResult.OK)
                                {
                                    // The retry's OK handling repeats the branch above, including
                                    // the removal of colours already on the chart by category and
                                    // name.
                                    ResourceProxy.GetCmsSpotGetAllListData(info,
                                        (ret, arry) =>
                                        {
                                            if (ret == ServiceResult.OK)
                                            {
                                                string tintCurveName = ((PropDict)arry.item[0]).Get<string>("TintCurveName");
                                                SpotColorManagerAllCollection.Clear();
                                                SpotColorCurrentCollection.Clear();
                                                for (int i = 1; i < arry.Length; i++)
                                                {
                                                    SpotColorListItemModel model = new SpotColorListItemModel((PropDict)arry.item[i], tintCurveName);

                                                    if (!string.Empty.Equals(model.SpotColorName))
                                                    {
                                                        SpotColorManagerAllCollection.Add(model);
                                                        SpotColorCurrentCollection.Add(model);
                                                    }


                                                    if (_count > 0)
                                                    {
                                                        for (int a = 0; a < _count; a++)
                                                        {
                                                            string category = SpotColorChartAllCollection[a].SpotColorCategory;
                                                            string spotcolorname = SpotColorChartAllCollection[a].SpotColorName;

                                                            if (category.Equals(model.SpotColorCategory) && spotcolorname.Equals(model.SpotColorName))
                                                            {
                                                                SpotColorManagerAllCollection.Remove(model);
                                                                SpotColorCurrentCollection.Remove(model);
                                                            }
                                                        }

                                                    }
                                                }

                                            }
                                        });
                                }
                            }, 1, "spotColor_preference_notExist_error");
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Starts as a model over an empty PropDict, so the property is not null before a category
        /// item is chosen.
        /// </summary>
        private SpotColorCategoryItemModel _selectedCategoryItem = new SpotColorCategoryItemModel(new PropDict());
        /// <summary>
        /// 選択したカテゴリーのモデルを保存する
        /// </summary>
        public SpotColorCategoryItemModel SelectedCategoryItem
        {
            get { return _selectedCategoryItem; }
            set { _selectedCategoryItem = value; }
        }
        private string _managerSelectedCategory = string.Empty;
        /// <summary>
        /// Managerから選択したカテゴリー
        /// </summary>
        public string ManagerSelectedCategory
        {
            // Read-only; in this class only the constructor assigns the backing field.
            get { return _managerSelectedCategory; }
        }

        /// <summary>
        /// Filled in parallel with SpotColorCurrentCollection. Load removes matching entries from
        /// both at the same index, so the two must keep the same order.
        /// </summary>
        private ObservableCollection<SpotColorListItemModel> _spotColorManagerAllCollection;
        /// <summary>
        /// Managerの画面スポットカラを全部載せる 
        /// </summary>
        public ObservableCollection<SpotColorListItemModel> SpotColorManagerAllCollection
        {
            get { return _spotColorManagerAllCollection; }
            set
            {
                if (value != _spotColorManagerAllCollection)
                {
                    _spotColorManagerAllCollection = value;
                }
            }
        }
        private ObservableCollection<SpotColorListItemModel> _spotColorCurrentCollection;
        /// <summary>
        /// Managerの画面スポットカラの所に表示する物
        /// </summary>
        public ObservableCollection<SpotColorListItemModel> SpotColorCurrentCollection
        {
            // Unlike the other collection setters, this one raises PropertyChanged, so a view
            // bound to it follows a replaced collection.
            get { return _spotColorCurrentCollection; }
            set
            {
                if (value != _spotColorCurrentCollection)
                {
                    _spotColorCurrentCollection = value;
                    OnPropertyChanged("SpotColorCurrentCollection");
                }
            }
        }

        private ItemModel _managerSelectedListItem;
        /// <summary>
        /// Managerの左側折りたたむリストの選択された内容
        /// </summary>
        public ItemModel ManagerSelectedListItem
        {
            get { return _managerSelectedListItem; }
            set
            {
                if (value != _managerSelectedListItem)
                {
                    _managerSelectedListItem = value;
                    OnPropertyChanged("ManagerSelectedListItem");
                }
            }
        }
        private IList _managerSelectedListItems;
        /// <summary>
        /// Managerの左側折りたたむリストの選択された内容多数
        /// </summary>
        public IList ManagerSelectedListItems
        {
            get { return _managerSelectedListItems; }
            set
            {
                if (value != _managerSelectedListItems)
                {
                    _managerSelectedListItems = value;                    
                }
            }
        }

        /// <summary>
        /// The colours placed on the chart. Apply prints them in this order, and the category
        /// loaders subtract them from the manager lists.
        /// </summary>
        private ObservableCollection<SpotColorListItemModel> _spotColorChartAllCollection;
        /// <summary>
        /// Chartの画面に表示するスポットカラを全て載せる 
        /// </summary>
        public ObservableCollection<SpotColorListItemModel> SpotColorChartAllCollection
        {
            get { return _spotColorChartAllCollection; }
            set
            {
                if (value != _spotColorChartAllCollection)
                {
                    _spotColorChartAllCollection = value;
                }
            }
        }

        private ItemModel _chartSelectedListItem;
        /// <summary>
        /// Chartの左側折りたたむリストの選択された内容
        /// </summary>
        public ItemModel ChartSelectedListItem
        {
            get { return _chartSelectedListItem; }
            set
            {
                if (value != _chartSelectedListItem)
                {
                    _chartSelectedListItem = value;
                }
            }
        }
        private IList _chartSelectedListItems;
        /// <summary>
        /// Chartの左側折りたたむリストの選択された内容多数
        /// </summary>
        public IList ChartSelectedListItems
        {
            get { return _chartSelectedListItems; }
            set
            {
                if (value != _chartSelectedListItems)
                {
                    _chartSelectedListItems = value;
                }
            }
        }

        /// <summary>
        /// Stays true until the first successful Load. While it is true, Load subtracts chart
        /// colours from the manager lists; it is then cleared, so later Loads keep every returned
        /// colour.
        /// </summary>
        private bool blnChartConllectionDataLoadFlg = true;
        /// <summary>
        /// カテゴリ無し用
        /// </summary>
        public PropDict categoryNameProp = new PropDict();
        /// <summary>
        /// クテゴリにallを選択する時
        /// </summary>
        public PropDict categoryNameAll = new PropDict();
        #endregion

        /// <summary>
        /// constructor
        /// </summary>
        public SpotColorChartModel()
            :base()
        {
            //Initializing SpotColorCategory information

            this._selectedCategory = ApplicationStrings.spotColor_category_dic;
            // Both the selected and the manager category start on spotColor_category_dic,
            // overriding the field initializer.
            this._managerSelectedCategory = ApplicationStrings.spotColor_category_dic;

            // The three lists are created here, so Load and the category setter can Clear and Add
            // without null checks.
            this._spotColorManagerAllCollection = new ObservableCollection<SpotColorListItemModel>();
            this._spotColorCurrentCollection = new ObservableCollection<SpotColorListItemModel>();
            this._spotColorChartAllCollection = new ObservableCollection<SpotColorListItemModel>();

        }

        /// <summary>
        /// Initialize the model.
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            //Managerの画面左側リストにスポットカラを取得する
            PropDict info = new PropDict();

            info.Add("Print", AppSettings.Current.PreferencesPrinter);
            // Builds the same request as the SelectedCategory setter, including the integer colour
            // mode and the "Type - Name" profile split.
            info.Add("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

            string profileInfo = AppSettings.Current.PreferencesProfileText;
            char split = '-';
            if (!string.IsNullOrEmpty(profileInfo) && profileInfo.Split(split).Length >= 2)
            {
                int index = profileInfo.IndexOf(split);
                info.Add("ProfileType", profileInfo.Substring(0, index).Trim());
                info.Add("ProfileName", profileInfo.Substring(index + 2).Trim());
            }
            else
            {
                info.Add("ProfileType", string.Empty);
                info.Add("ProfileName", string.Empty);
            }
            info.Add("Intent", AppSettings.Current.SpotColorPreferencesIntent);
            info.Set("IsWithoutDelete", true);
            // Unlike the setter, Load does not first remove old CategoryName keys; it overwrites
            // them from index 0. It also runs whether or not the category has changed.
            if (SelectedCategory.Equals(ApplicationStrings.spotColorManager_Category_All_Selected_Value))
            {
                for (int ii = 0; ii < categoryNameAll.Length; ii++)
                {
                    categoryNameProp.Set("CategoryName" + ii.ToString(), categoryNameAll.Get<string>("CategoryName" + ii.ToString()));

                }
            }
            else
            {
                categoryNameProp.Set("CategoryName" + "0", SelectedCategory);
            }
            info.Set("CategoryNameProp", categoryNameProp);
            // The response has the same layout as in the setter: item 0 holds the tint curve name
            // and items 1 onward are the colours.
            ResourceProxy.GetCmsSpotGetAllListData(info,
            (result, aryOrigin) =>
            {
                if (result == ServiceResult.OK)
                {
                    string tintCurveName = ((PropDict)aryOrigin.item[0]).Get<string>("TintCurveName");
                    SpotColorManagerAllCollection.Clear();
                    SpotColorCurrentCollection.Clear();
                    for (int i = 1; i < aryOrigin.Length; i++)
                    {
                        SpotColorListItemModel model = new SpotColorListItemModel((PropDict)aryOrigin.item[i], tintCurveName);

                        if (!string.Empty.Equals(model.SpotColorName))
                        {
                            SpotColorManagerAllCollection.Add(model);
                            SpotColorCurrentCollection.Add(model);
                        }
                    }

                    // Here chart colours are matched by name only. Only the first manager entry
                    // with that name is removed, from both lists at the same index. Example:
                    // manager [A,B,C] and chart [B] remove index 1 from both, leaving [A,C].
                    if (blnChartConllectionDataLoadFlg)//Chart アクション終了後、初回だけ呼ぶ
                    {
                        blnChartConllectionDataLoadFlg = false;
                        foreach (SpotColorListItemModel chartsourceModel in SpotColorChartAllCollection)
                        {
                            for (int i = 0; i <= SpotColorManagerAllCollection.Count - 1; i++)
                            {
                                if (SpotColorManagerAllCollection[i].SpotColorName.Equals(chartsourceModel.SpotColorName))
                                {
                                    SpotColorManagerAllCollection.RemoveAt(i);
                                    SpotColorCurrentCollection.RemoveAt(i);
                                    break;
                                }
                            }
                        }
                        // completed(true) is reported whether or not the one-time subtraction ran.
                        completed(true);
                    }
                    else
                    {
                        completed(true);
                    }
                }
                else if (result == ServiceResult.SpotResSrvrProfileFileNotExist)//preferenceのiccがない時初期化
                {
                    // Handles a missing profile as the setter does, but reports completed(false)
                    // when the user declines the warning or the retry fails.
                    AppSettings.Current.PreferencesProfileText = string.Empty;
                    AppSettings.Current.PreferencesProfileValue = PROFILE_DEFAULT_VALUE;
                    info.Set("ProfileType", string.Empty);
                    info.Set("ProfileName", string.Empty);
                    info.Set("IsWithoutDelete", true);

                    AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs erg)
                    {
                        if (erg.result == AsyncMessageResult.OK)
                        {
                            ResourceProxy.GetCmsSpotGetAllListData(info,
                                (ret, arry) =>
                                {
                                    if (ret == ServiceResult.OK)
                                    {
                                        string tintCurveName = ((PropDict)arry.item[0]).Get<string>("TintCurveName");
                                        SpotColorManagerAllCollection.Clear();
                                        SpotColorCurrentCollection.Clear();
                                        for (int i = 1; i < arry.Length; i++)
                                        {
                                            SpotColorListItemModel model = new SpotColorListItemModel((PropDict)arry.item[i], tintCurveName);

                                            if (!string.Empty.Equals(model.SpotColorName))
                                            {
                                                SpotColorManagerAllCollection.Add(model);
                                                SpotColorCurrentCollection.Add(model);
                                            }
                                        }

                                        if (blnChartConllectionDataLoadFlg)//Chart アクション終了後、初回だけ呼ぶ
                                        {
                                            blnChartConllectionDataLoadFlg = false;
                                            foreach (SpotColorListItemModel chartsourceModel in SpotColorChartAllCollection)
                                            {
                                                for (int i = 0; i <= SpotColorManagerAllCollection.Count - 1; i++)
                                                {
                                                    if (SpotColorManagerAllCollection[i].SpotColorName.Equals(chartsourceModel.SpotColorName))
                                                    {
                                                        SpotColorManagerAllCollection.RemoveAt(i);
                                                        SpotColorCurrentCollection.RemoveAt(i);
                                                        break;
                                                    }
                                                }
                                            }
                                            completed(true);
                                        }
                                        else
                                        {
                                            completed(true);
                                        }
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
                    }, 1, "spotColor_preference_notExist_error");
                }
                else
                {
                    // Any other service result shows a generic error and reports failure.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    completed(false);
                }
            }
            );
            
        }

        /// <summary>
        /// Apply the property dialog
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // The log entry is written before any check, so it is also recorded when the chart is
            // empty.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.SpotColorChartDialog_go_print);
            // With no colours on the chart, an error is shown and completed(false) is reported
            // without opening the print dialog.
            if (SpotColorChartAllCollection.Count > 0)
            {
                PropDict info = new PropDict();
                PropDict spotProps = new PropDict();

                // Keys are numbered from 0 in chart order, and pSpotInNum gives the count.
                // Example: two colours produce pSpotInL0, pSpotInL1 and so on, with pSpotInNum 2.
                int i = 0;
                foreach (SpotColorListItemModel model in SpotColorChartAllCollection)
                {
                    // Each Lab component is passed through its string form and parsed as a float.
                    spotProps.Add("pSpotInL" + i.ToString(), float.Parse(model.SpotColorLabL.ToString()));
                    spotProps.Add("pSpotInA" + i.ToString(), float.Parse(model.SpotColorLabA.ToString()));
                    spotProps.Add("pSpotInB" + i.ToString(), float.Parse(model.SpotColorLabB.ToString()));
                    spotProps.Add("pSpotInSpotName" + i.ToString(), model.SpotColorName);
                    spotProps.Add("pSpotInType" + i.ToString(), model.InkType);
                    i++;
                }

                info.Add("pSpotIn", spotProps);
                info.Add("pSpotInNum", (uint)SpotColorChartAllCollection.Count);

                new CommonPrintDialog(ApplicationStrings.spotColorChart_print_title, true, true, null).ShowDialog(delegate(string callbackResult, object props)
                {
                    // Null dialog properties show the default print error. IsStartPrint false
                    // reports completed(false) with no message.
                    if (props != null)
                    {
                        PropDict retProp = new PropDict();
                        retProp = (PropDict)props;
                        if (retProp.Get<bool>("IsStartPrint"))
                        {
                            // The chosen tray is remembered as a string in the palette settings,
                            // together with the ON/OFF print-and-save choice.
                            AppSettings.Current.PalettePaperTray = retProp.Get<uint>("TrayID").ToString();

                            //印刷結果通知領域
                            if (retProp.Get<bool>("PrintAndSave"))
                            {
                                AppSettings.Current.PalettePrintAndSave = PRINT_AND_SAVE_ON;

                            }
                            else
                            {
                                AppSettings.Current.PalettePrintAndSave = PRINT_AND_SAVE_OFF;
                            }
                            info.Add("iotId", retProp.Get<uint>("IotID"));
                            info.Add("trayId", retProp.Get<uint>("TrayID"));
                            // bool.ToString().ToUpper() sends the text "TRUE" or "FALSE", not a
                            // bool value.
                            info.Add("isPrintAndSave", retProp.Get<bool>("PrintAndSave").ToString().ToUpper());

                            string profileInfo = AppSettings.Current.PreferencesProfileText;

                            // A DEFAULT profile, or profile text without a dash, is sent as type 2
                            // with an empty profile name.
                            if (AppSettings.Current.PreferencesProfileValue == PROFILE_DEFAULT_VALUE)
                            {
                                info.Add("ProfileType", (uint)2);
                                info.Add("pProfileName", string.Empty);
                            }
                            else
                            {
                                char split = '-';
                                if (string.IsNullOrEmpty(profileInfo) || profileInfo.Split(split).Length < 2)
                                {
                                    info.Add("ProfileType", (uint)2);
                                    info.Add("pProfileName", string.Empty);
                                }
                                else
                                {
                                    int index = profileInfo.IndexOf(split);
                                    // Example: "Colorimetry - X" is sent as ProfileType 1 with
                                    // pProfileName "X". The name uses the same index + 2 rule as
                                    // the loaders.
                                    switch (profileInfo.Substring(0, index).Trim())
                                    {
                                        case ICCTYPE:
                                            info.Add("ProfileType", (uint)0);
                                            break;
                                        case COLORIMETRY:
                                            info.Add("ProfileType", (uint)1);
                                            break;
                                        default:
                                            info.Add("ProfileType", (uint)2);
                                            break;
                                    }
                                    info.Add("pProfileName", profileInfo.Substring(index + 2).Trim());
                                }
                            }

                            // The intent preference is sent as uint here, while the loaders send
                            // it unconverted.
                            info.Add("Intent", (uint)AppSettings.Current.SpotColorPreferencesIntent);

                            // UseSpecialToner is sent as false when the dialog did not report it.
                            if (retProp.Contains("UseSpecialToner"))
                            {
                                info.Add("UseSpecialToner", retProp.Get<bool>("UseSpecialToner"));
                            }
                            else
                            {
                                info.Add("UseSpecialToner", false);
                            }

                            // CmsResResult.OK reports success. Any other result shows the default
                            // print error before reporting failure.
                            ResourceProxy.SpotPrintColorChart(info, (result) =>
                            {
                                if (result == CmsResResult.OK)
                                {
                                    completed(true);
                                }
                                else
                                {
                                    AsyncMessage.ShowErrorMessage(null, "spotColorChart_Print_error_default");

                                    if (completed != null)
                                    {
                                        completed(false);
                                    }
                                }
                            });
                            
                        }
                        else
                        {
                            completed(false);
                        }
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "spotColorChart_Print_error_default");
                        completed(false);
                    }

                });
            }
            else
            {
                //error message
                AsyncMessage.ShowErrorMessage(null, "spotColorChart_Print_error");
                completed(false);
            }
        }
        

        /// <summary>
        /// Switches the chart's category (and so loads its colours), as choosing it in the list
        /// does.
        /// </summary>
        public void ChangeSelectedCategory(string category)
        {
            // Goes through the setter, so an unchanged or null category causes no reload.
            SelectedCategory = category;
        }
    }
}
