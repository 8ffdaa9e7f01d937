/*
 * Exposes the color, spot color, two-color simulation, sharpness, blending, image, text, dot gain,
 * graphics treatment and screen settings of a print job as bindable view-model properties over the
 * shared Model. Most properties pass values straight to and from Model. Others convert between the
 * stored encoding and what the dialog shows, such as offset integers, flipped flags, numeric
 * strings and locale-specific separators. The "Is...Enabled" properties first check a per-unit
 * gate property and then the stored setting. The visibility properties look at the engine type of
 * the first entry in Printer.DeviceInfo.Items. Some getters and setters also make the matching
 * select command re-query CanExecute.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

using Telerik.Windows.Controls;

using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.Views;
using Binding = System.Windows.Data.Binding;
using Printer = VELDEVAN.Framework.Printer;


namespace VELDEVAN.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
	    #region Color
	    /// <summary>是否启用基色置换装置设定名</summary>
	    /// <returns>启用true，不启用 false</returns>
	    [DependentProperty(nameof(IsColorReplacementUnitEnabled))]
	    [DependentProperty(nameof(ReplaceColorSettings))]
	    [DependentProperty(nameof(ColorMode))]
	    [DependentProperty(nameof(BackSideColorMode))]
	    public bool IsReplaceColorSettingsNameEnabled
	    {
		    // The unit gate is checked first, so a disabled unit returns false even when the
		    // model's ReplaceColorSettings is true. Only when the unit is enabled does the stored
		    // flag decide the result.
		    get
		    {
				if (IsColorReplacementUnitEnabled == false)
				{
					return false;
				}
				return Model.ReplaceColorSettings;
		    }
	    }


		/// <summary>
		/// 基色置换装置设定名
		/// </summary>
	    public string ReplaceColorSettingsName
	    {
		    get { return Model.ReplaceColorSettingsName; }
		    // The name is stored as given, with no trimming or validation, and the tooltip below
		    // displays this same property through its binding.
		    set
		    {
				Model.ReplaceColorSettingsName = value;
		    }
	    }


		/// <summary>
		/// 基色置换装置设定名ToolTip
		/// </summary>
	    public ToolTip ReplaceColorSettingsNameToolTip
	    {
			get
			{
				// The tooltip is created on first read and cached in the field, so every later
				// read returns the same instance. The one-way binding resolves
				// ReplaceColorSettingsName against the tooltip's data context, so the tooltip only
				// displays the name and never writes it back.
				if (_replaceColorSettingsNameToolTip == null )
				{
					_replaceColorSettingsNameToolTip = new ToolTip();
					var binding = new Binding("ReplaceColorSettingsName")
					{
						Mode = BindingMode.OneWay,
					};
					_replaceColorSettingsNameToolTip.SetBinding(ToolTip.ContentProperty, binding);
				}
				return _replaceColorSettingsNameToolTip;
			}
	    }


		/// <summary>
		/// 设定追加装置／基色置换装置按钮的ToolTip
		/// </summary>
	    public string ColorReplacementToolTip
	    {
			get
			{
				//管理员权限
				if (SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
				{
					return ApplicationStrings.common_edit_btn;
				}
				//非管理员
				return ApplicationStrings.common_refer_btn;
			}
	    }


		/// <summary>
		/// Total Toner Consumption 的值，是保存模型的真实数据
		/// </summary>
	    public string TotalToner
	    {
		    // This is a plain pass-through of the model string; no parsing or range check happens
		    // here.
		    get { return Model.TotalToner; }
		    set {Model.TotalToner = value; }
	    }


	    public Visibility IsTotalTonerVisible
	    {
		    get
		    {
			    // Reads the first device entry, so Items must hold at least one element. The
			    // result is Collapsed only when the engine is F402 and DiaNumDevice is 0. For
			    // example, F402 with DiaNumDevice 1 stays Visible, as does every other engine.
			    return (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_F402
					&& Printer.DeviceInfo.Items[0].DiaNumDevice == 0)
				    ? Visibility.Collapsed
				    : Visibility.Visible;
		    }
	    }
	    #endregion

	    #region SpotColor


		/// <summary>
		/// 是否使用批注色修正
		/// </summary>
	    public bool SpotColorCorrection
	    {
		    get { return Model.SpotColorCorrection; }
		    set
		    {
				// Changing this flag feeds both IsSpotColorCorrectionProfileEnabled and
				// IsSpotColorCorrectionProfileNameEnabled, which list SpotColorCorrection as a
				// dependency.
				Model.SpotColorCorrection = value;
		    }
	    }


	    /// <summary>是否启用批注色修正</summary>
	    /// <returns>启用true，不启用false</returns>
	    [DependentProperty(nameof(IsCompositeSpotColorCorrectionUnitEnabled))]
	    [DependentProperty(nameof(SpotColorCorrection))]
	    [DependentProperty(nameof(ColorMode))]
	    [DependentProperty(nameof(BackSideColorMode))]
	    public bool IsSpotColorCorrectionProfileEnabled
	    {
		    get
		    {
				// The unit gate comes before the SpotColorCorrection property, so the profile
				// selector is off whenever the unit is disabled, even if correction is checked.
				if (IsCompositeSpotColorCorrectionUnitEnabled == false)
				{
					return false;
				}
				return SpotColorCorrection;
		    }
	    }

		/// <summary>
		/// 批注色修正设定
		/// </summary>
	    public string SpotColorCorrectionProfile
	    {
		    get { return Model.SpotColorCorrectionProfile; }
		    set
		    {
				Model.SpotColorCorrectionProfile = value;
		    }
	    }

		/// <summary>
		/// 批注色修正设定类型
		/// </summary>
	    public int SpotColorCorrectionProfileType
	    {
		    get { return Model.SpotColorCorrectionProfileType; }
		    set
		    {
				Model.SpotColorCorrectionProfileType = value;
		    }
	    }


	    /// <summary>
        /// 是否启用批注色修正设定名
        /// </summary>
        [DependentProperty(nameof(IsCompositeSpotColorCorrectionUnitEnabled))]
        [DependentProperty(nameof(SpotColorCorrectionProfile))]
        [DependentProperty(nameof(SpotColorCorrection))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpotColorCorrectionProfileNameEnabled
	    {
		    get
		    {
			    if (IsCompositeSpotColorCorrectionUnitEnabled == false)
			    {
				    return false;
			    }
				// True only when the profile string equals "2" (built as 3 - 1) and correction is
				// on. Profile "2" with correction off gives false, and profile "1" with correction
				// on gives false. Equals is called on the profile, so it must be non-null once the
				// unit is enabled.
				return SpotColorCorrectionProfile.Equals((3 - 1).ToString()) && SpotColorCorrection;
		    }
	    }


		/// <summary>
		/// 批注色修正设定名
		/// </summary>
		public string SpotColorCorrectionProfileName
	    {
		    get { return Model.SpotColorCorrectionProfileName; }
		    set
		    {
				Model.SpotColorCorrectionProfileName = value;
		    }
	    }


		/// <summary>
		/// 批注色修正设定名ToolTip
		/// </summary>
	    public ToolTip SpotColorCorrectionProfileNameToolTip
	    {
			get
			{
				// Uses the same create-once, cached tooltip pattern as above, bound one-way to
				// SpotColorCorrectionProfileName.
				if (_spotColorCorrectionProfileNameToolTip == null)
				{
					_spotColorCorrectionProfileNameToolTip = new ToolTip();
					var binding = new Binding("SpotColorCorrectionProfileName")
					{
						Mode = BindingMode.OneWay,
					};
					_spotColorCorrectionProfileNameToolTip.SetBinding(ToolTip.ContentProperty, binding);
				}
				return _spotColorCorrectionProfileNameToolTip;
			}
	    }


		/// <summary>
		/// 批注色校色意图
		/// </summary>
	    public string SpotColorCorrectionIntent
	    {
		    get
		    {
				return Model.SpotColorCorrectionIntent;
		    }
		    set
		    {
				Model.SpotColorCorrectionIntent = value;
		    }
	    }

		/// <summary>
		/// Thiking Print by CMYK Model的值
		/// </summary>
	    public bool CmykAdjustmentSpotColor
	    {
		    get { return Model.CmykAdjustmentSpotColor; }
		    // This is a plain pass-through bool; nothing else in this part of the class reads it.
		    set { Model.CmykAdjustmentSpotColor = value; }
	    }
        #endregion //SpotColor

        #region BothColorPrintSimulation


	    /// <summary>
        /// 是否启用双色印刷模拟
        /// </summary>
        /// <returns>启用true，不启用false</returns>
	    [DependentProperty(nameof(IsBothColorPrintSimulationsUnitEnabled))]
	    [DependentProperty(nameof(TwoColorPressSimulation))]
	    [DependentProperty(nameof(ColorMode))]
	    [DependentProperty(nameof(BackSideColorMode))]
	    public bool IsBothColorPrintSimulationEnable
	    {
		    get
		    {
				// Acts as the master switch for two-color simulation: the unit gate, then
				// TwoColorPressSimulation. The C, M, Y, K and spot plate properties below each
				// require this same pair plus their own plate flag.
				if (IsBothColorPrintSimulationsUnitEnabled == false) return false;
				return TwoColorPressSimulation;
		    }
	    }

		/// <summary>
		/// 是否使用2色模拟印刷
		/// </summary>
	    public bool TwoColorPressSimulation
	    {
		    get { return Model.TwoColorPressSimulation; }
		    set { Model.TwoColorPressSimulation = value; }
	    }


	    /// <summary>
        /// C是否启用双色印刷模拟
        /// </summary>
        /// <returns>启用true，不启用false</returns>
	    [DependentProperty(nameof(IsBothColorPrintSimulationsUnitEnabled))]
	    [DependentProperty(nameof(TwoColorPressSimulation))]
	    [DependentProperty(nameof(TwoColorPressSimulationCPlate))]
	    [DependentProperty(nameof(ColorMode))]
	    [DependentProperty(nameof(BackSideColorMode))]
	    public bool IsBothColorPrintSimulationCEnable
	    {
		    get
		    {
				// Reading this property also makes the C command re-query CanExecute, so every
				// binding evaluation refreshes that command. The refresh runs before the unit
				// check, so it happens even when the result ends up false.
				if (twoColorPrintSimulationCommandC != null)
				{
					TwoColorPrintSimulationCommandC.RaiseCanExecuteChanged();
				}

				if (IsBothColorPrintSimulationsUnitEnabled == false) return false;

				// Both the overall simulation switch and the C plate flag must be true. For
				// example, C on with simulation off yields false.
				return TwoColorPressSimulation && TwoColorPressSimulationCPlate;
		    }
	    }


		/// <summary>
		/// C是否启用双色印刷模拟
		/// </summary>
	    public bool TwoColorPressSimulationCPlate
	    {
		    get { return Model.TwoColorPressSimulationCPlate; }
		    set { Model.TwoColorPressSimulationCPlate = value; }
	    }

		/// <summary>
		/// 双色印刷模拟C够使用，对应的专色名
		/// </summary>
	    public string TwoColorPressSimulationCSpotName
	    {
		    get { return Model.TwoColorPressSimulationCSpotName; }
		    set { Model.TwoColorPressSimulationCSpotName = value; }
	    }

		/// <summary>
	    /// M是否启用双色印刷模拟
	    /// </summary>
	    /// <returns>启用true，不启用false</returns>
	    [DependentProperty(nameof(IsBothColorPrintSimulationsUnitEnabled))]
	    [DependentProperty(nameof(TwoColorPressSimulation))]
	    [DependentProperty(nameof(TwoColorPressSimulationMPlate))]
	    [DependentProperty(nameof(ColorMode))]
	    [DependentProperty(nameof(BackSideColorMode))]
	    public bool IsBothColorPrintSimulationMEnable
	    {
		    get
		    {
				// Follows the same refresh-then-evaluate order as the C plate, here for the M
				// command.
				if (twoColorPrintSimulationCommandM != null)
				{
					twoColorPrintSimulationCommandM.RaiseCanExecuteChanged();
				}
				if (IsBothColorPrintSimulationsUnitEnabled == false) return false;
				// True only when simulation and the M plate flag are both on and the unit is
				// enabled.
				return TwoColorPressSimulation && TwoColorPressSimulationMPlate;
		    }
	    }


		/// <summary>
		/// M是否启用双色印刷模拟
		/// </summary>
	    public bool TwoColorPressSimulationMPlate
	    {
		    get { return Model.TwoColorPressSimulationMPlate; }
		    set { Model.TwoColorPressSimulationMPlate = value; }
	    }

    
		/// <summary>
		/// 双色印刷模拟M够使用，对应的专色名
		/// </summary>
	    public string TwoColorPressSimulationMSpotName
	    {
		    get { return Model.TwoColorPressSimulationMSpotName; }
		    set { Model.TwoColorPressSimulationMSpotName = value; }
	    }


	    /// <summary>
	    /// Y是否启用双色印刷模拟
	    /// </summary>
	    /// <returns>启用true，不启用false</returns>
		[DependentProperty(nameof(IsBothColorPrintSimulationsUnitEnabled))]
	    [DependentProperty(nameof(TwoColorPressSimulation))]
	    [DependentProperty(nameof(TwoColorPressSimulationYPlate))]
	    [DependentProperty(nameof(ColorMode))]
	    [DependentProperty(nameof(BackSideColorMode))]
	    public bool IsBothColorPrintSimulationYEnable
	    {
		    get
		    {
				// Refreshes the Y command before the gate, matching the C and M plates.
				if (twoColorPrintSimulationCommandY != null)
				{
					twoColorPrintSimulationCommandY.RaiseCanExecuteChanged();
				}
				if (IsBothColorPrintSimulationsUnitEnabled == false) return false;
				return TwoColorPressSimulation && TwoColorPressSimulationYPlate;
		    }
	    }

		/// <summary>
		/// Yi是否启用双色印刷模拟
		/// </summary>
	    public bool TwoColorPressSimulationYPlate
	    {
		    get { return Model.TwoColorPressSimulationYPlate; }
		    set { Model.TwoColorPressSimulationYPlate = value; }
	    }


	    /// <summary>
		/// 双色印刷模拟Y够使用，对应的专色名
		/// </summary>
	    public string TwoColorPressSimulationYSpotName
	    {
		    get { return Model.TwoColorPressSimulationYSpotName; }
		    set { Model.TwoColorPressSimulationYSpotName = value; }
	    }


	    /// <summary>
	    /// K是否启用双色印刷模拟
	    /// </summary>
	    /// <returns>启用true，不启用false</returns>
	    [DependentProperty(nameof(IsBothColorPrintSimulationsUnitEnabled))]
	    [DependentProperty(nameof(TwoColorPressSimulation))]
	    [DependentProperty(nameof(TwoColorPressSimulationKPlate))]
	    [DependentProperty(nameof(ColorMode))]
	    [DependentProperty(nameof(BackSideColorMode))]
	    public bool IsBothColorPrintSimulationKEnable
	    {
		    get
		    {
				// Refreshes the K command before the gate, matching the other plates.
				if (twoColorPrintSimulationCommandK != null)
				{
					twoColorPrintSimulationCommandK.RaiseCanExecuteChanged();
				}
				if (IsBothColorPrintSimulationsUnitEnabled == false) return false;
				return TwoColorPressSimulation && TwoColorPressSimulationKPlate;
		    }
	    }


		/// <summary>
		/// K是否启用双色印刷模拟
		/// </summary>
	    public bool TwoColorPressSimulationKPlate
	    {
		    get { return Model.TwoColorPressSimulationKPlate; }
		    set { Model.TwoColorPressSimulationKPlate = value; }
	    }
    
		/// <summary>
		/// 双色印刷模拟K够使用，对应的专色名
		/// </summary>
	    public string TwoColorPressSimulationKSpotName
	    {
		    get { return Model.TwoColorPressSimulationKSpotName; }
		    set { Model.TwoColorPressSimulationKSpotName = value; }
	    }
    
		/// <summary>
		/// 双色印刷模拟Spot是否可用
		/// </summary>
	    public bool TwoColorPressSimulationSpotPlate
	    {
		    get { return Model.TwoColorPressSimulationSpotPlate; }
		    set { Model.TwoColorPressSimulationSpotPlate = value; }
	    }


	    /// <summary>
	    /// Spot颜色是否启用
	    /// </summary>
	    /// <returns>启用true，不启用false</returns>
	    [DependentProperty(nameof(IsBothColorPrintSimulationsUnitEnabled))]
	    [DependentProperty(nameof(TwoColorPressSimulation))]
	    [DependentProperty(nameof(TwoColorPressSimulationSpotPlate))]
	    [DependentProperty(nameof(ColorMode))]
	    [DependentProperty(nameof(BackSideColorMode))]
	    public bool IsSpotColorEnable
	    {
		    get
		    {
				// The spot color command is refreshed on every read, before the unit gate can
				// return false.
				if (BothColorPrintSimulationSpotColorCommand != null)
				{
					BothColorPrintSimulationSpotColorCommand.RaiseCanExecuteChanged();
				}
				if (IsBothColorPrintSimulationsUnitEnabled == false) return false;
				// Requires both the simulation switch and the spot plate flag. The plate flag by
				// itself does not enable the spot color input.
				return TwoColorPressSimulation && TwoColorPressSimulationSpotPlate;
		    }
	    }


		/// <summary>
		/// 双色印刷的专色名
		/// </summary>
	    public string TwoColorPressSimulationSpotSpotName
	    {
		    // For de-DE, es-ES, it-IT and fr-FR, the stored string is shown with commas first
		    // turned into semicolons and then dots into commas. For example, stored "0.5,1.2"
		    // displays as "0,5;1,2". Doing commas first keeps the original separators from merging
		    // with the new decimal commas. Other locales see the stored text unchanged.
		    get { return ((AppSettings.Current.CurrentLocale == "de-DE") || (AppSettings.Current.CurrentLocale == "es-ES") || (AppSettings.Current.CurrentLocale == "it-IT")|| (AppSettings.Current.CurrentLocale == "fr-FR")) ? Model.TwoColorPressSimulationSpotSpotName.Replace(",", ";").Replace(".", ",") : Model.TwoColorPressSimulationSpotSpotName; }
		    set
		    {
			    // Reverses the display swap in the opposite order: "0,5;1,2" becomes "0.5;1.2"
			    // after commas go to dots, then "0.5,1.2" after semicolons go to commas, which
			    // round-trips the getter's output. For these four locales Replace is called on the
			    // incoming value, so it must be non-null.
			    if ((AppSettings.Current.CurrentLocale == "de-DE") || (AppSettings.Current.CurrentLocale == "es-ES") || (AppSettings.Current.CurrentLocale == "it-IT") || (AppSettings.Current.CurrentLocale == "fr-FR"))
				    Model.TwoColorPressSimulationSpotSpotName = value.Replace(",", ".").Replace(";", ",");
			    else
				    Model.TwoColorPressSimulationSpotSpotName = value;
		    }
	    }
        #endregion //BothColorPrintSimulation

        #region Sharpness

		/// <summary>
		/// 亮度
		/// </summary>
	    public int Brightness
	    {
		    get
		    {
			    // The model holds brightness shifted up by 5: stored 5 shows as 0 and stored 0
			    // shows as -5. The setter adds 5 back, so UI 2 is stored as 7. Neither direction
			    // checks the range.
			    return Model.Brightness - 5;
		    }
		    set
		    {
				Model.Brightness = value + 5;
		    }
	    }


		/// <summary>
		/// 锐度
		/// </summary>
	    public int Sharpness
	    {
		    get
		    {
			    // Maps stored 0..9 to UI -3..6, that is, UI = stored - 3. Any stored value outside
			    // 0..9 reads as 0, the same as stored 3.
			    switch (Model.Sharpness)
			    {
				    case 0:
					    return -3;
				    case 1:
					    return -2;
				    case 2:
					    return -1;
				    case 3:
					    return 0;
				    case 4:
					    return 1;
				    case 5:
					    return 2;
				    case 6:
					    return 3;
				    case 7:
					    return 4;
				    case 8:
					    return 5;
				    case 9:
					    return 6;
				    default:
					    return 0;
			    }
		    }
		    set
		    {
			    // The inverse mapping stores UI + 3 for UI values -3..6. Any other UI value is
			    // stored as 0, which then reads back as -3 rather than the value written.
			    switch (value)
			    {
				    case -3:
					    Model.Sharpness = 0;
					    break;
				    case -2:
					    Model.Sharpness = 1;
					    break;
				    case -1:
					    Model.Sharpness = 2;
					    break;
				    case 0:
					    Model.Sharpness = 3;
					    break;
				    case 1:
					    Model.Sharpness = 4;
					    break;
				    case 2:
					    Model.Sharpness = 5;
					    break;
				    case 3:
					    Model.Sharpness = 6;
					    break;
				    case 4:
					    Model.Sharpness = 7;
					    break;
				    case 5:
					    Model.Sharpness = 8;
					    break;
				    case 6:
					    Model.Sharpness = 9;
					    break;
				    default:
					    Model.Sharpness = 0;
					    break;
			    }
		    }
	    }


		/// <summary>
		/// 锐度强调区域
		/// </summary>
	    public bool SharpnessArea
	    {
		    get
		    {
			    // The model keeps an integer flag. Only 1 reads as true, so 0 or any other number
			    // reads false; the setter writes only 1 or 0.
			    return Model.SharpnessArea == 1;
		    }
		    set
		    {
				Model.SharpnessArea = value ? 1 : 0;
		    }
	    }


	    /// <summary>
        /// 锐度强调
        /// </summary>
        /// <returns>启用true，不启用false</returns>
	    [DependentProperty(nameof(IsSharpnessUnitEnabled))]
	    [DependentProperty(nameof(Sharpness))]
	    public bool IsSharpnessAreaEnabled
	    {
		    get
		    {
			    if (IsSharpnessUnitEnabled == false)
			    {
				    return false;
			    }
			    // Enabled whenever stored sharpness is not 3, which is UI sharpness 0 under the
			    // mapping above. For example, UI -1 (stored 2) enables the area option and UI 0
			    // disables it.
			    return Model.Sharpness != 3;
		    }
	    }


		/// <summary>
		/// 锐度视图是否可用
		/// </summary>
        public Visibility IsSharpnessVisible
	    {
		    get
		    {
				return (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_F402
						&& Printer.DeviceInfo.Items[0].DiaNumDevice == 0) //传真控制板未安装的情况
						? Visibility.Collapsed
						: Visibility.Visible;
		    }
	    }


		/// <summary>
	    /// 锐度强调区域视图是否可用
	    /// </summary>
	    /// <returns>启用true，不启用false</returns>
	    public Visibility SharpnessAreaVisible
	    {
		    get
		    {
				// The engine type is read once from the first device entry and compared against
				// the three excluded engines.
				var engine = Printer.DeviceInfo.Items[0].EngineType;
				//除F8及F3K及F18传真版之外，其它都支持锐度强调区域
				return engine != UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_FD8_V1 &&
						engine != UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_FD3_V1 &&
						engine != UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_FD3_V2
						? Visibility.Visible
						: Visibility.Collapsed;
		    }
	    }
	    #endregion

		#region Blending
		/// <summary>
		/// BlendingConllerSapce
		/// </summary>
	    public string BlendingColorSpace
	    {
		    // Exposes the uint model value as a string for binding. The setter uses uint.Parse, so
		    // the incoming text must be a non-negative decimal within uint range, or it throws.
		    get { return Model.BlendingColorSpace.ToString(); }
		    set { Model.BlendingColorSpace = uint.Parse(value); }
	    }
		#endregion // Blending

		#region Image
	    public string ImageScreen
	    {
		    // The 600 dpi and 1200 dpi image screens are stored separately; ImageScreenAll chooses
		    // which one to show.
		    get { return Model.ImageScreen; }
		    set { Model.ImageScreen = value; }
	    }

	    public string ImageScreen1200dpi
	    {
		    get { return Model.ImageScreen1200dpi; }
		    set { Model.ImageScreen1200dpi = value; }
	    }

	    [DependentProperty(nameof(PrinterMode))]
	    [DependentProperty(nameof(ImageScreen))]
	    [DependentProperty(nameof(ImageScreen1200dpi))]
	    public string ImageScreenAll
	    {
		    // On an F402M whose PrinterMode parses to 12, the 1200 dpi screen is returned;
		    // otherwise the regular ImageScreen is. Because && short-circuits, PrinterMode is
		    // parsed only on F402M, where it must be numeric.
		    get { return (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_F402M && int.Parse(PrinterMode) == 12) ? Model.ImageScreen1200dpi : Model.ImageScreen; }
	    }

	    [DependentProperty(nameof(PrinterMode))]
	    public Visibility ScreenGroupBox600Visible
		{
			get
			{
				// Uses the exact opposite condition of the 1200 dpi group below, so on F402M
				// exactly one of the two screen group boxes is visible. On every other engine this
				// group is Visible.
				return (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_F402M && int.Parse(PrinterMode) == 12) ? Visibility.Collapsed : Visibility.Visible;
			}
		}

		[DependentProperty(nameof(PrinterMode))]
		public Visibility ScreenGroupBox1200Visible
		{
			get
			{
				// F8003, and every engine other than F402M, collapse the 1200 dpi group. Only
				// F402M with PrinterMode 12 shows it, which matches the value ImageScreenAll
				// picks.
				if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_F8003)
				{
					return Visibility.Collapsed;
				}

				if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_F402M)
				{
					return (int.Parse(PrinterMode) == 12) ?
						Visibility.Visible :
						Visibility.Collapsed;
				}
				return Visibility.Collapsed;
			}
		}


		/// <summary>
		/// 文本网屏的显示，F8003 RapiFax 00超高速机时隐藏
		/// </summary>
		public Visibility TextScreenVisible
	    {
		    get
		    {
				// The engine checks come before the data type check. F8003 or FA08 hide the text
				// screen whatever the input is; on other engines a PDF input file hides it too.
				if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_F8003 || Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_FA08)
				{
					return Visibility.Collapsed;
				}
				if (Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.PDF)
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
		    }
	    }

	    public Visibility IsTextScreenVisible
	    {
		    get
		    {
				// Works apart from TextScreenVisible: this one hides only on the F7 engine and
				// ignores the input data type.
				return Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_F7
						? Visibility.Collapsed
						: Visibility.Visible;
		    }
	    }


		/// <summary>
		/// 图像校正
		/// </summary>
	    public string ImageCalibrationType
	    {
		    get { return Model.ImageCalibrationType; }
		    set
		    {
				// After storing the type, PhotoCalibSelectCommand is told to re-query CanExecute,
				// so the select button follows the new calibration type at once.
				Model.ImageCalibrationType = value;
				PhotoCalibSelectCommand.OnCanExecuteChanged();
		    }
	    }

		/// <summary>
		/// 图像打印专色调色剂校正的图像校正
		/// </summary>
	    public string ImageCalibration
	    {
		    get { return Model.ImageCalibration; }
		    set
		    {
				Model.ImageCalibration = value;
		    }
	    }

		/// <summary>
		/// 图像校正名的提示 
		/// </summary>
	    public ToolTip ImageCalibrationToolTip
	    {
			get
			{
				if (_imageCalibrationToolTip == null)
				{
					// The tooltip is created once and cached, then bound one-way to
					// ImageCalibration so it shows the current calibration name.
					_imageCalibrationToolTip = new ToolTip();
					var binding = new Binding("ImageCalibration")
					{
						Mode = BindingMode.OneWay,
					};
					_imageCalibrationToolTip.SetBinding(ToolTip.ContentProperty, binding);
				}
				return _imageCalibrationToolTip;
			}
	    }


		/// <summary>
		/// 图像打印专色调色剂校正(正)
		/// </summary>
	    public ToolTip ImageSpTonerCalibrationFrontToolTip
	    {
			get
			{
				if (_imageSpTonerCalibrationFrontToolTip == null)
				{
					_imageSpTonerCalibrationFrontToolTip = new ToolTip();
					// The binding path names SpTonerCalibrationFront, a property that this getter
					// uses only as a binding path.
					var binding = new Binding("SpTonerCalibrationFront")
					{
						Mode = BindingMode.OneWay,
					};
					_imageSpTonerCalibrationFrontToolTip.SetBinding(ToolTip.ContentProperty, binding);
				}
				return _imageSpTonerCalibrationFrontToolTip;
			}
	    }

		/// <summary>
		/// 图像打印专色调色剂校正(背)
		/// </summary>
	    public ToolTip ImageSpTonerCalibrationBackToolTip
	    {
			get
			{
				if (_imageSpTonerCalibrationBackToolTip == null)
				{
					_imageSpTonerCalibrationBackToolTip = new ToolTip();
					// Mirrors the front tooltip but is bound one-way to SpTonerCalibrationBack.
					var binding = new Binding("SpTonerCalibrationBack")
					{
						Mode = BindingMode.OneWay,
					};
					_imageSpTonerCalibrationBackToolTip.SetBinding(ToolTip.ContentProperty, binding);
				}
				return _imageSpTonerCalibrationBackToolTip;
			}
	    }

		/// <summary>
		/// 图像校正的可用状态
		/// </summary>
		/// <returns>表示不可用：false，白已用：true</returns>
        [DependentProperty(nameof(IsImagePhotoUnitEnabled))]
	    [DependentProperty(nameof(ImageCalibrationType))]
	    public bool IsImageCalibrationEnabled
        {
		    get
		    {
			    if (IsImagePhotoUnitEnabled == false)
			    {
				    return false;
			    }
			    // Once the unit is enabled, the type string must be numeric. Only type 2 enables
			    // the selector, so "1" gives false and "2" gives true.
			    return int.Parse(ImageCalibrationType) == 2;
		    }
        }

		/// <summary>
		/// 图像打印专色调色剂校正(正)的可用状态
		/// </summary>
		/// <returns>表示不可用：false，白已用：true</returns>
        [DependentProperty(nameof(IsSpTonerCalibrationTypeFrontUnitEnabled))]
	    [DependentProperty(nameof(SpTonerCalibrationTypeFront))]
	    public bool IsSpTonerCalibrationFrontEnabled
        {
		    get
		    {
			    if (IsSpTonerCalibrationTypeFrontUnitEnabled == false)
			    {
				    return false;
			    }
			    // Applies the same rule to the front side: the parsed type must be 2, and a
			    // non-numeric string throws.
			    return int.Parse(SpTonerCalibrationTypeFront) == 2;
		    }
        }

		/// <summary>
		/// 图像打印专色调色剂校正(背)的可用状态
		/// </summary>
		/// <returns>表示不可用：false，白已用：true</returns>
        [DependentProperty(nameof(IsSpTonerCalibrationTypeBackUnitEnabled))]
	    [DependentProperty(nameof(SpTonerCalibrationTypeBack))]
	    public bool IsSpTonerCalibrationBackEnabled
        {
		    get
		    {
			    if (IsSpTonerCalibrationTypeBackUnitEnabled == false)
			    {
				    return false;
			    }
			    // Applies the same rule to the back side, using SpTonerCalibrationTypeBack.
			    return int.Parse(SpTonerCalibrationTypeBack) == 2;
		    }
        }

	    /// <summary>
		/// 图像设置的附属文字设定，为1时图表的可用，为0时图表不可用
		/// </summary>
	    public bool IQImageSettingToText
	    {
		    get
		    {
				return Model.IQImageSettingToText;
		    }
		    set
		    {
				// This setter and the TextCalibrationType setter both make TextCalibSelectCommand
				// re-query CanExecute, so changing either value refreshes that command.
				Model.IQImageSettingToText = value;
				TextCalibSelectCommand.OnCanExecuteChanged();
		    }
	    }

		/// <summary>
		/// 图像设置附属文字设定，界面显示值，在其它模式下值为0
		/// </summary>
	    public bool IQImageSettingToTextUI
	    {
		    get { return Model.IQImageSettingToTextUI; }
		    set
		    {
				Model.IQImageSettingToTextUI = value;
		    }
	    }

		/// <summary>
		/// 文字设定，IQImageSettingToText 为0时，文字设定可用
		/// </summary>
		[DependentProperty(nameof(IsImageTextUnitEnabled))]
	    [DependentProperty(nameof(IQImageSettingToText))]
	    public bool IsTextSettingsEnabled
        {
		    get
		    {
			    if (IsImageTextUnitEnabled == false)
			    {
				    return false;
			    }
			    // Text settings are the inverse of IQImageSettingToText: when image settings carry
			    // over to text, the text controls are disabled.
			    return IQImageSettingToText == false;
		    }
        }

		/// <summary>
		/// 文本网屏
		/// </summary>
	    public string TextScreen
	    {
		    get { return Model.TextScreen; }
		    set { Model.TextScreen = value; }
	    }

		/// <summary>
		/// F402M时600dpi/1200dpi的切换 文本网面
		/// </summary>
	    public string TextScreen1200dpi
	    {
		    get { return Model.TextScreen1200dpi; }
		    set { Model.TextScreen1200dpi = value; }
	    }

		/// <summary>
		/// 文本校正
		/// </summary>
	    public string TextCalibrationType
	    {
		    get { return Model.TextCalibrationType; }
		    set
		    {
				Model.TextCalibrationType = value;
				// The command refresh here matches the one in the IQImageSettingToText setter.
				TextCalibSelectCommand.OnCanExecuteChanged();
		    }
	    }

		/// <summary>
		/// 文本校正
		/// </summary>
	    public string TextCalibration
	    {
		    get { return Model.TextCalibration; }
		    set
		    {
				Model.TextCalibration = value;
		    }
	    }

		/// <summary>
		/// "文本校正"的提示
		/// </summary>
	    public ToolTip TextCalibrationToolTip
	    {
			get
			{
				if (_textCalibrationToolTip == null)
				{
					_textCalibrationToolTip = new ToolTip();
					var binding = new Binding("TextCalibration")
					{
						Mode = BindingMode.OneWay
					};
					_textCalibrationToolTip.SetBinding(ToolTip.ContentProperty, binding);
				}
				return _textCalibrationToolTip;
			}
	    }


		/// <summary>
		/// 文本校正,IQ设定有效时文本校正可用
		/// </summary>
		/// <returns>可用：true，不可用：false</returns>
        [DependentProperty(nameof(IsImageTextUnitEnabled))]
        [DependentProperty(nameof(IQImageSettingToText))]
        [DependentProperty(nameof(TextCalibrationType))]
        public bool IsTextCalibrationEnabled
        {
		    // TextCalibrationType is parsed before the flag is tested, so it must be numeric even
		    // when IQImageSettingToText is true. For example, type 2 with the flag true gives
		    // false.
		    get
		    {
			    if (IsImageTextUnitEnabled == false)
			    {
				    return false;
			    }

				//手动校正，且IQImageSettingToText为0时校正选项可用 
				return int.Parse(TextCalibrationType) == 2
					&& IQImageSettingToText == false;
		    }
        }
	    #endregion

	    #region Font
	    public int DotGainLevel
	    {
		    // The model stores dot gain as a uint shifted by 2: stored 2 shows as 0 and stored 0
		    // shows as -2. The setter adds 2 back, so UI -1 is stored as 1.
		    get { return (int)Model.DotGainLevel - 2; }
		    set { Model.DotGainLevel = (uint)(value + 2); }
	    }
	    #endregion //Font

	    #region GraphicsTreatment
		/// <summary>
		/// 图形处理
		/// </summary>
	    public bool GraphicsTreatmentBase
	    {
		    // The encoding is inverted: stored 0 reads as true, and the setter writes 0 for true
		    // and 1 for false. Any stored value other than 0 reads false.
		    get
		    {
				// GraphicsTreatmentMode，当前模式默认，checkbox：未选中 0
			    return Model.GraphicsTreatmentBase == 0;
		    }
		    set
		    {
				// GraphicsTreatmentMode，当前模式自定义: 选中 1
				Model.GraphicsTreatmentBase = (uint)(value ? 0 : 1);
			}
	    }

		/// <summary>
		/// 选择各对象的网屏设定
		/// </summary>
	    public bool GraphicsTreatmentMode
	    {
		    get
		    {
			    // A plain flag: stored 1 reads true and anything else reads false; the setter
			    // writes 1 or 0.
			    return Model.GraphicsTreatmentMode == 1;
		    }
		    set
		    {
				Model.GraphicsTreatmentMode = (uint)(value ? 1 : 0);
		    }
	    }
	    /// <summary>
	    /// "选择各对象的网屏设定"是否可用
	    /// </summary>
	    /// <returns>可用：true，不可用：false</returns>
	    [DependentProperty(nameof(IsGraphicsTreatmentUnitEnabled))]
	    [DependentProperty(nameof(GraphicsTreatmentBase))]
	    public bool IsGraphicsTreatmentModeEnabled
	    {
		    get
		    {
			    if (IsGraphicsTreatmentUnitEnabled == false)
			    {
				    return false;
			    }
			    // Enabled when GraphicsTreatmentBase is stored as 1, which is exactly when the
			    // GraphicsTreatmentBase property reads false. Clearing that box therefore enables
			    // the mode option.
			    return Model.GraphicsTreatmentBase == 1;
		    }
	    }


		/// <summary>
		/// 图形处理款中的图形处理设定
		/// </summary>
	    public string GraphicsTreatmentUI
	    {
		    get { return Model.GraphicsTreatmentUI; }
		    set { Model.GraphicsTreatmentUI = value; }
	    }

		/// <summary>
		/// 根据设定
		/// </summary>
	    public bool IndividualGraphicsScreen
	    {
		    get { return Model.IndividualGraphicsScreen; }
		    set
		    {
				Model.IndividualGraphicsScreen = value;
		    }
	    }


		/// <summary>
	    /// 根据设定的显示与隐藏
	    /// </summary>
	    public Visibility IsIndividualGraphicsScreenVisible
	    {
		    // The order matters here. Continuous-sheet devices are hidden before the engine is
		    // looked at, so a continuous-sheet F401 or F402 is collapsed rather than taking
		    // DriverDropInvisible. Otherwise F401 and F402 defer to DriverDropInvisible, F7 is
		    // collapsed, and all other engines are visible.
		    get
		    {
			    //续纸类型的机器，根据设定全部隐藏
			    if (Printer.DeviceInfo.Items[0].IsContinuousSheet)
			    {
				    return Visibility.Collapsed;
			    }

			    //GraphicsProcesse type F13、F16，当前模式默认时IndividualGraphicsScreen隐藏
			    if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_F401 ||
				    Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_F402)
			    {
				    return DriverDropInvisible;
			    }
			    //工程类型F7
			    if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_F7)
			    {
				    return Visibility.Collapsed;
			    }
			    // 不满足F13/F16/F7工程机的条件则显示此项
			    return Visibility.Visible;
		    }
	    }


	    /// <summary>
		/// GraphicsScreen
		/// </summary>
	    public string GraphicsScreen
	    {
		    // Wraps the uint as a string, like BlendingColorSpace. uint.Parse in the setter throws
		    // on text that is not a non-negative integer in range.
		    get { return Model.GraphicsScreen.ToString(); }
		    set { Model.GraphicsScreen = uint.Parse(value); }
	    }

		/// <summary>
		/// F402M In the case of high resolution1200
		/// </summary>
	    public string GraphicsScreen1200dpi
	    {
		    // Has the same string-over-uint conversion and the same parsing rule as
		    // GraphicsScreen.
		    get { return Model.GraphicsScreen1200dpi.ToString(); }
		    set { Model.GraphicsScreen1200dpi = uint.Parse(value); }
	    }

	    [DependentProperty(nameof(IsGraphicsTreatmentUnitEnabled))]
	    [DependentProperty(nameof(IndividualGraphicsScreen))]
	    public bool IsGraphicsScreenEnabled
	    {
		    // Only the unit gate and IndividualGraphicsScreen decide this result.
		    // GraphicsTreatmentBase and GraphicsTreatmentMode are not consulted.
		    get
		    {
				// GraphicsTreatment选项不可用时返回不可用状态
			    if (IsGraphicsTreatmentUnitEnabled == false)
			    {
				    return false;
			    }
				// CR40239 IndividualGraphicsScreen为true时画面锐度显示，否则显示灰色
				return IndividualGraphicsScreen;
		    }
	    }
        #endregion //GraphicsTreatment

        #region Screen
        /// <summary>
		/// 文本网屏可用状态
        /// 桌面：checkbox不选中，文本网屏不可用。
        /// 新设定：打印设定中、复印设定中有mode选择对应的颜色模式查看。（RadioButton.IsEnabled）
        /// 根据网设定区域中"根据IQ的图形设定"的UI显示值控制IsEnabled状态
		/// </summary>
		/// <returns>true不透光，false透光</returns>
        [DependentProperty(nameof(IsScreenUnitEnabled))]
	    [DependentProperty(nameof(IQImageSettingToTextUI))]
	    public bool IsTextScreenEnabled
        {
		    // Follows the display flag IQImageSettingToTextUI rather than IQImageSettingToText.
		    // IQImageSettingToText drives IsTextSettingsEnabled and IsTextCalibrationEnabled, so
		    // this state can differ from theirs whenever the two model flags differ.
		    get
		    {
			    if (IsScreenUnitEnabled == false)
			    {
				    return false;
			    }
			    //确保与"根据IQ的图形设定"的UI显示值一致
				return IQImageSettingToTextUI;
		    }
        }
        #endregion
	}
}
