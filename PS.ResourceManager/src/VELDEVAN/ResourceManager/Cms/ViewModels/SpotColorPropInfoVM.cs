/*
 * Backs the detail view of one selected spot colour. LoadSpotColorPropInfo clears the shown state,
 * sets the name, the CMYK header strings and the preview flags, and fills ConfirmContent with
 * label/value rows through SetDataGrid. Items of Type 2 are shown at once from their own values.
 * All other types first ask the print server for a colour difference through getCmsSpotColorDiff,
 * and the rows are built in its reply handler. SetEditProperties turns the item, plus either the
 * application settings or the job-level profile properties, into the request dictionary. A request
 * counter, bumped by both the clear step and the request step, lets only the reply to the latest
 * request update the view.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Services;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;


namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    ///   カラー調整情報画面用 ViewModel クラスです。
    /// </summary>
    public class SpotColorPropInfoVM : ViewModelBase
    {

        private const UInt32 PROF_RELATIVE_COLORIMETRIC = 1;
        private const UInt32 PROF_SATURATION = 2;
        private const int USE_SP_TONER_TO_SPOT_COLOR_TRUE = 1;
        /// <summary>
        /// Value of BaseDataType that marks an item defined by Lab values. Any other value is
        /// treated as CMYK-based, both in the grid and in the request.
        /// </summary>
        private const int LAB_BASE = 0;
        /// <summary>
        /// Value of IsTintUsed meaning no tint is used. When no custom tint curve name is set, the
        /// halftone row then shows empty text.
        /// </summary>
        private const int ISNOT_TINT_USED = 0;

        /// <summary>
        /// Digit count passed to InternationalPreference.ConvertNumFormat with format "N" for every
        /// numeric grid row. Lab, CMYK and special toner values therefore all use the same setting.
        /// </summary>
        private UInt32 DECIMAL_DIGITS = 2;

        /// <summary>
        /// Colour difference text shown in the grid. Only a successful server reply that carries
        /// ColorDifferances sets it. SpotColorPropInfoClear does not reset it, so it keeps the last
        /// value received until the next such reply.
        /// </summary>
        private string ColorDifferances = string.Empty;

        private bool _isFromJobPorperty = false;

        /// <summary>
        /// Request counter shared by SpotColorPropInfoClear and getCmsSpotColorDiff. Each one bumps
        /// it, and a reply is used only if the id it captured still equals the counter. Example:
        /// loading A moves it to 2 (clear to 1, request to 2). Loading B before A's reply moves it
        /// to 4, so A's reply, captured at 2, is ignored.
        /// </summary>
        private int _deltaERequestId = 0;

        /// <summary>
        /// Intent sent in the request only when IsFromJobPorperty is true. The intent row of the
        /// grid reads the application setting instead.
        /// </summary>
        private int _spotColorCorrectionIntent = 0;

        /// <summary>
        /// Fixed culture for the N2 formatting of the header CMYK strings, so they do not follow
        /// the grid's InternationalPreference formatting. With it, 1234.5 becomes "1,234.50".
        /// </summary>
        private System.Globalization.CultureInfo _jpCulture =
            new System.Globalization.CultureInfo("ja-JP");

        /// <summary>
        /// Resource set sent as RsName with every colour difference request.
        /// </summary>
        private string _resourceSetName = "SYSTEM_DEFAULT";
        /// <summary>
        /// Plain get and set with no change notification. The value is read only when
        /// SetEditProperties builds a request.
        /// </summary>
        public string ResourceSetName
        {
            get { return this._resourceSetName; }
            set { this._resourceSetName = value; }
        }

        /// <summary>
        /// When true, SetEditProperties sends ProfileType, ProfileName and
        /// SpotColorCorrectionIntent from this view model. When false, it sends the profile text
        /// and intent stored in the application settings. Setting it raises no change notification.
        /// </summary>
        public bool IsFromJobPorperty
        {
            get { return this._isFromJobPorperty; }
            set { this._isFromJobPorperty = value; }
        }

        /// <summary>
        /// Profile name sent only when IsFromJobPorperty is true. Like ProfileType and
        /// SpotColorCorrectionIntent, it raises no change notification when set.
        /// </summary>
        private string _profileName = "";
        /// <summary>
        /// プロファイル名の取得/設定を行います。
        /// </summary>
        public string ProfileName
        {
            get
            {
                return this._profileName;
            }
            set
            {
                this._profileName = value;
            }
        }

        /// <summary>
        /// Profile type sent only when IsFromJobPorperty is true.
        /// </summary>
        private string _profileType = "";

        /// <summary>
        /// プロファイルタイプの取得/設定を行います。
        /// </summary>
        public string ProfileType
        {
            get
            {
                return this._profileType;
            }
            set
            {
                this._profileType = value;
            }
        }

        /// <summary>
        /// Read only in the job-property branch of SetEditProperties.
        /// </summary>
        public int SpotColorCorrectionIntent
        {
            get { return this._spotColorCorrectionIntent; }
            set { this._spotColorCorrectionIntent = value; }
        }


        /// <summary>
        /// There is no setter, so this stays 50.
        /// </summary>
        private int _textHeight = 50;
        /// <summary>
        /// TextHeightの値を取得する。
        /// </summary>
        public int TextHeight
        {
            get { return this._textHeight; }
        }

        private string _name = string.Empty;
        /// <summary>
        /// 名前の値を取得する/設定する。
        /// </summary>
        public string Name
        {
            get
            {
                return this._name;
            }

            set
            {
                this._name = value;
                // Notifies so the bound name text updates. SpotColorPropInfoClear sets it empty
                // before each load.
                this.OnPropertyChanged("Name");
            }
        }

        private string _comment = string.Empty;
        /// <summary>
        /// コメントの値を取得する/設定する。
        /// </summary>
        public string Comment
        {
            get
            {
                return this._comment;
            }

            set
            {
                this._comment = value;
                this.OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// Header CMYK text of the spot colour. Type 2 items get it at once from their own values.
        /// Other types get it in the server reply: from the server's original CMYK when the item is
        /// Type 1 and all four Org values are present, otherwise from the item.
        /// </summary>
        private string _spotColorCMYK = string.Empty;
        /// <summary>
        /// スポットカラー(CMYK)の値を取得する/設定する。
        /// </summary>
        public string SpotColorCMYK
        {
            get
            {
                return this._spotColorCMYK;
            }

            set
            {
                this._spotColorCMYK = value;
                this.OnPropertyChanged("SpotColorCMYK");
            }
        }

        /// <summary>
        /// Filled only for Type 1 items, from the item's own CMYK, inside the server reply. It
        /// pairs with PreviewChangedVisibility, which is also shown only for Type 1.
        /// </summary>
        private string _rectChangedColor = string.Empty;
        /// <summary>
        /// 定義色(CMYK)の値を取得する/設定する。
        /// </summary>
        public string RectChangedColor
        {
            get
            {
                return this._rectChangedColor;
            }

            set
            {
                this._rectChangedColor = value;
                this.OnPropertyChanged("RectChangedColor");
            }
        }

        /// <summary>
        /// Commentの表示状態を取得する。
        /// </summary>
        public Visibility CommentVisibility
        {
            get
            {
                // Constant value. SpotColorPropInfoClear still raises a change for it, so bindings
                // read it again.
                return Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Colorの表示状態を取得する。
        /// </summary>
        public Visibility ColorVisibility
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Made visible for every loaded item and collapsed again by SpotColorPropInfoClear.
        /// </summary>
        private Visibility _previewVisibility = Visibility.Collapsed;
        /// <summary>
        /// Previewの表示状態を取得する/設定する。
        /// </summary>
        public Visibility PreviewVisibility
        {
            get
            {
                return this._previewVisibility;
            }

            set
            {
                this._previewVisibility = value;
                this.OnPropertyChanged("PreviewVisibility");
            }
        }

        /// <summary>
        /// Visible only for Type 1 items, where RectChangedColor holds the changed colour. It is
        /// collapsed for Type 2 and for every other type.
        /// </summary>
        private Visibility _previewChangedVisibility = Visibility.Collapsed;
        /// <summary>
        /// PreviewChangedの表示状態を取得する/設定する。
        /// </summary>
        public Visibility PreviewChangedVisibility
        {
            get
            {
                return this._previewChangedVisibility;
            }

            set
            {
                this._previewChangedVisibility = value;
                this.OnPropertyChanged("PreviewChangedVisibility");
            }
        }

        private Visibility _isICCDeviceLinkProfileVisible = Visibility.Collapsed;
        public Visibility IsICCDeviceLinkProfileVisible
        {
            get
            {
                return this._isICCDeviceLinkProfileVisible;
            }

            set
            {
                this._isICCDeviceLinkProfileVisible = value;
                this.OnPropertyChanged("IsICCDeviceLinkProfileVisible");
            }
        }

        private string _type = string.Empty;
        /// <summary>
        /// 種別の値を取得する/設定する。
        /// </summary>
        public string Type
        {
            get
            {
                return this._type;
            }

            set
            {
                this._type = value;
            }
        }

        /// <summary>
        /// Rows of the detail grid, one CmsPropsItemModel per SetContent call, in call order.
        /// SpotColorPropInfoClear empties the same instance, while the setter replaces the instance
        /// and notifies.
        /// </summary>
        private ObservableCollection<CmsPropsItemModel> _confirmContent = new ObservableCollection<CmsPropsItemModel>();
        public ObservableCollection<CmsPropsItemModel> ConfirmContent
        {
            get { return this._confirmContent; }
            set
            {
                this._confirmContent = value;
                this.OnPropertyChanged("ConfirmContent");
            }
        }

        /// <summary>
        /// SpotColorPropInfoの情報を取得する
        /// </summary>
        public void LoadSpotColorPropInfo(ItemModel selectedItem,Action<bool> completed)
        {
            // Clearing first also bumps the request counter, so any reply still pending for the
            // previous item is ignored.
            SpotColorPropInfoClear();
            // The cast throws InvalidCastException if the item is not a SpotColorListItemModel.
            SpotColorListItemModel model = (SpotColorListItemModel)selectedItem;
            Name = model.Name;
            // Type 2 items need no server call. The header and rows come straight from the item,
            // and completed(true) runs before this method returns. ColorDifferances is not
            // refreshed on this path, so the difference row, if shown, holds the last value
            // received.
            if (model.Type.Equals(2))
            {
                PreviewVisibility = Visibility.Visible;
                PreviewChangedVisibility = Visibility.Collapsed;

                // The format string takes the four channels in C, M, Y, K order. For example,
                // C=100 and M=0 become "100.00" and "0.00".
                SpotColorCMYK = string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                                    model.SpotColorC.ToString("N2", _jpCulture),
                                    model.SpotColorM.ToString("N2", _jpCulture),
                                    model.SpotColorY.ToString("N2", _jpCulture),
                                    model.SpotColorK.ToString("N2", _jpCulture));
                SetDataGrid(model);
                completed(true);
            }
            else
            {
                // All other types show the preview. The changed-colour preview is added only for
                // Type 1, matching RectChangedColor set in the reply.
                PreviewVisibility = Visibility.Visible;

                if (model.Type.Equals(1))
                {
                    PreviewChangedVisibility = Visibility.Visible;
                }
                else
                {
                    PreviewChangedVisibility = Visibility.Collapsed;
                }
                // The callback only forwards the result. Rows and header strings are filled inside
                // getCmsSpotColorDiff's reply handler, and when that handler drops a reply,
                // completed is never called.
                getCmsSpotColorDiff(model, result => {
                    if (result) 
                    { 
                        completed(true);
                    }
                    else 
                    { 
                        completed(false); 
                    }
                });
            }
        }

        /// <summary>
        /// SpotColorPropInfoをクリアする
        /// </summary>
        public void SpotColorPropInfoClear()
        {
            // Property setters are used instead of the fields so that each bound control gets a
            // change notification.
            Name = string.Empty;
            SpotColorCMYK = string.Empty;
            RectChangedColor = string.Empty;
            PreviewVisibility = Visibility.Collapsed;
            PreviewChangedVisibility = Visibility.Collapsed;
            // Any pending colour difference reply captured the old id, so after this bump it no
            // longer matches and is ignored.
            _deltaERequestId++;
            //clear the list
            ConfirmContent.Clear();
            OnPropertyChanged("CommentVisibility");
            OnPropertyChanged("ColorVisibility");
        }


        /// <summary>
        /// Appends one grid row, with PropsName as the label and PropsContent as the value. Rows
        /// appear in call order, so moving a SetContent call moves its row.
        /// </summary>
        private void SetContent(string propsName, string propsContent)
        {
            PropDict prop = new PropDict();
            prop.Add<string>("PropsName", propsName);
            prop.Add<string>("PropsContent", propsContent);

            CmsPropsItemModel model = new CmsPropsItemModel(prop);
            ConfirmContent.Add(model);
        }


        /// <summary>
        /// Adds the intent row from the application-wide intent setting. This holds even when
        /// IsFromJobPorperty is true and the request used SpotColorCorrectionIntent. Values not
        /// matched by a case fall back to the relative colorimetric label.
        /// </summary>
        private void SpotColorIntentName()
        {
            switch (AppSettings.Current.SpotColorPreferencesIntent)
            {
                case (int)CommonInfoEnum.COMM_SPOTCOLOR_CORRECTION_INTENT.PERCEPTUAL:
                    SetContent(
                        ApplicationStrings.spotColorPreferences_intent_title,
                          ComboStrings.spotColorPreferences_intent_Perceptual);
                    break;
                case (int)CommonInfoEnum.COMM_SPOTCOLOR_CORRECTION_INTENT.SATURATION:
                    SetContent(
                        ApplicationStrings.spotColorPreferences_intent_title,
                          ComboStrings.spotColorPreferences_intent_Saturated);
                    break;
                case (int)CommonInfoEnum.COMM_SPOTCOLOR_CORRECTION_INTENT.RELATIVE_COLORIMETRIC:
                    SetContent(
                        ApplicationStrings.spotColorPreferences_intent_title,
                          ComboStrings.spotColorPreferences_intent_RelativeColorimetric);
                    break;
                case (int)CommonInfoEnum.COMM_SPOTCOLOR_CORRECTION_INTENT.ABSOLUTE_COLORIMETRIC:
                    SetContent(
                        ApplicationStrings.spotColorPreferences_intent_title,
                          ComboStrings.spotColorPreferences_intent_AbsoluteColorimetric);
                    break;
                default:
                    SetContent(
                        ApplicationStrings.spotColorPreferences_intent_title,
                          ComboStrings.spotColorPreferences_intent_RelativeColorimetric);
                    break;
            }
        }


        /// <summary>
        /// Appends every detail row for one item in a fixed order: category, changed state,
        /// profile, intent, base data, Lab, CMYK, special toner, colour difference and halftone. It
        /// never clears, so callers must empty ConfirmContent first, as LoadSpotColorPropInfo does
        /// through SpotColorPropInfoClear.
        /// </summary>
        private void SetDataGrid(SpotColorListItemModel selectedItem)
        {
            SetContent(DataGridStrings.spotColor_type,
                        selectedItem.SpotColorCategory);

            // The changed-state row is left out for process colours. For a deleted private colour,
            // the delete label takes precedence over the changed flag.
            if (!selectedItem.Type.Equals((int)SpotColor.Models.SPOTCOLORTYPE.PROCESSCOLOR))
            {
                if (selectedItem.Type.Equals((int)SpotColor.Models.SPOTCOLORTYPE.PRIVATE_DELETE))
                {
                    SetContent(DataGridStrings.spotColor_changed,
                                ApplicationStrings.common_delete_btn);
                }
                else if (selectedItem.IsSpotColorChanged)
                {
                    SetContent(DataGridStrings.spotColor_changed,
                                ApplicationStrings.spotColor_changed);
                }
                else
                {
                    SetContent(DataGridStrings.spotColor_changed,
                                ApplicationStrings.spotColor_no_changed);
                }
            }

            // "CUSTOM" shows the stored profile text, and any other preference value shows the
            // standard profile label. Like the intent row, this reads the application settings
            // even when the request used job-level profile values.
            if (AppSettings.Current.PreferencesProfileValue.Equals("CUSTOM"))
            {
                SetContent(
                    ApplicationStrings.spotColorPreferences_Profile_title,
                      AppSettings.Current.PreferencesProfileText);
            }
            else
            {
                SetContent(
                    ApplicationStrings.spotColorPreferences_Profile_title,
                      ComboStrings.spotColorPreferences_spotColorCorrectionProfile_Standard);
            }

            SpotColorIntentName();

            // Only the base data label depends on BaseDataType. Both the Lab row and the CMYK row
            // below are always added.
            if (selectedItem.BaseDataType.Equals(LAB_BASE))
            {
                SetContent(ApplicationStrings.spotColor_BaseData_title,
                            DataGridStrings.spotColor_lab);
            }
            else
            {
                SetContent(ApplicationStrings.spotColor_BaseData_title,
                            ApplicationStrings.colorRes_CMYK_lbl);
            }

            // Lab values are formatted through InternationalPreference with DECIMAL_DIGITS, unlike
            // the header strings, which use the fixed ja-JP culture.
            SetContent(DataGridStrings.spotColor_lab,
                        string.Format(ApplicationStrings.spotColorManager_Lab_Value,
                            InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorLabL, DECIMAL_DIGITS, "N"),
                            InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorLabA, DECIMAL_DIGITS, "N"),
                            InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorLabB, DECIMAL_DIGITS, "N")));
            SetContent(DataGridStrings.spotColor_cmyk,
                        string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                            InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorC, DECIMAL_DIGITS, "N"),
                            InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorM, DECIMAL_DIGITS, "N"),
                            InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorY, DECIMAL_DIGITS, "N"),
                            InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorK, DECIMAL_DIGITS, "N")));

            // Special toner rows appear only when the first device entry supports special toner.
            // DeviceInfo.Items must therefore hold at least one entry here.
            if (DeviceInfo.Items[0].SpTonerSupported)
            {
                // With the option on, each branch below picks a setting title and a colour label,
                // then adds the CMYK-plus-toner row. With it off, only the off row is added.
                if (selectedItem.UseSpTonerToSpotColorValue)
                {
                    SetContent(DataGridStrings.useSpTonerToSpotColor,
                        ApplicationStrings.useSpTonerToSpotColor_on);

                    // Front toner NONE means back side only. The title is the back-side setting,
                    // and the colour follows SpTonerBackValue.
                    if (selectedItem.SpTonerFrontValue == (int)COMM_SP_TONER_TYPE.NONE)
                    {
                        // The back colour list covers gold, white and pink. Any other back value,
                        // NONE included, shows the silver label.
                        if (selectedItem.SpTonerBackValue.Equals((int)COMM_SP_TONER_TYPE.GOLD))
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerBackSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_gold));
                        }
                        else if (selectedItem.SpTonerBackValue.Equals((int)COMM_SP_TONER_TYPE.WHITE))
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerBackSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_white));
                        }
                        else if (selectedItem.SpTonerBackValue.Equals((int)COMM_SP_TONER_TYPE.PINK))
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerBackSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_pink));
                        }
                        else
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerBackSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_silver));
                        }
                        // The fifth value is the back-side toner amount, matching the back-side
                        // title.
                        SetContent(ApplicationStrings.spotColor_cmyk_SpToner,
                            string.Format(ApplicationStrings.spTonerToSpotColor_CMYK_Value,
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorCValue, DECIMAL_DIGITS, "N"),
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorMValue, DECIMAL_DIGITS, "N"),
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorYValue, DECIMAL_DIGITS, "N"),
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorKValue, DECIMAL_DIGITS, "N"),
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToBackSpotColorValue, DECIMAL_DIGITS, "N")));
                    }
                    else if (selectedItem.SpTonerBackValue != (int)COMM_SP_TONER_TYPE.NONE
                        && selectedItem.SpTonerFrontValue != (int)COMM_SP_TONER_TYPE.NONE
                        && selectedItem.AutoSelectSpecialTonerValue == (int)AutoSelectSpecialTonerValue.OFF)
                    {
                        // Both sides are set and auto-select is OFF. The title is the front/back
                        // setting, but the colour label and toner amount still follow the back
                        // value.
                        if (selectedItem.SpTonerBackValue.Equals((int)COMM_SP_TONER_TYPE.GOLD))
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerFrontBackSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_gold));
                        }
                        else if (selectedItem.SpTonerBackValue.Equals((int)COMM_SP_TONER_TYPE.WHITE))
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerFrontBackSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_white));
                        }
                        else if (selectedItem.SpTonerBackValue.Equals((int)COMM_SP_TONER_TYPE.PINK))
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerFrontBackSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_pink));
                        }
                        else
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerFrontBackSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_silver));
                        }
                        SetContent(ApplicationStrings.spotColor_cmyk_SpToner,
                            string.Format(ApplicationStrings.spTonerToSpotColor_CMYK_Value,
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorCValue, DECIMAL_DIGITS, "N"),
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorMValue, DECIMAL_DIGITS, "N"),
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorYValue, DECIMAL_DIGITS, "N"),
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorKValue, DECIMAL_DIGITS, "N"),
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToBackSpotColorValue, DECIMAL_DIGITS, "N")));
                    }
                    else if (selectedItem.SpTonerBackValue != (int)COMM_SP_TONER_TYPE.NONE
                        && selectedItem.SpTonerFrontValue != (int)COMM_SP_TONER_TYPE.NONE
                        && selectedItem.AutoSelectSpecialTonerValue == (int)AutoSelectSpecialTonerValue.ON)
                    {
                        // Both sides are set and auto-select is ON. The title is the auto-select
                        // setting, and the colour and amount are again taken from the back side.
                        if (selectedItem.SpTonerBackValue.Equals((int)COMM_SP_TONER_TYPE.GOLD))
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerAutoSelectSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_gold));
                        }
                        else if (selectedItem.SpTonerBackValue.Equals((int)COMM_SP_TONER_TYPE.WHITE))
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerAutoSelectSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_white));
                        }
                        else if (selectedItem.SpTonerBackValue.Equals((int)COMM_SP_TONER_TYPE.PINK))
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerAutoSelectSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_pink));
                        }
                        else
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerAutoSelectSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_silver));
                        }
                        SetContent(ApplicationStrings.spotColor_cmyk_SpToner,
                            string.Format(ApplicationStrings.spTonerToSpotColor_CMYK_Value,
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorCValue, DECIMAL_DIGITS, "N"),
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorMValue, DECIMAL_DIGITS, "N"),
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorYValue, DECIMAL_DIGITS, "N"),
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorKValue, DECIMAL_DIGITS, "N"),
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToBackSpotColorValue, DECIMAL_DIGITS, "N")));
                    }
                    else
                    {
                        // Reached when only the front toner is set, or when both are set and
                        // AutoSelectSpecialTonerValue is neither ON nor OFF. The colour follows
                        // SpTonerFrontValue, whose list adds clear and custom red to the back
                        // list.
                        if (selectedItem.SpTonerFrontValue.Equals((int)COMM_SP_TONER_TYPE.CLEAR))
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerFrontSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_clear));
                        }
                        else if (selectedItem.SpTonerFrontValue.Equals((int)COMM_SP_TONER_TYPE.GOLD))
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerFrontSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_gold));
                        }
                        else if (selectedItem.SpTonerFrontValue.Equals((int)COMM_SP_TONER_TYPE.WHITE))
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerFrontSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_white));
                        }
                        else if (selectedItem.SpTonerFrontValue.Equals((int)COMM_SP_TONER_TYPE.PINK))
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerFrontSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_pink));
                        }
                        else if (selectedItem.SpTonerFrontValue.Equals((int)COMM_SP_TONER_TYPE.CUSTOMRED))
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerFrontSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_customred));
                        }
                        else
                        {
                            SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(
                                                ApplicationStrings.environmentSettingView_spTonerFrontSetting_title,
                                                ApplicationStrings.jobLogSettingView_specialToner_silver));
                        }
                        // Here the fifth value is the front-side toner amount. This is the only
                        // block that uses SpTonerToFrontSpotColorValue.
                        SetContent(ApplicationStrings.spotColor_cmyk_SpToner,
                            string.Format(ApplicationStrings.spTonerToSpotColor_CMYK_Value,
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorCValue, DECIMAL_DIGITS, "N"),
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorMValue, DECIMAL_DIGITS, "N"),
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorYValue, DECIMAL_DIGITS, "N"),
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorKValue, DECIMAL_DIGITS, "N"),
                                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToFrontSpotColorValue, DECIMAL_DIGITS, "N")));
                    }
                }
                else
                {
                    SetContent(DataGridStrings.useSpTonerToSpotColor,
                        ApplicationStrings.useSpTonerToSpotColor_off);
                }
            }

            // Whether the difference row appears depends on
            // CmsCommonUtils.CheckCategoryForGetDeltaE with the item's type and category. Its text
            // is the ColorDifferances field, which stays empty until a reply sets it.
            if (CmsCommonUtils.CheckCategoryForGetDeltaE(selectedItem.Type, selectedItem.SpotColorCategory))
            {
                SetContent(ApplicationStrings.spotColor_differances_lbl, ColorDifferances);
            }


            // TintCurveName and DefaultTintCurveName must be non-null, because ToUpper is called
            // on both. A name equal to the default ignoring case, such as "curve" against "CURVE",
            // counts as no custom curve.
            string tintCurveName = selectedItem.TintCurveName;
            if (tintCurveName.ToUpper().Equals(selectedItem.DefaultTintCurveName.ToUpper()))
            {
                tintCurveName = string.Empty;
            }

            if (!string.IsNullOrEmpty(tintCurveName))
            {
                SetContent(DataGridStrings.spotColor_halftone,
                        tintCurveName);
            }
            else
            {
                // With no custom curve, the row still appears. It is empty when IsTintUsed is
                // ISNOT_TINT_USED and shows the generic halftone label otherwise.
                if (selectedItem.IsTintUsed.Equals(ISNOT_TINT_USED))
                {
                    SetContent(DataGridStrings.spotColor_halftone,
                                String.Empty);
                }
                else
                {
                    SetContent(DataGridStrings.spotColor_halftone,
                                ApplicationStrings.spotColor_Halftone_data);
                }
            }

        }

        /// <summary>
        /// Joins the title and colour as "title - colour". For example, "Front" and "Gold" give
        /// "Front - Gold".
        /// </summary>
        private string getSpTonerColor(string stFrontBack, string spTonerColor)
        {
            StringBuilder spTonerContent = new StringBuilder();
            spTonerContent.Append(stFrontBack);
            spTonerContent.Append(" - ");
            spTonerContent.Append(spTonerColor);
            return spTonerContent.ToString();
        }

        /// <summary>
        /// Asks the print server for the colour difference of the selected spot colour and then
        /// builds the detail grid. The grid rows and CMYK strings are filled only inside the server
        /// callback, so they appear after this method returns. The callback reports true only on
        /// success with a matching spot name. On NotExist it reports false once the user has
        /// answered the warning. On any other error it reports false straight away. When
        /// the reply succeeds but carries a different SpotName, completed is not invoked and the
        /// grid stays empty.
        /// </summary>
        public void getCmsSpotColorDiff(SpotColorListItemModel selectedItem,Action<bool> completed)
        {
            // SetEditProperties reloads this text from the same setting and splits it on
            // SPLIT_CHAR into profile type and name.
            string strPreferences = AppSettings.Current.PreferencesProfileText;
            char SPLIT_CHAR = '-';
            PropDict dict = SetEditProperties(ref strPreferences, SPLIT_CHAR, selectedItem);
            // Device id of the first device entry. As in SetDataGrid, DeviceInfo.Items must hold
            // at least one entry.
            dict.Add<uint>("iotId", DeviceInfo.Items[0].Id);
            // Pre-increment, so this request's id is the new counter value. A later clear or
            // request moves the counter past it.
            int requestId = ++_deltaERequestId;

            // The handler captures selectedItem, requestId and completed, so it judges the reply
            // against the item and request it was sent for, not whatever is selected when it runs.
            ResourceProxy.GetDeltaE(dict, (result, dict2) => {
                if (result == ResourceResult.OK)
                {
                    // A reply without SpotName is accepted. A reply with a SpotName is used only
                    // when it equals the selected item's Name, so a reply that belongs to a
                    // different spot colour leaves the view unchanged.
                    // A reply to an earlier request than the latest one is not used.
                    if (requestId == _deltaERequestId && (!dict2.Contains("SpotName") || selectedItem.Name.Equals(dict2.Get<string>("SpotName"))))
                    {
                        // For Type 1, the header shows the server's original colour and
                        // RectChangedColor shows the item's own changed colour. If any of the four
                        // Org keys is missing, the header keeps the empty value left by the clear.
                        if (selectedItem.Type.Equals(0x1))
                        {
                            if (dict2.Contains("SpotColorOrgC") && dict2.Contains("SpotColorOrgM") && dict2.Contains("SpotColorOrgY") && dict2.Contains("SpotColorOrgK"))
                            {
                                SpotColorCMYK = string.Format(ApplicationStrings.spotColorManager_CMYK_Value, dict2.Get<double>("SpotColorOrgC").ToString("N2", _jpCulture), dict2.Get<double>("SpotColorOrgM").ToString("N2", _jpCulture), dict2.Get<double>("SpotColorOrgY").ToString("N2", _jpCulture), dict2.Get<double>("SpotColorOrgK").ToString("N2", _jpCulture));
                            }
                            RectChangedColor = string.Format(ApplicationStrings.spotColorManager_CMYK_Value, selectedItem.SpotColorC.ToString("N2", _jpCulture), selectedItem.SpotColorM.ToString("N2", _jpCulture), selectedItem.SpotColorY.ToString("N2", _jpCulture), selectedItem.SpotColorK.ToString("N2", _jpCulture));
                        }
                        else
                        {
                            // Other types show the item's own CMYK in the header.
                            SpotColorCMYK = string.Format(ApplicationStrings.spotColorManager_CMYK_Value, selectedItem.SpotColorC.ToString("N2", _jpCulture), selectedItem.SpotColorM.ToString("N2", _jpCulture), selectedItem.SpotColorY.ToString("N2", _jpCulture), selectedItem.SpotColorK.ToString("N2", _jpCulture));
                        }
                        if (dict2.Contains("ColorDifferances"))
                        {
                            // Math.Round uses its default to-even rounding to two places, then
                            // formats with the current culture, so 3.14159 becomes "3.14". A
                            // missing key leaves the previous text in place.
                            ColorDifferances = Math.Round(dict2.Get<double>("ColorDifferances"), 2).ToString();
                        }
                        // The grid is built only now, so the difference row carries this reply's
                        // value. completed(true) follows the rows, and the return skips the
                        // failure paths.
                        SetDataGrid(selectedItem);
                        completed(true);
                        return;
                    }
                }
                else if (result == ResourceResult.RscNotExist)
                {
                    Logger.Error("CmsSpot GetDeltaE failed by Other from {0}", new object[] { result.ToString() });
                    // Any answer reports failure to the caller.
                    AsyncMessage.ShowWarningMessage(delegate (object sender, AsyncMessageNotifyEventArgs erg)
                    {
                        completed(false);
                        return;
                    }, 1, "spotColor_preference_notExist_listUpdate_warning", new object[0]);
                    return;
                }
                else
                {
                    // Any other result is logged with its name and reported as failure at once,
                    // with no message shown to the user.
                    Logger.Error("CmsSpot GetDeltaE failed by Other from {0}", new object[] { result.ToString() });
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Builds the GetDeltaE request. Spot name, category, printer, colour mode and resource set
        /// always go in. Profile and intent come from the job-level properties when
        /// IsFromJobPorperty is true, otherwise from the application settings. Colour values are
        /// sent as Lab or CMYK depending on BaseDataType.
        /// </summary>
        private PropDict SetEditProperties(ref string strPreferences, char SPLIT_CHAR, SpotColorListItemModel selectedItem)
        {
            PropDict param = new PropDict();
            // The request names the spot by SpotColorName, while the reply's SpotName is checked
            // against the item's Name.
            param.Set<string>("SpotName", selectedItem.SpotColorName);
            param.Set<string>("CategoryName", selectedItem.SpotColorCategory);
            param.Set<string>("Print", AppSettings.Current.PreferencesPrinter);
            // int.Parse throws FormatException if the stored colour mode is not an integer string.
            param.Set<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));
            strPreferences = AppSettings.Current.PreferencesProfileText;
            param.Set<string>("RsName", ResourceSetName);
            if (IsFromJobPorperty)
            {
                param.Set<string>("ProfileType", ProfileType);
                param.Set<string>("ProfileName", ProfileName);
                param.Set<int>("Intent", SpotColorCorrectionIntent);
            }
            else
            {
                // Profile text is expected in the form "type - name". Text that is empty or has no
                // SPLIT_CHAR sends an empty type and name.
                if (string.IsNullOrEmpty(strPreferences) || strPreferences.Split(SPLIT_CHAR).Length < 2)
                {
                    param.Set<string>("ProfileType", string.Empty);
                    param.Set<string>("ProfileName", string.Empty);
                }
                else
                {
                    // Only the first SPLIT_CHAR separates the parts. The name starts two
                    // characters after it, skipping the dash and one following character. Example:
                    // "ICC - My-Profile" gives type "ICC" and name "My-Profile".
                    int splitPos = strPreferences.IndexOf(SPLIT_CHAR);
                    param.Set<string>("ProfileType", strPreferences.Substring(0, splitPos).Trim());
                    param.Set<string>("ProfileName", strPreferences.Substring(splitPos + 2).Trim());
                }
                // In this branch the intent comes from the application setting and is sent
                // unchecked. Only the display row in SpotColorIntentName maps unknown values to
                // relative colorimetric.
                param.Set<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);
            }
            // Lab items send SpotSelectLAB "1" plus L, a and b. CMYK items send the four channels
            // and no SpotSelectLAB key.
            if (selectedItem.BaseDataType.Equals(LAB_BASE))
            {
                param.Set<string>("SpotSelectLAB", "1");
                param.Set<double>("SpotColorLValue", selectedItem.SpotColorLabL);
                param.Set<double>("SpotColorAValue", selectedItem.SpotColorLabA);
                param.Set<double>("SpotColorBValue", selectedItem.SpotColorLabB);
            }
            else
            {
                param.Set<double>("SpotColorCValue", selectedItem.SpotColorC);
                param.Set<double>("SpotColorMValue", selectedItem.SpotColorM);
                param.Set<double>("SpotColorYValue", selectedItem.SpotColorY);
                param.Set<double>("SpotColorKValue", selectedItem.SpotColorK);
            }
            return param;
        }

    }
}
