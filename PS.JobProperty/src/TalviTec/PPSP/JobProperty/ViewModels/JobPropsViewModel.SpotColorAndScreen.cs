using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Commands;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.DialogService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Platform;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services.Model;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using TalviTec.PPSP.JobProperty.Models;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// Implementation of ViewModel for the Job properties dialog.
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {

        public ToolTip ImageTonerCurveNameToolTip
        {
            get
            {
                // The tooltip is built on first read and cached, so every later read returns the
                // same instance with its binding. The binding has no explicit source and resolves
                // against the tooltip's DataContext.
                if (_imageTonerCurveNameToolTip == null)
                {
                    _imageTonerCurveNameToolTip = new ToolTip();
                    var b = new Binding("ImageTonerCurveName")
                    {
                        Mode = BindingMode.OneWay
                    };
                    _imageTonerCurveNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return _imageTonerCurveNameToolTip;
            }
        }

        /// <summary>
        /// Gets the ColorPhotoDensityToolTip property value.
        /// </summary>
        /// <value>The ColorPhotoDensityToolTip property value.</value>
        public string ColorPhotoDensityToolTip
        {
            get
            {
                // Shows the edit label when the logged-on user holds the ResourceOpe authority and
                // the refer label otherwise. The same test is repeated in the other tooltip
                // strings below, so they must change together.
                return SystemState.LogonState.AddAuthorities.Contains("ResourceOpe") ? ApplicationStrings.common_edit_btn : ApplicationStrings.common_refer_btn;
            }
        }

        /// <summary>
        /// Gets the ColorImageSettingToText property value.
        /// </summary>
        /// <value>The ColorImageSettingToText property value.</value>
        /// <path>F1_JobProperties_Image_ColorImageSettingToText/ColorImageSettingToText</path>
        public bool ColorImageSettingToText
        {
            get { return Model.ColorImageSettingToText; }
            set { Model.ColorImageSettingToText = value; }
        }
        /// <summary>
        /// Gets or sets the ColorImageSettingToTextUI property value.
        /// </summary>
        /// <value>The ColorImageSettingToTextUI property value.</value>
        /// <path>F1_JobProperties_Image_ColorImageSettingToText/ColorImageSettingToText</path>
        public bool ColorImageSettingToTextUI
        {
            get { return Model.ColorImageSettingToTextUI; }
            set { Model.ColorImageSettingToTextUI = value; }
        }

        /// <summary>
        /// Gets the TextFontUserAdjust property value.
        /// </summary>
        /// <value>The TextFontUserAdjust property value.</value>
        /// <path>F1_JobProperties_Image_TextFontPreparedEntry/TextUserAdjust</path>
        [DependentProperty("IsColorTextUnitEnabled")]
        [DependentProperty("ColorImageSettingToText")]
        [DependentProperty("TextUserAdjust")]
        public bool TextFontUserAdjust
        {
            get
            {
                // True only when the colour text unit is enabled, ColorImageSettingToText is false
                // and TextUserAdjust is true. With ColorImageSettingToText set, user adjustment
                // never applies.
                if (!IsColorTextUnitEnabled)
                    return false;

                //文字をユーザー調整にする
                if (!ColorImageSettingToText && Model.TextUserAdjust)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Gets the IsTextFontUserAdjustEnabled property value.
        /// </summary>
        /// <value>The IsTextFontUserAdjustEnabled property value.</value>
        /// <path>F1_JobProperties_Image_TextFontPreparedEntry/TextUserAdjust</path>
        [DependentProperty("IsUserAdjustUnitEnabled")]
        [DependentProperty("ColorImageSettingToTextUI")]
        [DependentProperty("TextUserAdjust")]
        public bool IsTextFontUserAdjustEnabled
        {
            get
            {
                if (!IsUserAdjustUnitEnabled)
                    return false;

                // This reads ColorImageSettingToTextUI without negation, while TextFontUserAdjust
                // negates ColorImageSettingToText. The two flags are used with opposite polarity.
                if (ColorImageSettingToTextUI && Model.TextUserAdjust)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Gets the TextUserAdjust property value.
        /// </summary>
        /// <value>The TextUserAdjust property value.</value>
        /// <path>F1_JobProperties_Image_ColorTextUser/TextUserAdjust</path>
        public bool TextUserAdjust
        {
            get { return Model.TextUserAdjust; }
            set { Model.TextUserAdjust = value; }
        }
        /// <summary>
        /// Gets the TextUserAdjust Enabled property value.
        /// [ColorImageSettingToText := false]
        /// </summary>
        /// <value>The TextUserAdjust property value.</value>
        /// <path>F1_JobProperties_Image_ColorTextUser/TextUserAdjust</path>
        [DependentProperty("IsColorTextUnitEnabled")]
        [DependentProperty("ColorImageSettingToText")]
        public bool UserEnabled
        {
            get
            {
                // Enabled only while ColorImageSettingToText is false, matching the condition in
                // TextFontUserAdjust.
                if (!IsColorTextUnitEnabled)
                    return false;

                return !ColorImageSettingToText;
            }
        }
        /// <summary>
        /// Gets the TextUserAdjust Enabled property value.
        /// [ColorImageSettingToTextUI := true]
        /// </summary>
        /// <value>The TextUserAdjust property value.</value>
        /// <path>F1_JobProperties_Image_ColorTextUser/TextUserAdjust</path>
        [DependentProperty("IsUserAdjustUnitEnabled")]
        [DependentProperty("ColorImageSettingToTextUI")]
        public bool IsTextUserEnabled
        {
            get
            {
                // Enabled while the UI flag is true, the opposite polarity from UserEnabled.
                if (!IsUserAdjustUnitEnabled)
                    return false;

                return ColorImageSettingToTextUI;
            }
        }

        /// <summary>
        /// Gets the TextFontTonerCurve property value.
        /// </summary>
        /// <value>The TextFontTonerCurve property value.</value>
        /// <path>F1_JobProperties_Image_TextTonerCurve/TextTonerCurve</path>
        [DependentProperty("IsColorTextUnitEnabled")]
        [DependentProperty("ColorImageSettingToText")]
        [DependentProperty("TextTonerCurve")]
        public bool TextFontTonerCurve
        {
            get
            {
                // Same gating as TextFontUserAdjust, applied to the toner curve flag. Both can be
                // true at once if both model flags are set.
                if (!IsColorTextUnitEnabled)
                    return false;

                //文字をトナーカーブ調整にする
                if (!ColorImageSettingToText && Model.TextTonerCurve)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Gets the TextTonerCurve property value.
        /// </summary>
        /// <value>The TextTonerCurve property value.</value>
        /// <path>F1_JobProperties_Image_ColorTextTonerCurve/TextTonerCurve</path>
        public bool TextTonerCurve
        {
            get { return Model.TextTonerCurve; }
            set { Model.TextTonerCurve = value; }
        }

        /// <summary>
        /// Gets the TextUserAdjustName property value.
        /// </summary>
        /// <value>The TextUserAdjustName property value.</value>
        /// <path>F1_JobProperties_Image_ColorTextUser/_</path>
        public string TextUserAdjustName
        {
            get { return Model.TextUserAdjustName; }
            set { Model.TextUserAdjustName = value; }
        }
        /// <summary>
        /// Gets the TextUserAdjustNameToolTip ToolTip content.
        /// </summary>
        /// <value>The TextUserAdjustNameToolTip ToolTip content.</value>
        /// <path>F1_JobProperties_Image_ColorTextUser/TextUserAdjustName</path>
        public ToolTip TextUserAdjustNameToolTip
        {
            get
            {
                // Lazily built and cached like ImageTonerCurveNameToolTip. OneWay means the
                // tooltip only displays the name and never writes it back.
                if (_textUserAdjustNameToolTip == null)
                {
                    _textUserAdjustNameToolTip = new ToolTip();
                    var b = new Binding("TextUserAdjustName")
                    {
                        Mode = BindingMode.OneWay
                    };

                    _textUserAdjustNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return _textUserAdjustNameToolTip;

            }
        }
        /// <summary>
        /// Gets the ColorTextUserToolTip property value.
        /// </summary>
        /// <value>The ColorTextUserToolTip property value.</value>
        public string ColorTextUserToolTip
        {
            get
            {
                // Same authority test as ColorPhotoDensityToolTip.
                return SystemState.LogonState.AddAuthorities.Contains("ResourceOpe") ? ApplicationStrings.common_edit_btn : ApplicationStrings.common_refer_btn;
            }
        }
        /// <summary>
        /// Gets the TextUserAdjustToolTip property value.
        /// </summary>
        /// <value>The TextUserAdjustToolTip property value.</value>
        /// <path>F1_JobProperties_Image_ColorTextUser/_</path>
        public string TextUserAdjustToolTip
        {
            get
            {
                // Same authority test as ColorPhotoDensityToolTip.
                return SystemState.LogonState.AddAuthorities.Contains("ResourceOpe") ? ApplicationStrings.common_edit_btn : ApplicationStrings.common_refer_btn;
            }
        }

        /// <summary>
        /// Gets the TextTonerCurveName property value.
        /// </summary>
        /// <value>The TextTonerCurveName property value.</value>
        public string TextTonerCurveName
        {
            get { return Model.TextTonerCurveName; }
            set { Model.TextTonerCurveName = value; }
        }
        /// <summary>
        /// Gets the TextTonerCurveNameToolTip ToolTip content.
        /// </summary>
        /// <value>The TextTonerCurveNameToolTip ToolTip content.</value>
        public ToolTip TextTonerCurveNameToolTip
        {
            get
            {
                // Lazily built and cached, bound OneWay to TextTonerCurveName.
                if (_textTonerCurveNameToolTip == null)
                {
                    _textTonerCurveNameToolTip = new ToolTip();
                    var b = new Binding("TextTonerCurveName")
                    {
                        Mode = BindingMode.OneWay
                    };

                    _textTonerCurveNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return _textTonerCurveNameToolTip;

            }
        }

        /// <summary>
        /// Gets the ColorTextDensityToolTip property value.
        /// </summary>
        /// <value>The ColorTextDensityToolTip property value.</value>
        /// <path>F1_JobProperties_Image_TextDensity</path>
        public string ColorTextDensityToolTip
        {
            get
            {
                // Same authority test as ColorPhotoDensityToolTip.
                return SystemState.LogonState.AddAuthorities.Contains("ResourceOpe") ? ApplicationStrings.common_edit_btn : ApplicationStrings.common_refer_btn;
            }
        }
        /// <summary>
        /// Gets the DensityType property value.
        /// </summary>
        /// <value>The DensityType property value.</value>
        public string DensityType
        {
            get { return Model.DensityType; }
            set { Model.DensityType = value; }
        }

        /// <summary>
        /// Gets the ReplaceColorSettings property value.
        /// </summary>
        /// <value>The ReplaceColorSettings property value.</value>
        /// <path>F1_JobProperties_Image_ColorReplacement/ReplaceColorSettings</path>
        public bool ReplaceColorSettings
        {
            get { return Model.ReplaceColorSettings; }
            set { Model.ReplaceColorSettings = value; }
        }
        /// <summary>
        /// Gets the U3-457 dependent ReplaceColorSettingsName Visible property value.
        /// </summary>
        /// <value>The ReplaceColorSettingsName  Visible property </value>
        /// <path>F1_JobProperties_Security_Users</path>
        [DependentProperty("IsColorReplacementUnitEnabled")]
        [DependentProperty("ReplaceColorSettings")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsReplaceColorSettingsNameEnabled
        {
            get
            {
                if (!IsColorReplacementUnitEnabled)
                    return false;

                // ColorMode and BackSideColorMode appear only as notification triggers. The result
                // depends solely on the unit being enabled and ReplaceColorSettings.
                return Model.ReplaceColorSettings;
            }
        }
        /// <summary>
        /// Gets the ReplaceColorSettingsName_TextValue property value.
        /// </summary>
        /// <value>The ReplaceColorSettingsName_TextValue property value.</value>
        /// <path>F1_JobProperties_Security_Users/ReplaceColorSettingsName</path>
        public string ReplaceColorSettingsName
        {
            get { return Model.ReplaceColorSettingsName; }
            set { Model.ReplaceColorSettingsName = value; }
        }

        /// <summary>
        /// Gets the ReplaceColorSettingsName ToolTip content.
        /// </summary>
        /// <value>The ReplaceColorSettingsName ToolTip content.</value>
        /// <path>F1_JobProperties_Image_ColorReplacement/ReplaceColorSettingsName</path>
        public ToolTip ReplaceColorSettingsNameToolTip
        {
            get
            {
                // Lazily built and cached, bound OneWay to ReplaceColorSettingsName.
                if (_replaceColorSettingsNameToolTip == null)
                {
                    _replaceColorSettingsNameToolTip = new ToolTip();
                    var b = new Binding("ReplaceColorSettingsName")
                    {
                        Mode = BindingMode.OneWay
                    };

                    _replaceColorSettingsNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return _replaceColorSettingsNameToolTip;

            }
        }
        /// <summary>
        /// Gets the ColorReplacementToolTip property value.
        /// </summary>
        /// <value>The ColorReplacementToolTip property value.</value>
        /// <path>F1_JobProperties_Image_ColorReplacement</path>
        public string ColorReplacementToolTip
        {
            get
            {
                // Same authority test as ColorPhotoDensityToolTip.
                return SystemState.LogonState.AddAuthorities.Contains("ResourceOpe") ? ApplicationStrings.common_edit_btn : ApplicationStrings.common_refer_btn;
            }
        }

        /// <summary>
        /// Gets the TotalToner_TextValue property value.
        /// </summary>
        /// <value>The TotalToner_TextValue property value.</value>
        /// <path>F1_JobProperties_Image_TotalToner/TotalToner</path>
        public string TotalToner
        {
            get { return Model.TotalToner; }
            set { Model.TotalToner = value; }
        }

        /// <summary>
        /// Gets the U3-606 dependent IsTotalTonerVisible Visible property value.
        /// </summary>
        /// <value>The IsTotalTonerVisible  Visible property </value>
        /// <path>F1_JobProperties_Image_Total Toner</path>
        public Visibility IsTotalTonerVisible
        {
            get
            {
                // UPD version AR630/650 (Engine Name = "DC1"), machine in which DiaNum is equal "0"
                if ((DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD) && (DeviceInfo.Items[0].DiaNumDevice == 0))
                    return Visibility.Collapsed;

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets the SpotColorCorrection property value.
        /// </summary>
        /// <value>The SpotColorCorrection property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Full/SpotColorCorrection</path>
        public bool SpotColorCorrection
        {
            get { return Model.SpotColorCorrection; }
            set { Model.SpotColorCorrection = value; }
        }

        /// <summary>
        /// Gets the SpotColorCorrection_Name Visible property value.
        /// </summary>
        /// <value>The SpotColorCorrection_Name Visible property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Full/_</path>
        [DependentProperty("IsCompositeSpotColorCorrectionUnitEnabled")]
        [DependentProperty("SpotColorCorrection")]
        public bool IsSpotColorCorrectionProfileEnabled
        {
            get
            {
                if (!IsCompositeSpotColorCorrectionUnitEnabled)
                    return false;

                // The profile selector is enabled only while spot colour correction is on.
                return SpotColorCorrection;
            }
        }

        /// <summary>
        /// Gets the SpotColorCorrectionProfile property value.
        /// </summary>
        /// <value>The SpotColorCorrectionProfile property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Full/SpotColorCorrectionProfile</path>
        /// <remarks>
        /// "ctmIndependent" means User profile.
        /// "ctmCommon" means System profile.
        /// System Profile is editable. This property does not concern whether the profile is editable.
        /// </remarks>
        public string SpotColorCorrectionProfile
        {
            get
            {
                return Model.SpotColorCorrectionProfile;
            }
            set
            {
                Model.SpotColorCorrectionProfile = value;
            }
        }

        /// <summary>
        /// Gets the SpotColorCorrectionProfileType property value.
        /// </summary>
        /// <value>The SpotColorCorrectionProfileType property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Full/SpotColorCorrectionProfileType</path>
        public int SpotColorCorrectionProfileType
        {
            get { return Model.SpotColorCorrectionProfileType; }
            set { Model.SpotColorCorrectionProfileType = value; }
        }

        /// <summary>
        /// Gets the U3-465 dependent SpotColorCorrectionProfileName Visible property value.
        /// SpotColorCorrectionProfileName - SpotColor(Full): User (Visible only for "SpotColorCorrectionProfile"="ctmIndependent")
        /// </summary>
        /// <value>The IsSpotColorCorrectionProfileNameEnabled Visible property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Full/SpotColorCorrectionProfile</path>
        [DependentProperty("IsCompositeSpotColorCorrectionUnitEnabled")]
        [DependentProperty("SpotColorCorrectionProfile")]
        [DependentProperty("SpotColorCorrection")]
        public bool IsSpotColorCorrectionProfileNameEnabled
        {
            get
            {
                if(!IsCompositeSpotColorCorrectionUnitEnabled)
                    return false;

                // The profile is stored as the decimal text of the enum's numeric value, so the
                // comparison is made against that text, not against a name.
                // SpotColorCorrectionProfile must be non-null whenever the unit is enabled,
                // because Equals is called on it as an instance method.
                return SpotColorCorrectionProfile.Equals(((uint)SPOT_COLOR_CORRECTION_PROFILE_TYPE.CTMINDEPENDENT).ToString()) && SpotColorCorrection;
            }
        }
        /// <summary>
        /// Gets the U3-465 SpotColorCorrectionProfileName_TextValue property value.
        /// </summary>
        /// <value>The SpotColorCorrectionProfileName_TextValue property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Full/SpotColorCorrectionProfileName</path>
        public string SpotColorCorrectionProfileName
        {
            get { return Model.SpotColorCorrectionProfileName; }
            set { Model.SpotColorCorrectionProfileName = value; }
        }
        /// <summary>
        /// Gets the SpotColorCorrectionProfileName ToolTip content.
        /// </summary>
        /// <value>The SpotColorCorrectionProfileName ToolTip content.</value>
        /// <path>F1_JobProperties_Image_SpotColorSingle/SpotColorCorrectionProfileName</path>
        public ToolTip SpotColorCorrectionProfileNameToolTip
        {
            get
            {
                // Lazily built and cached, bound OneWay to SpotColorCorrectionProfileName.
                if (_spotColorCorrectionProfileNameToolTip == null)
                {
                    _spotColorCorrectionProfileNameToolTip = new ToolTip();
                    var b = new Binding("SpotColorCorrectionProfileName")
                                {
                                    Mode = BindingMode.OneWay
                                };

                    _spotColorCorrectionProfileNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return _spotColorCorrectionProfileNameToolTip;

            }
            
        }

        /// <summary>
        /// Gets the U3-465 SpotColorCorrectionProfileName_IntentValue property value.
        /// </summary>
        /// <value>The SpotColorCorrectionProfileName_IntentValue property value.</value>
        /// <path>F1_JobProperties_Image_SpotColorSingle/SpotColorCorrectionProfileName</path>
        public string SpotColorCorrectionIntent
        {
            get { return Model.SpotColorCorrectionIntent; }
            set { Model.SpotColorCorrectionIntent = value; }
        }

        /// <summary>
        /// Gets the CmykAdjustmentSpotColor property value.
        /// </summary>
        /// <value>The CmykAdjustmentSpotColor property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_C/CmykAdjustmentSpotColor</path>
        public bool CmykAdjustmentSpotColor
        {
            get { return Model.CmykAdjustmentSpotColor; }
            set { Model.CmykAdjustmentSpotColor = value; }
        }

        /// <summary>
        /// Gets the TwoColorPressSimulation property value.
        /// </summary>
        /// <value>The TwoColorPressSimulation property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Each/TwoColorPressSimulation</path>
        [DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        [DependentProperty("TwoColorPressSimulation")]
        public bool IsBothColorPrintSimulationEnable
        {
            get
            {
                if (!IsBothColorPrintSimulationsUnitEnabled)
                    return false;

                // The overall simulation switch is enabled when the unit is enabled and the
                // simulation flag is set. The per-plate properties below build on this same flag.
                return TwoColorPressSimulation;
            }
        }

        /// <summary>
        /// Gets the TwoColorPressSimulation property value.
        /// </summary>
        /// <value>The TwoColorPressSimulation property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Each/TwoColorPressSimulation</path>
        public bool TwoColorPressSimulation
        {
            get { return Model.TwoColorPressSimulation; }
            set { Model.TwoColorPressSimulation = value; }
        }

        /// <summary>
        /// Gets the TwoColorPressSimulationCPlate property value.
        /// </summary>
        /// <value>The TwoColorPressSimulationCPlate property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Each_C/TwoColorPressSimulationCPlate</path>
        [DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        [DependentProperty("TwoColorPressSimulation")]
        [DependentProperty("TwoColorPressSimulationCPlate")]
        public bool IsBothColorPrintSimulationCEnable
        {
            get
            {
                // The getter also refreshes the C-plate command's CanExecute as a side effect.
                // Because it is re-read whenever a listed dependency changes, the command follows
                // the same state. The refresh runs before the unit check, so it still happens when
                // the unit is disabled.
                if (twoColorPrintSimulationCommandC != null)
                {
                    TwoColorPrintSimulationCommandC.RaiseCanExecuteChanged();
                }
                if (!IsBothColorPrintSimulationsUnitEnabled)
                    return false;

                // A plate is enabled only when the unit is enabled, the overall two-colour
                // simulation is on and this plate is selected. Turning the overall simulation off
                // disables every plate without clearing the plate flags.
                return TwoColorPressSimulation && TwoColorPressSimulationCPlate;
            }
        }

        /// <summary>
        /// Gets the TwoColorPressSimulationCPlate property value.
        /// </summary>
        /// <value>The TwoColorPressSimulationCPlate property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Each_C/TwoColorPressSimulationCPlate</path>
        public bool TwoColorPressSimulationCPlate
        {
            get { return Model.TwoColorPressSimulationCPlate; }
            set { Model.TwoColorPressSimulationCPlate = value; }
        }

        /// <summary>
        /// Gets the TwoColorPressSimulationCSpotName property value.
        /// </summary>
        /// <value>The TwoColorPressSimulationCSpotName property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Each_C/_</path>
        /// <Description>
        /// SpotName is set in BothColorPrintSimulationCSpotColor
        /// if command is success.
        /// </Description>
        public string TwoColorPressSimulationCSpotName
        {
            get
            {
                return Model.TwoColorPressSimulationCSpotName;
            }
            set
            {
                Model.TwoColorPressSimulationCSpotName = value;
            }
        }
        
        /// <summary>
        /// Gets the TwoColorPressSimulationMPlate property value.
        /// </summary>
        /// <value>The TwoColorPressSimulationMPlate property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Each_M/TwoColorPressMSimulationPlate</path>
        [DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        [DependentProperty("TwoColorPressSimulation")]
        [DependentProperty("TwoColorPressSimulationMPlate")]
        public bool IsBothColorPrintSimulationMEnable
        {
            get
            {
                // Refreshes the M-plate command's CanExecute on every read, ahead of the unit
                // check, in the same way as the C plate.
                if (twoColorPrintSimulationCommandM != null)
                {
                    twoColorPrintSimulationCommandM.RaiseCanExecuteChanged();
                }
                if (!IsBothColorPrintSimulationsUnitEnabled)
                    return false;

                return TwoColorPressSimulation && TwoColorPressSimulationMPlate;
            }
        }

        /// <summary>
        /// Gets the TwoColorPressSimulationMPlate property value.
        /// </summary>
        /// <value>The TwoColorPressSimulationMPlate property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Each_M/TwoColorPressMSimulationPlate</path>
        public bool TwoColorPressSimulationMPlate
        {
            get { return Model.TwoColorPressSimulationMPlate; }
            set { Model.TwoColorPressSimulationMPlate = value; }
        }

        /// <summary>
        /// Gets the TwoColorPressSimulationMSpotName property value.
        /// </summary>
        /// <value>The TwoColorPressSimulationMSpotName property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Each_M/_</path>
        /// <Description>
        /// SpotName is set in BothColorPrintSimulationMSpotColor
        /// if command is success.
        /// </Description>
        public string TwoColorPressSimulationMSpotName
        {
            get
            {
                return Model.TwoColorPressSimulationMSpotName;
            }
            set
            {
                Model.TwoColorPressSimulationMSpotName = value;
            }
        }

        /// <summary>
        /// Gets the TwoColorPressSimulationYPlate property value.
        /// </summary>
        /// <value>The TwoColorPressSimulationYPlate property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Each_Y/TwoColorPressYSimulationPlate</path>
        [DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        [DependentProperty("TwoColorPressSimulation")]
        [DependentProperty("TwoColorPressSimulationYPlate")]
        public bool IsBothColorPrintSimulationYEnable
        {
            get
            {
                // Refreshes the Y-plate command's CanExecute on every read, ahead of the unit
                // check.
                if (twoColorPrintSimulationCommandY != null)
                {
                    twoColorPrintSimulationCommandY.RaiseCanExecuteChanged();
                }
                if (!IsBothColorPrintSimulationsUnitEnabled)
                    return false;

                return TwoColorPressSimulation && TwoColorPressSimulationYPlate;
            }
        }

        /// <summary>
        /// Gets the TwoColorPressSimulationYPlate property value.
        /// </summary>
        /// <value>The TwoColorPressSimulationYPlate property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Each_Y/TwoColorPressYSimulationPlate</path>
        public bool TwoColorPressSimulationYPlate
        {
            get { return Model.TwoColorPressSimulationYPlate; }
            set { Model.TwoColorPressSimulationYPlate = value; }
        }

        /// <summary>
        /// Gets the TwoColorPressSimulationYSpotName property value.
        /// </summary>
        /// <value>The TwoColorPressSimulationYSpotName property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Each_Y/_</path>
        /// <Description>
        /// SpotName is set in BothColorPrintSimulationYSpotColor
        /// if command is success.
        /// </Description>
        public string TwoColorPressSimulationYSpotName
        {
            get
            {
                return Model.TwoColorPressSimulationYSpotName;
            }
            set
            {
                Model.TwoColorPressSimulationYSpotName = value;
            }
        }

        /// <summary>
        /// Gets the TwoColorPressSimulationKPlate property value.
        /// </summary>
        /// <value>The TwoColorPressSimulationKPlate property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Each_K/TwoColorPressKSimulationPlate</path>
        [DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        [DependentProperty("TwoColorPressSimulation")]
        [DependentProperty("TwoColorPressSimulationKPlate")]
        public bool IsBothColorPrintSimulationKEnable
        {
            get
            {
                // Refreshes the K-plate command's CanExecute on every read, ahead of the unit
                // check.
                if (twoColorPrintSimulationCommandK != null)
                {
                    twoColorPrintSimulationCommandK.RaiseCanExecuteChanged();
                }
                if (!IsBothColorPrintSimulationsUnitEnabled)
                    return false;

                return TwoColorPressSimulation && TwoColorPressSimulationKPlate;
            }
        }

        /// <summary>
        /// Gets the TwoColorPressSimulationKPlate property value.
        /// </summary>
        /// <value>The TwoColorPressSimulationKPlate property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Each_K/TwoColorPressKSimulationPlate</path>
        public bool TwoColorPressSimulationKPlate
        {
            get { return Model.TwoColorPressSimulationKPlate; }
            set { Model.TwoColorPressSimulationKPlate = value; }
        }

        /// <summary>
        /// Gets the TwoColorPressSimulationKSpotName property value.
        /// </summary>
        /// <value>The TwoColorPressSimulationKSpotName property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Each_K/_</path>
        /// <Description>
        /// SpotName is set in BothColorPrintSimulationKSpotColor
        /// if command is success.
        /// </Description>
        public string TwoColorPressSimulationKSpotName
        {
            get
            {
                return Model.TwoColorPressSimulationKSpotName;
            }
            set
            {
                Model.TwoColorPressSimulationKSpotName = value;
            }
        }

        /// <summary>
        /// Gets the TwoColorPressSimulationSpotPlate property value.
        /// </summary>
        /// <value>The TwoColorPressSimulationSpotPlate property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Each_Spot/TwoColorPressSimulationSpotPlate</path>
        public bool TwoColorPressSimulationSpotPlate
        {
            get { return Model.TwoColorPressSimulationSpotPlate; }
            set { Model.TwoColorPressSimulationSpotPlate = value; }
        }

        /// <summary>
        /// Gets the IsSpotColorEnable property value.
        /// </summary>
        /// <value>The IsSpotColorEnable property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Each_Spot/TwoColorPressSimulationSpotPlate</path>
        [DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        [DependentProperty("TwoColorPressSimulation")]
        [DependentProperty("TwoColorPressSimulationSpotPlate")]
        public bool IsSpotColorEnable
        {
            get
            {
                // Refreshes the spot-plate command on every read. The spot plate is enabled only
                // when the overall simulation and the spot plate flag are both on.
                if (BothColorPrintSimulationSpotColorCommand != null)
                {
                    BothColorPrintSimulationSpotColorCommand.RaiseCanExecuteChanged();
                }
                if (!IsBothColorPrintSimulationsUnitEnabled)
                    return false;

                return TwoColorPressSimulation && TwoColorPressSimulationSpotPlate;
            }
        }

        /// <summary>
        /// Gets the TwoColorPressSimulationSpotSpotName property value.
        /// </summary>
        /// <value>The TwoColorPressSimulationSpotSpotName property value.</value>
        /// <path>F1_JobProperties_Image_SpotColor_Each_3rd/_</path>
        /// <Description>
        /// SpotName is set in BothColorPrintSimulationSpotColor
        /// if command is success.
        /// </Description>
        public string TwoColorPressSimulationSpotSpotName
        {
            get
            {
                return Model.TwoColorPressSimulationSpotSpotName;
            }
            set
            {
                Model.TwoColorPressSimulationSpotSpotName = value;
            }
        }

        /// <summary>
        /// Gets the Brightness property value.
        /// </summary>
        /// <value>The Brightness property value.</value>
        /// <path>F1_JobProperties_Image_ImageQuality_Brightness_MMFull/_</path>
        public int Brightness
        {
            // The model stores brightness shifted up by 5 and the dialog shows it centred on zero.
            // Model 5 reads as 0, model 0 as -5 and model 10 as 5, and writing -2 stores 3. The
            // getter and setter must stay exact inverses, or each round trip through the dialog
            // drifts the value.
            get { return Model.Brightness - 5; }
            set { Model.Brightness = value + 5; }
        }

        /// <summary>
        /// Gets the Sharpness property value.
        /// </summary>
        /// <value>The Sharpness property value.</value>
        /// <path>F1_JobProperties_Image_ImageQuality_Sharpness_Soft1/_</path>
        public int Sharpness
        {
            get
            {
                // Maps the stored PJL sharpness code to the slider scale of -3 to 6, with Normal
                // at 0. A stored code outside the ten cases listed reads as 0, the same as Normal.
                switch (Model.Sharpness)
                {
                    case (int)PJL_SHARPNESS.SHARPNESS_SOFT3:
                        return -3;
                    case (int)PJL_SHARPNESS.SHARPNESS_SOFT2:
                        return -2;
                    case (int)PJL_SHARPNESS.SHARPNESS_SOFT1:
                        return -1;
                    case (int)PJL_SHARPNESS.SHARPNESS_NORMAL:
                        return 0;
                    case (int)PJL_SHARPNESS.SHARPNESS_HARD1:
                        return 1;
                    case (int)PJL_SHARPNESS.SHARPNESS_HARD2:
                        return 2;
                    case (int)PJL_SHARPNESS.SHARPNESS_HARD3:
                        return 3;
                    case (int)PJL_SHARPNESS.SHARPNESS_HARD4:
                        return 4;
                    case (int)PJL_SHARPNESS.SHARPNESS_HARD5:
                        return 5;
                    case (int)PJL_SHARPNESS.SHARPNESS_HARD6:
                        return 6;
                    default:
                        return 0;
                }
            }
            set
            {
                // Inverse of the getter for -3 to 6. Any other value is stored as SHARPNESS_SOFT3,
                // so writing 7 or -4 reads back as -3, not 0.
                switch (value)
                {
                    case -3:
                        Model.Sharpness = (int)PJL_SHARPNESS.SHARPNESS_SOFT3;
                        break;
                    case -2:
                        Model.Sharpness = (int)PJL_SHARPNESS.SHARPNESS_SOFT2;
                        break;
                    case -1:
                        Model.Sharpness = (int)PJL_SHARPNESS.SHARPNESS_SOFT1;
                        break;
                    case 0:
                        Model.Sharpness = (int)PJL_SHARPNESS.SHARPNESS_NORMAL;
                        break;
                    case 1:
                        Model.Sharpness = (int)PJL_SHARPNESS.SHARPNESS_HARD1;
                        break;
                    case 2:
                        Model.Sharpness = (int)PJL_SHARPNESS.SHARPNESS_HARD2;
                        break;
                    case 3:
                        Model.Sharpness = (int)PJL_SHARPNESS.SHARPNESS_HARD3;
                        break;
                    case 4:
                        Model.Sharpness = (int)PJL_SHARPNESS.SHARPNESS_HARD4;
                        break;
                    case 5:
                        Model.Sharpness = (int)PJL_SHARPNESS.SHARPNESS_HARD5;
                        break;
                    case 6:
                        Model.Sharpness = (int)PJL_SHARPNESS.SHARPNESS_HARD6;
                        break;
                    default:
                        Model.Sharpness = (int)PJL_SHARPNESS.SHARPNESS_SOFT3;
                        break;
                }
            }
        }

        /// <summary>
        /// Gets the SharpnessArea property value.
        /// </summary>
        /// <value>The SharpnessArea property value.</value>
        /// <path>F1_JobProperties_Image_ImageQuality_Sharpness_Area/_</path>
        public bool SharpnessArea
        {
            // True only when the stored area is BODY. Writing false stores NO_JUDGEMENT, and any
            // other stored code reads as false.
            get { return Model.SharpnessArea == (int)PJL_SHARPNESS_AREA.SHARPNESS_AREA_BODY; }
            set { Model.SharpnessArea = value ? (int)PJL_SHARPNESS_AREA.SHARPNESS_AREA_BODY : (int)PJL_SHARPNESS_AREA.SHARPNESS_AREA_NO_JUDGEMENT; }
        }

        /// <summary>
        /// Gets the U3-458 dependent Sharpness_Area Enabled property value. * Sharpness --  Normal
        /// Sharpness_Area Enabled = (Sharpness !=Normal)
        /// </summary>
        /// <value>The Sharpness_Area Enabled property </value>
        /// <path>F1_JobProperties_Image_ImageQuality_Sharpness_Area/_</path>
        [DependentProperty("IsSharpnessUnitEnabled")]
        [DependentProperty("Sharpness")]
        public bool IsSharpnessAreaEnabled
        {
            get
            {
                if (!IsSharpnessUnitEnabled)
                    return false;

                // Tests the raw model code against Normal rather than the mapped Sharpness value.
                // For the ten mapped codes this means the area option is enabled exactly when
                // Sharpness is not 0.
                return !(Model.Sharpness == (int)PJL_SHARPNESS.SHARPNESS_NORMAL);
            }
        }

        /// <summary>
        /// Gets the U3-790 dependent IsSharpnessVisible Visible property value.
        /// </summary>
        /// <value>The IsSharpnessVisible  Visible property </value>
        /// <path>F1_JobProperties_Image_Sharpness_Area</path>
        public Visibility IsSharpnessVisible
        {
            get
            {
                // UPD version AR630/650 (Engine Name = "DC1"), machine in which DiaNum is equal "0"
                if ((DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD) && (DeviceInfo.Items[0].DiaNumDevice == 0))
                    return Visibility.Collapsed;
                
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets the ImageScreen property value.
        /// </summary>
        /// <value>The ImageScreen property value.</value>
        /// <path>F1_JobProperties_Image_Screen_ImageScreen/_</path>
        public string ImageScreen
        {
            get
            {
                return Model.ImageScreen;
            }
            set
            {
                Model.ImageScreen = value;
            }
        }

        public string ImageScreen1200dpi
        {
            get
            {
                return Model.ImageScreen1200dpi;
            }
            set
            {
                Model.ImageScreen1200dpi = value;
            }
        }

        /// <summary>
        /// Returns the screen value that belongs to the group box now shown. The condition must
        /// stay identical to the ones in ScreenGroupBox600Visible and ScreenGroupBox1200Visible, or
        /// the value reported would come from the hidden box.
        /// </summary>
        [DependentProperty("PrinterMode")]
        [DependentProperty("ImageScreen")]
        [DependentProperty("ImageScreen1200dpi")]
        public string ImageScreenAll
        {
            get
            {
                // In case 1200dpi
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.IBUG_ENGINE && int.Parse(PrinterMode) == (int)EPSON_RESOLUTION.EPSON600_DITHER)
                    return Model.ImageScreen1200dpi;
                // In case 600dpi
                return Model.ImageScreen;
            }
        }

        [DependentProperty("PrinterMode")]
        public Visibility ScreenGroupBox600Visible
        {
            get
            {
                // Complement of ScreenGroupBox1200Visible. For any PrinterMode exactly one of the
                // two screen group boxes is Visible, and the same short-circuit keeps PrinterMode
                // unparsed on other engines.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.IBUG_ENGINE && int.Parse(PrinterMode) == (int)EPSON_RESOLUTION.EPSON600_DITHER)
                    return Visibility.Collapsed;

                return Visibility.Visible;
            }
        }

        [DependentProperty("PrinterMode")]
        public Visibility ScreenGroupBox1200Visible
        {
            get
            {
                // Visible only on an IBUG_ENGINE device in EPSON600_DITHER mode. This is the case
                // in which ImageScreenAll returns the 1200dpi value.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.IBUG_ENGINE && int.Parse(PrinterMode) == (int)EPSON_RESOLUTION.EPSON600_DITHER)
                    return Visibility.Visible;

                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets the ImageCalibrationType property value.
        /// </summary>
        /// <value>The ImageCalibrationType property value.</value>
        /// <path>F1_JobProperties_Image_Calibration/ImageCalibrationType</path>
        public string ImageCalibrationType
        {
            get { return Model.ImageCalibrationType; }
            set
            {
                Model.ImageCalibrationType = value;
                // The model is updated before CanExecute is re-raised, so the photo calibration
                // command evaluates against the new type. Reversing the order would let it see the
                // old type.
                PhotoCalibSelectCommand.OnCanExecuteChanged();
            }
        }


        /// <summary>
        /// Gets the ImageCalibration property value.
        /// </summary>
        /// <value>The ImageCalibration property value.</value>
        /// <path>F1_JobProperties_Image_Calibration/_</path>
        public string ImageCalibration
        {
            get { return Model.ImageCalibration; }
            set { Model.ImageCalibration = value; }
        }
        /// <summary>
        /// Gets the ImageCalibrationToolTip ToolTip content.
        /// </summary>
        /// <value>The ImageCalibrationToolTip ToolTip content.</value>
        /// <path>F1_JobProperties_Image_Screen/Calibration</path>
        public ToolTip ImageCalibrationToolTip
        {
            get
            {
                // Lazily built and cached, bound OneWay to ImageCalibration.
                if (_imageCalibrationToolTip == null)
                {
                    _imageCalibrationToolTip = new ToolTip();
                    var b = new Binding("ImageCalibration")
                                {
                                    Mode = BindingMode.OneWay
                                };

                    _imageCalibrationToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return _imageCalibrationToolTip;

            }
        }

        /// <summary>
        /// Gets the U3-941 dependent ImageCalibration Visible property value.
        /// ImageCalibration - Calibration: (Visible only for "ImageCalibrationType"="MAPPING")
        /// </summary>
        /// <value>The ImageCalibrationTypeEnabled Visible property value.</value>
        /// <path>F1_JobProperties_Image_Calibration/ImageCalibrationType</path>
        [DependentProperty("IsImagePhotoUnitEnabled")]
        [DependentProperty("ImageCalibrationType")]
        public bool IsImageCalibrationEnabled
        {
            get
            {
                if(!IsImagePhotoUnitEnabled)
                {
                    return false;
                }

                // ImageCalibrationType must hold a decimal integer string whenever the photo unit
                // is enabled, because int.Parse throws on null or non-numeric text. The name field
                // is enabled only for CALIBRATION_ON.
                return (int.Parse(ImageCalibrationType)) == (int) PJL_CALIBRATION_TYPE.CALIBRATION_ON;
            }
        }

        /// <summary>
        /// Gets the IQImageSettingToText property value.
        /// </summary>
        /// <value>The IQImageSettingToText property value.</value>
        /// <path>F1_JobProperties_Image_TextScreen_Image_TextCalibration/IQImageSettingToText</path>
        public bool IQImageSettingToText
        {
            get { return Model.IQImageSettingToText; }
            set 
            { 
                Model.IQImageSettingToText = value;
                // The model is updated first so that TextCalibSelectCommand re-evaluates with the
                // new value. TextCalibrationType re-raises the same command, so both inputs keep
                // it current.
                TextCalibSelectCommand.OnCanExecuteChanged();
            }
        }
        /// <summary>
        /// Gets or sets the IQImageSettingToTextUI property value.
        /// </summary>
        /// <value>The IQImageSettingToTextUI property value.</value>
        /// <path>F1_JobProperties_Image_TextScreen_Image_TextCalibration/IQImageSettingToText</path>
        public bool IQImageSettingToTextUI
        {
            get { return Model.IQImageSettingToTextUI; }
            set { Model.IQImageSettingToTextUI = value; }
        }

        /// <summary>
        /// Gets the IsTextSettingsEnabled property value.
        /// </summary>
        /// <value>The IsTextSettingsEnabled property value.</value>
        /// <path>F1_JobProperties_Image_TextScreen_Image_TextCalibration</path>
        [DependentProperty("IsImageTextUnitEnabled")]
        [DependentProperty("IQImageSettingToText")]

        public bool IsTextSettingsEnabled
        {
            get
            {
                if(!IsImageTextUnitEnabled)
                {
                    return false;
                }

                // Text screen settings are editable only while IQImageSettingToText is false. When
                // it is true, the text settings follow the image settings.
                return !IQImageSettingToText;
            }
        }

        /// <summary>
        /// Gets the TextScreen property value.
        /// </summary>
        /// <value>The TextScreen property value.</value>
        /// <path>F1_JobProperties_Image_TextScreen_Image_TextCalibration/_</path>
        public string TextScreen
        {
            get
            {
                return Model.TextScreen;
            }
            set
            {
                Model.TextScreen = value;
            }
        }

        public string TextScreen1200dpi
        {
            get
            {
                return Model.TextScreen1200dpi;
            }
            set
            {
                Model.TextScreen1200dpi = value;
            }
        }

        /// <summary>
        /// Gets the TextCalibrationType property value.
        /// </summary>
        /// <value>The TextCalibrationType property value.</value>
        /// <path>F1_JobProperties_Image_TextScreen_Image_TextCalibration/TextCalibrationType</path>
        public string TextCalibrationType
        {
            get { return Model.TextCalibrationType; }
            set
            {
                Model.TextCalibrationType = value;
                // Store the value first and then re-raise, for the same reason as
                // IQImageSettingToText.
                TextCalibSelectCommand.OnCanExecuteChanged();
            }
        }
        /// <summary>
        /// Gets the TextCalibration property value.
        /// </summary>
        /// <value>The TextCalibration property value.</value>
        /// <path>F1_JobProperties_Image_TextScreen_ImageCalibration/_</path>
        public string TextCalibration
        {
            get
            {
                return Model.TextCalibration;

            }
            set
            {
                Model.TextCalibration = value;

            }
        }

        /// <summary>
        /// Gets the TextCalibrationToolTip ToolTip content.
        /// </summary>
        /// <value>The TextCalibrationToolTip ToolTip content.</value>
        /// <path>F1_JobProperties_Image_TextScreen_ImageCalibration/TextCalibration</path>
        public ToolTip TextCalibrationToolTip
        {
            get
            {
                // Lazily built and cached, bound OneWay to TextCalibration.
                if (_textCalibrationToolTip == null)
                {
                    _textCalibrationToolTip = new ToolTip();
                    var b = new Binding("TextCalibration")
                    {
                        Mode = BindingMode.OneWay
                    };

                    _textCalibrationToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return _textCalibrationToolTip;

            }
        }
        /// <summary>
        /// Gets the U3-941 dependent TextCalibration Visible property value.
        ///  TextCalibration - Calibration: (Visible only for "TextCalibrationType"="MAPPING")
        /// </summary>
        /// <value>The TextCalibration Visible property value.</value>
        /// <path>F1_JobProperties_Image_TextScreen_ImageCalibration/_</path>
        [DependentProperty("IsImageTextUnitEnabled")]
        [DependentProperty("IQImageSettingToText")]
        [DependentProperty("TextCalibrationType")]
        public bool IsTextCalibrationEnabled
        {
            get
            {
                if(!IsImageTextUnitEnabled)
                {
                    return false;
                }
                // The same parse rule applies to TextCalibrationType. The calibration name is
                // enabled only when the type is CALIBRATION_ON and IQImageSettingToText is false.
                // The parse runs before that flag is checked, so it must succeed even when the
                // flag is set.
                return (int.Parse(TextCalibrationType)) == (int)PJL_CALIBRATION_TYPE.CALIBRATION_ON && !IQImageSettingToText;
            }
        }

        /// <summary>
        /// Gets the GraphicsTreatmentBase property value.
        /// </summary>
        /// <value>The GraphicsTreatmentBase property value.</value>
        /// <path>F1_JobProperties_Image_Graphics_Mode_GraphicsTreatmentBase/_</path>
        public bool GraphicsTreatmentBase
        {
            // True only for BASE_TEXT, so any other stored code reads as false. Writing false
            // always stores BASE_GRAPHICS.
            get { return Model.GraphicsTreatmentBase == (uint)PJL_GRAPHICS_TREATMENT.BASE_TEXT; }
            set { Model.GraphicsTreatmentBase = (uint)(value ? PJL_GRAPHICS_TREATMENT.BASE_TEXT : PJL_GRAPHICS_TREATMENT.BASE_GRAPHICS); }
        }

        /// <summary>
        /// Gets the GraphicsTreatmentMode property value.
        /// </summary>
        /// <value>The GraphicsTreatmentMode property value.</value>
        /// <path>F1_JobProperties_Image_Graphics_Mode_GraphicsTreatmentMode/_</path>
        public bool GraphicsTreatmentMode
        {
            // True only for MODE_HILIGHT. Writing false stores MODE_SINGLE, and any other stored
            // code reads as false.
            get { return Model.GraphicsTreatmentMode == (uint)PJL_GRAPHICS_TREATMENT.MODE_HILIGHT; }
            set { Model.GraphicsTreatmentMode = (uint)(value ? PJL_GRAPHICS_TREATMENT.MODE_HILIGHT : PJL_GRAPHICS_TREATMENT.MODE_SINGLE); }
        }

        /// <summary>
        /// Gets the GraphicsTreatmentModeEnabled property value.
        /// </summary>
        /// <value>The GraphicsTreatmentModeEnabled property value.</value>
        /// <path>F1_JobProperties_Image_Graphics_Mode_GraphicsTreatmentMode</path>
        [DependentProperty("IsGraphicsTreatmentUnitEnabled")]
        [DependentProperty("GraphicsTreatmentBase")]
        public bool IsGraphicsTreatmentModeEnabled
        {
            get
            {
                if(!IsGraphicsTreatmentUnitEnabled)
                {
                    return false;
                }

                // Checks for BASE_GRAPHICS explicitly rather than negating GraphicsTreatmentBase.
                // A stored code that is neither BASE_TEXT nor BASE_GRAPHICS therefore leaves the
                // mode option disabled.
                return Model.GraphicsTreatmentBase == (uint)PJL_GRAPHICS_TREATMENT.BASE_GRAPHICS;
            }
        }
        /// <summary>
        /// Gets the GraphicsTreatmentUI property value.
        /// </summary>
        /// <value>The GraphicsTreatmentUI property value.</value>
        /// <path>F1_JobProperties_Image_GraphicsTreatmentUI</path>
        public string GraphicsTreatmentUI
        {
            get { return Model.GraphicsTreatmentUI; }
            set { Model.GraphicsTreatmentUI = value; }
        }

        /// <summary>
        /// Gets the IndividualGraphicsScreen property value.
        /// </summary>
        /// <value>The IndividualGraphicsScreen property value.</value>
        /// <path>F1_JobProperties_Image_Screen_Graphics_Check/IndividualGraphicsScreen</path>
        public bool IndividualGraphicsScreen
        {
            get { return Model.IndividualGraphicsScreen; }
            set { Model.IndividualGraphicsScreen = value; }
        }

        public Visibility IsIndividualGraphicsScreenVisible
        {
            get
            {
                // In case per engine/device does not support individual graphic screening
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.PGL ||
                    DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD)
                    return DriverDropInvisible;

                return Visibility.Visible;
            }
        }
        /// <summary>
        /// Gets the GraphicsScreen property value.
        /// </summary>
        /// <value>The GraphicsScreen property value.</value>
        /// <path>F1_JobProperties_Image_Screen_GraphicsScreen/_</path>
        public string GraphicsScreen
        {
            get { return Model.GraphicsScreen.ToString(); }
            // The model keeps the graphics screen as a uint and the dialog exchanges it as text.
            // UInt32.Parse throws on null, empty, negative, non-numeric or over-range input, for
            // example "-1" or "4294967296", so only valid unsigned decimal text may be written.
            set { Model.GraphicsScreen = UInt32.Parse(value); }
        }
        public string GraphicsScreen1200dpi
        {
            get { return Model.GraphicsScreen1200dpi.ToString(); }
            // Same conversion and the same parse failures as GraphicsScreen, applied to the
            // 1200dpi value.
            set { Model.GraphicsScreen1200dpi = UInt32.Parse(value); }
        }

        [DependentProperty("IsGraphicsTreatmentUnitEnabled")]
        [DependentProperty("IndividualGraphicsScreen")]
        public bool IsGraphicsScreenEnabled
        {
            get
            {
                if (!IsGraphicsTreatmentUnitEnabled)
                {
                    return false;
                }

                // The graphics screen is editable only when the graphics treatment unit is enabled
                // and the individual graphics screen option is checked.
                return IndividualGraphicsScreen;
            }
        }

    }
}
