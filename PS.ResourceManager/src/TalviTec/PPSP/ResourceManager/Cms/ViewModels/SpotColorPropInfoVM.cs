/*
 * Fills a read-only spot color properties panel from a selected list item. It formats the item's
 * CMYK and Lab values into display strings, builds an ordered list of label and content rows for a
 * data grid, and toggles the preview visibility. LoadSpotColorPropInfo always clears the state
 * first. For CUSTOM items it then fills the grid at once; for any other type it asks
 * ResourceProxy.GetDeltaE for a color difference result and fills the grid from the reply.
 * SetEditProperties builds that request from the item and AppSettings. A request counter shared by
 * the clear and request paths lets late replies for an earlier selection be dropped, and callers
 * learn the outcome only through the completed callback.
 */
using System;
using System.Text;
using System.Windows;
using System.Collections.ObjectModel;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Login;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.ViewModels;
using TalviTec.PPSP.UI.Common;
using System.Windows.Media;
using TalviTec.PPSP.Framework.Printer;


namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// One instance serves successive selections, and each load starts from SpotColorPropInfoClear,
    /// so the grid rows and preview strings start empty for every newly selected item.
    /// </summary>
    public class SpotColorPropInfoVM : ViewModelBase
    {
        #region Const

        private const uint PROF_RELATIVE_COLORIMETRIC = 1;
        /// <summary>
        /// SetEditProperties uses this value as a minimum part count, not as an intent: the profile
        /// text must split on the separator into at least two parts before it is read as a type and
        /// a name.
        /// </summary>
        private const uint PROF_SATURATION            = 2;
        private const int USE_SP_TONER_TO_SPOT_COLOR_TRUE   = 1;

        /// <summary>
        /// BaseDataType value that marks an item whose base data is Lab; any other value is treated
        /// as CMYK, both in the grid's base data row and in the request parameters.
        /// </summary>
        private const int LAB_BASE      = 0;
        /// <summary>
        /// IsTintUsed value meaning no tint is used; when there is no custom tint curve name, it
        /// leaves the halftone row content empty instead of showing the halftone data text.
        /// </summary>
        private const int ISNOT_TINT_USED = 0;

        #endregion

        #region Field

        /// <summary>
        /// Digit count passed to every InternationalPreference.ConvertNumFormat call in this class,
        /// for CMYK, Lab and special toner values alike.
        /// </summary>
        private uint DECIMAL_DIGITS            = 2;
        /// <summary>
        /// Holds the color difference text from the latest successful GetDeltaE reply that
        /// contained the value; SpotColorPropInfoClear does not reset it, and SetDataGrid adds it
        /// to the grid only when CheckCategoryForGetDeltaE accepts the item.
        /// </summary>
        private string ColorDifferances        = string.Empty;

        /// <summary>
        /// Fixed at 50 and exposed only through the read-only TextHeight property; nothing in this
        /// class changes it.
        /// </summary>
        private int _textHeight                = 50;
        private string _name                   = string.Empty;
        private string _comment                = string.Empty;
        private string _spotColorCMYK          = string.Empty;
        /// <summary>
        /// CMYK text for the changed preview, set only for CUSTOM_CHANGED items from the item's own
        /// current values; in that case SpotColorCMYK shows the original values taken from the
        /// reply instead.
        /// </summary>
        private string _rectChangedColor       = string.Empty;

        private Visibility _previewVisibility  = Visibility.Collapsed;
        private Visibility _previewChangedVisibility  = Visibility.Collapsed;
        private Visibility _isICCDeviceLinkProfileVisible = Visibility.Collapsed;

        private string _type                   = string.Empty;

        /// <summary>
        /// Generation counter, advanced by each clear and by each GetDeltaE request. For example, a
        /// request is sent with id 3 and the user picks another item: the clear makes the counter 4
        /// and the new request makes it 5, so the reply for 3 no longer matches and is ignored.
        /// </summary>
        private int _diffRequestId             = 0;

        /// <summary>
        /// Rows shown in the grid, in the order SetContent appends them; SpotColorPropInfoClear
        /// empties this instance in place rather than replacing it, so a view bound to it keeps the
        /// same collection.
        /// </summary>
        private ObservableCollection<CmsPropsItemModel> _confirmContent = new ObservableCollection<CmsPropsItemModel>();

        #endregion

        #region Constructors and destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SpotColorPropInfoVM()
        {
        }

        #endregion

        #region Property

        /// <summary>
        /// TextHeight of plain text box.
        /// </summary>
        public int TextHeight
        {
            get { return _textHeight; }
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Comment
        /// </summary>
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
                OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// SpotColorCMYK
        /// </summary>
        public string SpotColorCMYK
        {
            get
            {
                return _spotColorCMYK;
            }
            set
            {
                _spotColorCMYK  = value;
                OnPropertyChanged("SpotColorCMYK");
            }
        }

        /// <summary>
        /// RectChangedColor
        /// </summary>
        public string RectChangedColor
        {
            get
            {
                return _rectChangedColor;
            }
            set
            {
                _rectChangedColor = value;
                OnPropertyChanged("RectChangedColor");
            }
        }

        /// <summary>
        /// Comment Visibility
        /// </summary>
        public Visibility CommentVisibility
        {
            // Always Collapsed; SpotColorPropInfoClear still raises PropertyChanged for it, so
            // bound views re-read the value.
            get { return Visibility.Collapsed; }
        }

        /// <summary>
        /// Color Visibility
        /// </summary>
        public Visibility ColorVisibility
        {
            // Always Visible; SpotColorPropInfoClear announces it again together with
            // CommentVisibility.
            get { return Visibility.Visible; }
        }

        /// <summary>
        /// PreviewVisibility
        /// </summary>
        public Visibility PreviewVisibility
        {
            get
            {
                return _previewVisibility;
            }
            set
            {
                _previewVisibility = value;
                OnPropertyChanged("PreviewVisibility");
            }
        }

        /// <summary>
        /// PreviewChangedVisibility
        /// </summary>
        public Visibility PreviewChangedVisibility
        {
            get
            {
                return _previewChangedVisibility;
            }
            set
            {
                _previewChangedVisibility = value;
                OnPropertyChanged("PreviewChangedVisibility");
            }
        }

        /// <summary>
        /// ProfileInformationVisibility
        /// </summary>
        public Visibility IsICCDeviceLinkProfileVisible
        {
            get
            {
                return _isICCDeviceLinkProfileVisible;
            }
            set
            {
                _isICCDeviceLinkProfileVisible = value;
                OnPropertyChanged("IsICCDeviceLinkProfileVisible");
            }

        }

        /// <summary>
        /// Type
        /// </summary>
        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                // Unlike the other settable properties here, assigning Type raises no
                // PropertyChanged, and nothing in this class reads or writes it.
                _type = value;
            }
        }

        /// <summary>
        /// ConfirmContent
        /// </summary>
        public ObservableCollection<CmsPropsItemModel> ConfirmContent
        {
            get { return _confirmContent;}
            set
            {
                // Replacing the collection notifies the view; later SetContent calls append to
                // whichever instance is current at that time.
                _confirmContent = value;
                OnPropertyChanged("ConfirmContent");
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// SpotColor load properties information.
        /// </summary>
        public void LoadSpotColorPropInfo(ItemModel selectedItem, Action<bool> completed)
        {
            // Clearing first also advances _diffRequestId, so any GetDeltaE reply still pending
            // for the previous item is ignored when it arrives.
            SpotColorPropInfoClear();
            // This is a direct cast: an item that is not a SpotColorListItemModel throws
            // InvalidCastException here, after the clear has run and before any callback is
            // called.
            TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models.SpotColorListItemModel tempSpotColorItem = (TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models.SpotColorListItemModel)selectedItem;

                this.Name    = tempSpotColorItem.Name;

                // CUSTOM items need no server round trip: the preview shows the item's CMYK
                // values, the grid is filled synchronously, and completed(true) is called before
                // this method returns.
                if(tempSpotColorItem.Type.Equals((int)SpotColorType.CUSTOM))
                {
                    PreviewVisibility = Visibility.Visible;
                    PreviewChangedVisibility = Visibility.Collapsed;
                    this.SpotColorCMYK = string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                        InternationalPreference.Current.ConvertNumFormat(tempSpotColorItem.SpotColorC, DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(tempSpotColorItem.SpotColorM, DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(tempSpotColorItem.SpotColorY, DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(tempSpotColorItem.SpotColorK, DECIMAL_DIGITS));

                    SetDataGrid(tempSpotColorItem);
                    completed(true);
                    return;
                }
                else
                {
                    // For every other type the preview is shown at once, but its CMYK text and the
                    // grid stay empty until the GetDeltaE reply arrives; the changed preview is
                    // shown only for CUSTOM_CHANGED.
                    PreviewVisibility        = Visibility.Visible;
                    if(tempSpotColorItem.Type.Equals((int)SpotColorType.CUSTOM_CHANGED))
                    {
                        PreviewChangedVisibility = Visibility.Visible;
                    }
                    else
                    {
                        PreviewChangedVisibility = Visibility.Collapsed;
                    }
                    // The callback result is passed straight through to completed; on success
                    // getCmsSpotColorDiff has already filled the grid.
                    getCmsSpotColorDiff(tempSpotColorItem, delegate(bool result)
                    {
                        if(result)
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
        /// Clear the spotcolor properties window.
        /// </summary>
        public void SpotColorPropInfoClear()
        {
            this.Name                  = string.Empty;
            this.SpotColorCMYK         = string.Empty;
            this.RectChangedColor      = string.Empty;
            this.PreviewVisibility     = Visibility.Collapsed;
            this.PreviewChangedVisibility = Visibility.Collapsed;

            ConfirmContent.Clear();
            // Advancing the counter here makes any in-flight GetDeltaE reply stale, even when no
            // new request follows.
            _diffRequestId++;

            OnPropertyChanged("CommentVisibility");
            OnPropertyChanged("ColorVisibility");
        }

        /// <summary>
        /// Set a row of content to DataGrid
        /// </summary>
        /// <param name="propsName"></param>
        /// <param name="propsContent"></param>
        private void SetContent(string propsName, string propsContent)
        {
            // Each row is a PropDict with the keys PropsName and PropsContent, wrapped in a
            // CmsPropsItemModel. Rows appear in call order and are never merged, so two
            // SetDataGrid calls without a clear in between would list each row twice.
            PropDict dictContent = new PropDict();
            dictContent.Add<string>("PropsName", propsName);
            dictContent.Add<string>("PropsContent", propsContent);
            CmsPropsItemModel cmsItem = new CmsPropsItemModel(dictContent);
            ConfirmContent.Add(cmsItem);
        }

        /// <summary>
        /// Get render Intent.
        /// </summary>
        private void SpotColorIntentName()
        {
            // Adds one intent row from the saved intent setting; a value that matches none of the
            // four presets is shown with the relative colorimetric label, the same label the
            // RELATIVE_COLORIMETRIC case uses.
            switch (AppSettings.Current.SpotColorPreferencesIntent)
            {
                case (int)PresetIntent.PERCEPTUAL:
                    SetContent(ApplicationStrings.spotColorPreferences_intent_title, ComboStrings.spotColorPreferences_intent_Perceptual);
                    break;

                case (int)PresetIntent.SATURATION:
                    SetContent(ApplicationStrings.spotColorPreferences_intent_title, ComboStrings.spotColorPreferences_intent_Saturated);
                    break;

                case (int)PresetIntent.RELATIVE_COLORIMETRIC:
                    SetContent(ApplicationStrings.spotColorPreferences_intent_title, ComboStrings.spotColorPreferences_intent_RelativeColorimetric);
                    break;

                case (int)PresetIntent.ABSOLUTE_COLORIMETRIC:
                    SetContent(ApplicationStrings.spotColorPreferences_intent_title, ComboStrings.spotColorPreferences_intent_AbsoluteColorimetric);
                    break;

                default:
                    SetContent(ApplicationStrings.spotColorPreferences_intent_title, ComboStrings.spotColorPreferences_intent_RelativeColorimetric);
                    break;
            }
            
        }

        /// <summary>
        /// Set content to DataGrid
        /// </summary>
        /// <param name="selectedItem"></param>
        private void SetDataGrid(SpotColorListItemModel selectedItem)
        {
            // Row order here is the display order: type, changed state, profile, intent, base
            // data, Lab, CMYK, special toner rows, color difference (only when accepted) and
            // halftone.
            SetContent(DataGridStrings.spotColor_type, selectedItem.SpotColorCategory);

            // The changed row is skipped for CUSTOM items. CUSTOM_DELETED shows the delete label,
            // and any other type shows changed or not changed according to IsSpotColorChanged.
            if (!selectedItem.Type.Equals((int)SpotColorType.CUSTOM))
            {
                if (selectedItem.Type.Equals((int)SpotColorType.CUSTOM_DELETED))
                {
                    SetContent(DataGridStrings.spotColor_changed, ApplicationStrings.common_delete_btn);
                }
                else
                {
                    if (selectedItem.IsSpotColorChanged)
                    {
                        SetContent(DataGridStrings.spotColor_changed, ApplicationStrings.spotColor_changed);
                    }
                    else
                    {
                        SetContent(DataGridStrings.spotColor_changed, ApplicationStrings.spotColor_no_changed);
                    }
                }
            }
            
            // Only the exact, case-sensitive value CUSTOM shows the saved profile text; any other
            // value shows the standard correction profile label.
            if (AppSettings.Current.PreferencesProfileValue.Equals("CUSTOM"))
            {
                SetContent(ApplicationStrings.spotColorPreferences_Profile_title, AppSettings.Current.PreferencesProfileText);
            }
            else
            {
                SetContent(ApplicationStrings.spotColorPreferences_Profile_title, ComboStrings.spotColorPreferences_spotColorCorrectionProfile_Standard);
            }

            SpotColorIntentName();

            // Only the base data row depends on BaseDataType; the Lab and CMYK rows below are
            // added for every item.
            if (selectedItem.BaseDataType.Equals(LAB_BASE))
            {
                SetContent(ApplicationStrings.spotColor_BaseData_title, DataGridStrings.spotColor_lab);
            }
            else
            {
                SetContent(ApplicationStrings.spotColor_BaseData_title, ApplicationStrings.colorRes_CMYK_lbl);
            }

            //Options
            SetContent(DataGridStrings.spotColor_lab, string.Format(ApplicationStrings.spotColorManager_Lab_Value,
                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorLabL, DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorLabA, DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorLabB, DECIMAL_DIGITS)));

            SetContent(DataGridStrings.spotColor_cmyk, string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                    InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorC, DECIMAL_DIGITS),
                    InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorM, DECIMAL_DIGITS),
                    InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorY, DECIMAL_DIGITS),
                    InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorK, DECIMAL_DIGITS)));

            // There are three cases. If the front value is NONE, the rows use the back title and
            // the back amount. If both front and back are set, they use the front-back title,
            // still take the color label from the back value, and show the back amount. If the
            // front is set and the back is NONE, they use the front title, the front value and the
            // front amount.
            if (selectedItem.UseSpTonerToSpotColorValue)
            {
                SetContent(DataGridStrings.useSpTonerToSpotColor, ApplicationStrings.useSpTonerToSpotColor_on);
                if (selectedItem.SpTonerFrontValue == (int)SPECIAL_TONER_COLOR.SPECIAL_TONER_COLOR_NONE)
                {
                    // The back value picks the label: LIGHT_BLUE selects the gold string,
                    // LIGHT_PURPLE the silver string, and every other value the white string.
                    if (selectedItem.SpTonerBackValue.Equals((int)FrontBackSpTonerColor.SpTonerColor.LIGHT_BLUE))
                    {
                        SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(ApplicationStrings.environmentSettingView_spTonerBackSetting_title, ApplicationStrings.jobLogSettingView_specialToner_gold));
                    }
                    else if (selectedItem.SpTonerBackValue.Equals((int)FrontBackSpTonerColor.SpTonerColor.LIGHT_PURPLE))
                    {
                        SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(ApplicationStrings.environmentSettingView_spTonerBackSetting_title, ApplicationStrings.jobLogSettingView_specialToner_silver));
                    }
                    else
                    {
                        SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(ApplicationStrings.environmentSettingView_spTonerBackSetting_title, ApplicationStrings.jobLogSettingView_specialToner_white));
                    }

                    SetContent(ApplicationStrings.spotColor_cmyk_SpToner, string.Format(ApplicationStrings.spTonerToSpotColor_CMYK_Value,
                        InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorCValue, DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorMValue, DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorYValue, DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorKValue, DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToBackSpotColorValue, DECIMAL_DIGITS)));
                }
                else if (selectedItem.SpTonerBackValue != (int)SPECIAL_TONER_COLOR.SPECIAL_TONER_COLOR_NONE)
                {
                    if (selectedItem.SpTonerBackValue.Equals((int)FrontBackSpTonerColor.SpTonerColor.LIGHT_BLUE))
                    {
                        SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(ApplicationStrings.environmentSettingView_spTonerFrontBackSetting_title, ApplicationStrings.jobLogSettingView_specialToner_gold));
                    }
                    else if (selectedItem.SpTonerBackValue.Equals((int)FrontBackSpTonerColor.SpTonerColor.LIGHT_PURPLE))
                    {
                        SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(ApplicationStrings.environmentSettingView_spTonerFrontBackSetting_title, ApplicationStrings.jobLogSettingView_specialToner_silver));
                    }
                    else
                    {
                        SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(ApplicationStrings.environmentSettingView_spTonerFrontBackSetting_title, ApplicationStrings.jobLogSettingView_specialToner_white));
                    }

                    SetContent(ApplicationStrings.spotColor_cmyk_SpToner, string.Format(ApplicationStrings.spTonerToSpotColor_CMYK_Value,
                        InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorCValue, DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorMValue, DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorYValue, DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorKValue, DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToBackSpotColorValue, DECIMAL_DIGITS)));
                }
                else
                {
                    // Only the front-only case has a CLEAR label; apart from that, the mapping
                    // matches the back-value cases above.
                    if (selectedItem.SpTonerFrontValue.Equals((int)FrontBackSpTonerColor.SpTonerColor.CLEAR))
                    {
                        SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(ApplicationStrings.environmentSettingView_spTonerFrontSetting_title, ApplicationStrings.jobLogSettingView_specialToner_clear));
                    }
                    else if (selectedItem.SpTonerFrontValue.Equals((int)FrontBackSpTonerColor.SpTonerColor.LIGHT_BLUE))
                    {
                        SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(ApplicationStrings.environmentSettingView_spTonerFrontSetting_title, ApplicationStrings.jobLogSettingView_specialToner_gold));
                    }
                    else if (selectedItem.SpTonerFrontValue.Equals((int)FrontBackSpTonerColor.SpTonerColor.LIGHT_PURPLE))
                    {
                        SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(ApplicationStrings.environmentSettingView_spTonerFrontSetting_title, ApplicationStrings.jobLogSettingView_specialToner_silver));
                    }
                    else
                    {
                        SetContent(ApplicationStrings.spTonerEdit_lbl, getSpTonerColor(ApplicationStrings.environmentSettingView_spTonerFrontSetting_title, ApplicationStrings.jobLogSettingView_specialToner_white));
                    }
                    // This row ends with the front amount, where the two cases above end with the
                    // back amount.
                    SetContent(ApplicationStrings.spotColor_cmyk_SpToner, string.Format(ApplicationStrings.spTonerToSpotColor_CMYK_Value,
                        InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorCValue, DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorMValue, DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorYValue, DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToSpotColorKValue, DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(selectedItem.SpTonerToFrontSpotColorValue, DECIMAL_DIGITS)));
                }
            }
            else
            {
                // With special toner off, a single row records that, and no toner color or amount
                // rows follow.
                SetContent(DataGridStrings.useSpTonerToSpotColor, ApplicationStrings.useSpTonerToSpotColor_off);
            }

            // The color difference row depends on CheckCategoryForGetDeltaE, which is given the
            // item's type and category.
            if (CmsCommonUtils.CheckCategoryForGetDeltaE(selectedItem.Type, selectedItem.SpotColorCategory))
            {
                SetContent(ApplicationStrings.spotColor_differances_lbl, this.ColorDifferances);
            }

            // A tint curve whose name equals the default name ignoring case, for example Standard
            // and STANDARD, counts as no custom curve and is blanked before the halftone row is
            // chosen.
            string tintCurveName = selectedItem.TintCurveName;
            if (tintCurveName.ToUpper().Equals(selectedItem.DefaultTintCurveName.ToUpper()))
            {
                tintCurveName = string.Empty;
            }

            // A custom curve name is shown as it is; without one, IsTintUsed decides between an
            // empty cell and the generic halftone data text.
            if (!String.IsNullOrEmpty(tintCurveName))
            {
                SetContent(DataGridStrings.spotColor_halftone, tintCurveName);
            }
            else
            {
                if (selectedItem.IsTintUsed.Equals(ISNOT_TINT_USED))
                {
                    SetContent(DataGridStrings.spotColor_halftone, string.Empty);
                }
                else
                {
                    SetContent(DataGridStrings.spotColor_halftone, ApplicationStrings.spotColor_Halftone_data);
                }
            }
        }

        /// <summary>
        /// Get content of special toner.
        /// </summary>
        /// <returns></returns>
        private string getSpTonerColor(string stFrontBack, string spTonerColor)
        {
            // Joins the side title and the color label with a spaced hyphen; for example, A and B
            // give "A - B".
            StringBuilder spTonerBuilder = new StringBuilder();
            spTonerBuilder.Append(stFrontBack);
            spTonerBuilder.Append(" - ");
            spTonerBuilder.Append(spTonerColor);

            return spTonerBuilder.ToString();
        }

        /// <summary>
        /// Get CMS spot color difference.
        /// </summary>
        /// <returns></returns>
        public void getCmsSpotColorDiff(SpotColorListItemModel selectedItem, Action<bool> completed)
        {
            // strPreferences and SPLIT_CHAR are passed into SetEditProperties, which reloads
            // strPreferences from the same setting before splitting it on the hyphen.
            string strPreferences = AppSettings.Current.PreferencesProfileText;
            char SPLIT_CHAR       = '-';
            PropDict resParams = SetEditProperties(ref strPreferences, SPLIT_CHAR, selectedItem);
            // The device id comes from the first entry of DeviceInfo.Items and is sent as iotId
            // along with the other request parameters.
            resParams.Add<uint>("iotId", TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id);
            // The id is captured before the asynchronous call so the callback can compare it with
            // the counter once the reply arrives.
            int requestId = ++_diffRequestId;
            ResourceProxy.GetDeltaE(resParams, delegate(PrintService.ResourceResult result, PropDict dict)
            {
                if (CallResult.Success == result)
                {
                    // A stale reply still reports success to its own caller, but it leaves the
                    // fields and the grid untouched, because they now belong to a newer selection.
                    if (requestId != _diffRequestId)
                    {
                        completed(true);
                        return;
                    }
                    // If the spot color has already been deleted.
                    if (dict.Contains("SpotName") && !selectedItem.Name.Equals(dict.Get<string>("SpotName")))
                    {
                        //do not do any in UI.
                    }
                    else
                    {
                        // For CUSTOM_CHANGED, the main preview shows the original CMYK from the
                        // reply, but only when all four Org keys are present, and the changed
                        // preview shows the item's current values; for any other type, the main
                        // preview shows the item's values.
                        if( selectedItem.Type.Equals((int)CmsCommonUtils.SpotColorType.CUSTOM_CHANGED))
                        {
                            if (dict.Contains("SpotColorOrgC") && dict.Contains("SpotColorOrgM") && dict.Contains("SpotColorOrgY") && dict.Contains("SpotColorOrgK"))
                            {
                                SpotColorCMYK = string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                                    InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorOrgC"), DECIMAL_DIGITS),
                                    InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorOrgM"), DECIMAL_DIGITS),
                                    InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorOrgY"), DECIMAL_DIGITS),
                                    InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorOrgK"), DECIMAL_DIGITS));
                            }

                            RectChangedColor = string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                                   InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorC, DECIMAL_DIGITS),
                                   InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorM, DECIMAL_DIGITS),
                                   InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorY, DECIMAL_DIGITS),
                                   InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorK, DECIMAL_DIGITS));
                        
                        }
                        else
                        {
                            SpotColorCMYK = string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                                    InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorC, DECIMAL_DIGITS),
                                    InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorM, DECIMAL_DIGITS),
                                    InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorY, DECIMAL_DIGITS),
                                    InternationalPreference.Current.ConvertNumFormat(selectedItem.SpotColorK, DECIMAL_DIGITS));
                        }


                        // The difference is rounded to two decimals with Math.Round's default
                        // midpoint-to-even rule and turned into text with the current culture; for
                        // example, 3.14159 becomes 3.14 and 2.125 becomes 2.12.
                        if (dict.Contains("ColorDifferances"))
                        {
                            this.ColorDifferances   = (Math.Round(dict.Get<double>("ColorDifferances"), 2)).ToString();
                        }
                        // The grid is filled only after ColorDifferances is updated, because
                        // SetDataGrid reads that field for the color difference row.
                        SetDataGrid(selectedItem);
                        completed(true);
                        return;
                    }
                }
                else if (TalviTec.PPSP.PrintService.ResourceResult.NotFoundRequest == result)
                {
                    // Not-found replies are logged with the same message text as other failures,
                    // and then an OK-style warning is shown.
                    TalviTec.PPSP.Foundation.Logger.Error("CmsSpot GetDeltaE failed by Other from {0}", result);
                    // completed(false) is called once the user answers the warning.
                    AsyncMessage.ShowWarningMessage(delegate(Object sender, AsyncMessageNotifyEventArgs erg)
                    {
                        completed(false);
                    }, (uint)AsyncMessageBoxStyle.OKStyle, "spotColor_preference_notExist_listUpdate_warning");
                    return;
                }
                else
                {
                    // Any other result is logged and reported as failure at once, with no message
                    // shown to the user.
                    TalviTec.PPSP.Foundation.Logger.Error("CmsSpot GetDeltaE failed by Other from {0}", result);
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Set the properties for dialogue display.
        /// </summary>
        /// <returns></returns>
        private PropDict SetEditProperties(ref string strPreferences, char SPLIT_CHAR, SpotColorListItemModel selectedItem)
        {
            // The keys set here form the GetDeltaE request; the caller adds iotId afterwards.
            PropDict resParams = new PropDict();
            resParams.Set<string>("SpotName", selectedItem.SpotColorName);

            resParams.Set<string>("CategoryName", selectedItem.SpotColorCategory);
            resParams.Set<string>("Print", AppSettings.Current.PreferencesPrinter);
            // int.Parse throws if the saved color mode is not an integer string, so no request is
            // sent in that case.
            resParams.Set<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

            strPreferences = AppSettings.Current.PreferencesProfileText;
            // Empty text, or text without the separator, sends an empty profile type and name;
            // PROF_SATURATION (2) serves here as the minimum number of split parts.
            if (string.IsNullOrEmpty(strPreferences) || strPreferences.Split(SPLIT_CHAR).Length < PROF_SATURATION)
            {
                resParams.Set<string>("ProfileType", string.Empty);
                resParams.Set<string>("ProfileName", string.Empty);
 
            }
            else
            {
                // Only the first hyphen splits the text. The type is the trimmed text before it,
                // and the name starts two characters after it, skipping the hyphen and the next
                // character. For example, "ICC - My-Prof" gives index 4, type ICC and name
                // My-Prof.
                int index = strPreferences.IndexOf(SPLIT_CHAR);
                resParams.Set<string>("ProfileType", strPreferences.Substring(0, index).Trim());
                resParams.Set<string>("ProfileName", strPreferences.Substring(index + 2).Trim());

            }

            resParams.Set<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);

            // Lab items send SpotSelectLAB with the LAB color space code plus the L, a and b
            // values; CMYK items send only the four CMYK values and no SpotSelectLAB key.
            if (selectedItem.BaseDataType.Equals(LAB_BASE))
            {
                resParams.Set<string>("SpotSelectLAB", ((int)SPECIFY_COLOR_SPACE.LAB).ToString());
                resParams.Set<double>("SpotColorLValue", selectedItem.SpotColorLabL);
                resParams.Set<double>("SpotColorAValue", selectedItem.SpotColorLabA);
                resParams.Set<double>("SpotColorBValue", selectedItem.SpotColorLabB);
            }
            else
            {
                resParams.Set<double>("SpotColorCValue", selectedItem.SpotColorC);
                resParams.Set<double>("SpotColorMValue", selectedItem.SpotColorM);
                resParams.Set<double>("SpotColorYValue", selectedItem.SpotColorY);
                resParams.Set<double>("SpotColorKValue", selectedItem.SpotColorK);
            }

            return resParams;

        }

        #endregion //method
    }
}
