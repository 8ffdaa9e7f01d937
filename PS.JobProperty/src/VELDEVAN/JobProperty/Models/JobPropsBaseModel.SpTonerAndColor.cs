/*
 * Declares the special-toner, color-mode and image-correction job settings of JobPropsBaseModel.
 * Each setting is kept under its own property name through Get and _set instead of in a backing
 * field. Most members are plain pass-throughs that come in front and back pairs, so a setting for
 * one side never touches the other. Two computed Color properties combine a color-space code with
 * the RGB and CMYK component settings through GetColorValue, and read-only Min/Max properties
 * expose range constants for those components. The calibration setters are the only members that
 * chain further calls: a type change clears the calibration name and date and reloads the info,
 * while a calibration change first looks up its time through the shared calibTimeInfo field and
 * reloads only if that lookup returns true.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
namespace VELDEVAN.JobProperty.Models
{
	public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
	{
		/// <summary>
		/// The storage key is the string from nameof, so renaming a property also renames the key
		/// it reads and writes. Any code that looks the value up by a literal string would then
		/// stop finding it. This holds for every stored property below.
		/// </summary>
		public uint InspectionDefectInsertTray
		{
			get { return Get<uint>(nameof(InspectionDefectInsertTray)); }
			set { _set(nameof(InspectionDefectInsertTray), value); }
		}
		/// <summary>
		/// The setter passes no callback to _set, so switching this flag does not reset or
		/// recompute any of the SpToner settings that follow.
		/// </summary>
		public bool UseSpToner
		{
			get { return Get<bool>(nameof(UseSpToner)); }
			set { _set(nameof(UseSpToner), value); }
		}
		/// <summary>
		/// A uint mode code with no range check here; the assigned value goes to _set unchanged.
		/// </summary>
		public uint SpTonerUseMode
		{
			get { return Get<uint>(nameof(SpTonerUseMode)); }
			set { _set(nameof(SpTonerUseMode), value); }
		}
		public bool SpTonerReverse
		{
			get { return Get<bool>(nameof(SpTonerReverse)); }
			set { _set(nameof(SpTonerReverse), value); }
		}
		public bool SpTonerEmboss
		{
			get { return Get<bool>(nameof(SpTonerEmboss)); }
			set { _set(nameof(SpTonerEmboss), value); }
		}
		public bool SpTonerGlossEmphasis
		{
			get { return Get<bool>(nameof(SpTonerGlossEmphasis)); }
			set { _set(nameof(SpTonerGlossEmphasis), value); }
		}
		public bool SpTonerToSpotColor
		{
			get { return Get<bool>(nameof(SpTonerToSpotColor)); }
			set { _set(nameof(SpTonerToSpotColor), value); }
		}
		public bool SpTonerSharpness
		{
			get { return Get<bool>(nameof(SpTonerSharpness)); }
			set { _set(nameof(SpTonerSharpness), value); }
		}
		public bool SpTonerEdgeDensity
		{
			get { return Get<bool>(nameof(SpTonerEdgeDensity)); }
			set { _set(nameof(SpTonerEdgeDensity), value); }
		}
		public bool SpTonerGradationCorrection
		{
			get { return Get<bool>(nameof(SpTonerGradationCorrection)); }
			set { _set(nameof(SpTonerGradationCorrection), value); }
		}
		public uint SpTonerRgbColorCorrection
		{
			get { return Get<uint>(nameof(SpTonerRgbColorCorrection)); }
			set { _set(nameof(SpTonerRgbColorCorrection), value); }
		}
		public bool SpTonerFmScreen
		{
			get { return Get<bool>(nameof(SpTonerFmScreen)); }
			set { _set(nameof(SpTonerFmScreen), value); }
		}
		/// <summary>
		/// Front overlay settings: an on/off flag plus mode, object and density codes. The back
		/// side keeps an independent set, starting at SpTonerOverlayBack, under different keys.
		/// </summary>
		public bool SpTonerOverlayFront
		{
			get { return Get<bool>(nameof(SpTonerOverlayFront)); }
			set { _set(nameof(SpTonerOverlayFront), value); }
		}
		public uint SpTonerOverlayModeFront
		{
			get { return Get<uint>(nameof(SpTonerOverlayModeFront)); }
			set { _set(nameof(SpTonerOverlayModeFront), value); }
		}
		public uint SpTonerOverlayObjectFront
		{
			get { return Get<uint>(nameof(SpTonerOverlayObjectFront)); }
			set { _set(nameof(SpTonerOverlayObjectFront), value); }
		}
		public uint SpTonerOverlayDensityFront
		{
			get { return Get<uint>(nameof(SpTonerOverlayDensityFront)); }
			set { _set(nameof(SpTonerOverlayDensityFront), value); }
		}
		/// <summary>
		/// Pattern settings come as flag, name, position and invert per side. The Imposition
		/// variants below repeat the same four under separate keys, so the imposition pattern and
		/// the plain pattern never share values.
		/// </summary>
		public bool SpTonerPatternFront
		{
			get { return Get<bool>(nameof(SpTonerPatternFront)); }
			set { _set(nameof(SpTonerPatternFront), value); }
		}
		public string SpTonerPatternNameFront
		{
			get { return Get<string>(nameof(SpTonerPatternNameFront)); }
			set { _set(nameof(SpTonerPatternNameFront), value); }
		}
		public uint SpTonerPatternPositionFront
		{
			get { return Get<uint>(nameof(SpTonerPatternPositionFront)); }
			set { _set(nameof(SpTonerPatternPositionFront), value); }
		}
		public bool SpTonerPatternInvertFront
		{
			get { return Get<bool>(nameof(SpTonerPatternInvertFront)); }
			set { _set(nameof(SpTonerPatternInvertFront), value); }
		}
		public bool ImpositionSpTonerPatternFront
		{
			get { return Get<bool>(nameof(ImpositionSpTonerPatternFront)); }
			set { _set(nameof(ImpositionSpTonerPatternFront), value); }
		}
		public string ImpositionSpTonerPatternNameFront
		{
			get { return Get<string>(nameof(ImpositionSpTonerPatternNameFront)); }
			set { _set(nameof(ImpositionSpTonerPatternNameFront), value); }
		}
		public uint ImpositionSpTonerPatternPositionFront
		{
			get { return Get<uint>(nameof(ImpositionSpTonerPatternPositionFront)); }
			set { _set(nameof(ImpositionSpTonerPatternPositionFront), value); }
		}
		public bool ImpositionSpTonerPatternInvertFront
		{
			get { return Get<bool>(nameof(ImpositionSpTonerPatternInvertFront)); }
			set { _set(nameof(ImpositionSpTonerPatternInvertFront), value); }
		}
		/// <summary>
		/// A spot selector code paired with a free-text spot name in the next property; the two
		/// setters do not keep each other in step.
		/// </summary>
		public uint SpTonerPlateReplaceSpotFront
		{
			get { return Get<uint>(nameof(SpTonerPlateReplaceSpotFront)); }
			set { _set(nameof(SpTonerPlateReplaceSpotFront), value); }
		}
		public string SpTonerPlateReplaceSpotNameFront
		{
			get { return Get<string>(nameof(SpTonerPlateReplaceSpotNameFront)); }
			set { _set(nameof(SpTonerPlateReplaceSpotNameFront), value); }
		}
		public bool SpTonerColorReplaceFront
		{
			get { return Get<bool>(nameof(SpTonerColorReplaceFront)); }
			set { _set(nameof(SpTonerColorReplaceFront), value); }
		}
		/// <summary>
		/// Not stored. Each read passes the color-space code, then red, green, blue, then cyan,
		/// magenta, yellow, black, to GetColorValue, so the result reflects whatever those settings
		/// hold at that moment. It has no setter: change the component properties instead, and keep
		/// this argument order if GetColorValue is touched.
		/// </summary>
		public Color SpTonerColorReplaceFrontReplaceSource
		{
			get { return GetColorValue(SpTonerColorReplaceSpaceFront, SpTonerColorReplaceRedFront, SpTonerColorReplaceGreenFront, SpTonerColorReplaceBlueFront, SpTonerColorReplaceCyanFront, SpTonerColorReplaceMagentaFront, SpTonerColorReplaceYellowFront, SpTonerColorReplaceBlackFront); }
		}
		/// <summary>
		/// The color-space code that GetColorValue receives first. RGB and CMYK components are
		/// stored side by side, so changing the space does not clear the components of the other
		/// space.
		/// </summary>
		public uint SpTonerColorReplaceSpaceFront
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceSpaceFront)); }
			set { _set(nameof(SpTonerColorReplaceSpaceFront), value); }
		}
		/// <summary>
		/// CMYK components of the front replace-source color, held as uint. Their range is
		/// published by SpTonerColorReplaceFrontCmykMin/Max, but these setters do not clamp to it.
		/// </summary>
		public uint SpTonerColorReplaceCyanFront
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceCyanFront)); }
			set { _set(nameof(SpTonerColorReplaceCyanFront), value); }
		}
		public uint SpTonerColorReplaceMagentaFront
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceMagentaFront)); }
			set { _set(nameof(SpTonerColorReplaceMagentaFront), value); }
		}
		public uint SpTonerColorReplaceYellowFront
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceYellowFront)); }
			set { _set(nameof(SpTonerColorReplaceYellowFront), value); }
		}
		public uint SpTonerColorReplaceBlackFront
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceBlackFront)); }
			set { _set(nameof(SpTonerColorReplaceBlackFront), value); }
		}

		/// <summary>
		/// Read-only views of class constants, exposed as double through the instance. They bypass
		/// the Get/_set store and have no setter.
		/// </summary>
		public double SpTonerColorReplaceFrontCmykMin { get { return SPTONERCOLORREPLACEFRONTCMYK_MIN; } }
		public double SpTonerColorReplaceFrontCmykMax { get { return SPTONERCOLORREPLACEFRONTCMYK_MAX; } }
		/// <summary>
		/// RGB components of the front replace-source color. They are used alongside the CMYK ones,
		/// according to the space code, when SpTonerColorReplaceFrontReplaceSource is read.
		/// </summary>
		public uint SpTonerColorReplaceRedFront
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceRedFront)); }
			set { _set(nameof(SpTonerColorReplaceRedFront), value); }
		}
		public uint SpTonerColorReplaceGreenFront
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceGreenFront)); }
			set { _set(nameof(SpTonerColorReplaceGreenFront), value); }
		}
		public uint SpTonerColorReplaceBlueFront
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceBlueFront)); }
			set { _set(nameof(SpTonerColorReplaceBlueFront), value); }
		}

		/// <summary>
		/// RGB range constants for the front side. They are separate from the CMYK ones, so the two
		/// component sets can have different limits.
		/// </summary>
		public double SpTonerColorReplaceFrontRgbMin { get { return SPTONERCOLORREPLACEFRONTRGB_MIN; } }
		public double SpTonerColorReplaceFrontRgbMax { get { return SPTONERCOLORREPLACEFRONTRGB_MAX; } }
		/// <summary>
		/// Matching tolerance for front color replacement. It is stored as uint and not checked
		/// against the Min/Max pair that follows.
		/// </summary>
		public uint SpTonerColorReplaceToleranceFront
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceToleranceFront)); }
			set { _set(nameof(SpTonerColorReplaceToleranceFront), value); }
		}

		public double SpTonerColorReplaceToleranceFrontMin { get { return SPTONERCOLORREPLACETOLERANCEFRONT_MIN; } }
		public double SpTonerColorReplaceToleranceFrontMax { get { return SPTONERCOLORREPLACETOLERANCEFRONT_MAX; } }
		/// <summary>
		/// A uint UI value stored separately from the bool SpTonerSpecifyColorFront; neither setter
		/// derives one from the other.
		/// </summary>
		public uint SpTonerSpecifyColorFrontUI
		{
			get { return Get<uint>(nameof(SpTonerSpecifyColorFrontUI)); }
			set { _set(nameof(SpTonerSpecifyColorFrontUI), value); }
		}
		public bool SpTonerSpecifyColorFront
		{
			get { return Get<bool>(nameof(SpTonerSpecifyColorFront)); }
			set { _set(nameof(SpTonerSpecifyColorFront), value); }
		}
		public uint SpTonerColorFront
		{
			get { return Get<uint>(nameof(SpTonerColorFront)); }
			set { _set(nameof(SpTonerColorFront), value); }
		}
		/// <summary>
		/// The page range text is stored as given. No parsing or syntax check happens in this
		/// setter, whatever the mode code says.
		/// </summary>
		public uint SpTonerPageRangeModeFront
		{
			get { return Get<uint>(nameof(SpTonerPageRangeModeFront)); }
			set { _set(nameof(SpTonerPageRangeModeFront), value); }
		}
		public string SpTonerPageRangeFront
		{
			get { return Get<string>(nameof(SpTonerPageRangeFront)); }
			set { _set(nameof(SpTonerPageRangeFront), value); }
		}
		/// <summary>
		/// This is the only front setter with side effects. The callback receives whether _set
		/// changed the value.
		/// </summary>
		public uint SpTonerCalibrationTypeFront
		{
			get { return Get<uint>(nameof(SpTonerCalibrationTypeFront)); }
			set
			{
				_set(nameof(SpTonerCalibrationTypeFront), value, changed =>
				{
					// The work is skipped when the value is unchanged, so assigning the current
					// type again keeps the displayed calibration name and date.
					if (changed)
					{
						// Name and date are cleared before SetSpTonerCalibrationFrontVisible and
						// InitCalibInfo run, so nothing from the old type stays shown while the
						// new info is loaded.
						SpTonerCalibrationFrontName = string.Empty;
						SpTonerCalibrationFrontDate = string.Empty;
						SetSpTonerCalibrationFrontVisible();
						InitCalibInfo();
						// The new type goes in as its decimal text (type 3 becomes "3") together
						// with the calibration currently stored in SpTonerCalibrationFront.
						// "Front" is passed for both side arguments.
						GetCalibInfoCommon(value.ToString(), SpTonerCalibrationFront, "Front", "Front");
					}
				});
			}
		}
		/// <summary>
		/// A new selection first asks GetCalibTime about that calibration; the info reload waits
		/// for that answer.
		/// </summary>
		public string SpTonerCalibrationFront
		{
			get { return Get<string>(nameof(SpTonerCalibrationFront)); }
			set
			{
				_set(nameof(SpTonerCalibrationFront), value, changed =>
				{
					if (changed)
					{
						// A fresh CALIB_TIME_INFO replaces the shared calibTimeInfo field. Every
						// name is blank except spCalibFront, so the lookup concerns only the front
						// special-toner calibration just chosen. The back setter writes the same
						// field, so the last assignment on either side wins.
						calibTimeInfo = new CALIB_TIME_INFO();
						calibTimeInfo.mediaName = string.Empty;
						calibTimeInfo.calibName = string.Empty;
						calibTimeInfo.spFName = string.Empty;
						calibTimeInfo.spBName = string.Empty;
						calibTimeInfo.imageCalib = string.Empty;
						calibTimeInfo.textCalib = string.Empty;
						calibTimeInfo.spCalibFront = value;
						calibTimeInfo.spCalibBack = string.Empty;
						// GetCalibTime answers through this callback. When ret is false, no reload
						// is requested here.
						GetCalibTime(calibTimeInfo, ret =>
						{
							if (ret)
							{
								// The type is read when the callback runs, but value is the
								// calibration captured when the setter ran. If the type changed in
								// between, the reload pairs the newer type with this calibration.
								GetCalibInfoCommon(SpTonerCalibrationTypeFront.ToString(), value, "Front", "Front");
							}

						});
					}
				});
			}
		}
		/// <summary>
		/// Pink-for-magenta mode and level are stored independently. The level is kept even when
		/// the mode changes.
		/// </summary>
		public uint SpTonerPinkForMagentaModeFront
		{
			get { return Get<uint>(nameof(SpTonerPinkForMagentaModeFront)); }
			set { _set(nameof(SpTonerPinkForMagentaModeFront), value); }
		}
		public uint SpTonerPinkForMagentaLevelFront
		{
			get { return Get<uint>(nameof(SpTonerPinkForMagentaLevelFront)); }
			set { _set(nameof(SpTonerPinkForMagentaLevelFront), value); }
		}
		/// <summary>
		/// Density level and invert-density are uint codes, although the invert setting looks like
		/// an on/off choice. Keep them as uint so stored values still match.
		/// </summary>
		public uint SpTonerDensityLevelFront
		{
			get { return Get<uint>(nameof(SpTonerDensityLevelFront)); }
			set { _set(nameof(SpTonerDensityLevelFront), value); }
		}
		public uint SpTonerInvertDensityFront
		{
			get { return Get<uint>(nameof(SpTonerInvertDensityFront)); }
			set { _set(nameof(SpTonerInvertDensityFront), value); }
		}
		/// <summary>
		/// CMYK overlap mode for the front side, a plain stored code.
		/// </summary>
		public uint SpTonerCmykOverlapModeFront
		{
			get { return Get<uint>(nameof(SpTonerCmykOverlapModeFront)); }
			set { _set(nameof(SpTonerCmykOverlapModeFront), value); }
		}
		/// <summary>
		/// Back overlay settings mirror the front ones but use their own keys, so changing either
		/// side leaves the other untouched.
		/// </summary>
		public bool SpTonerOverlayBack
		{
			get { return Get<bool>(nameof(SpTonerOverlayBack)); }
			set { _set(nameof(SpTonerOverlayBack), value); }
		}
		public uint SpTonerOverlayModeBack
		{
			get { return Get<uint>(nameof(SpTonerOverlayModeBack)); }
			set { _set(nameof(SpTonerOverlayModeBack), value); }
		}
		public uint SpTonerOverlayObjectBack
		{
			get { return Get<uint>(nameof(SpTonerOverlayObjectBack)); }
			set { _set(nameof(SpTonerOverlayObjectBack), value); }
		}
		public uint SpTonerOverlayDensityBack
		{
			get { return Get<uint>(nameof(SpTonerOverlayDensityBack)); }
			set { _set(nameof(SpTonerOverlayDensityBack), value); }
		}
		/// <summary>
		/// A flag stored next to the back pattern settings. Its setter changes nothing else.
		/// </summary>
		public bool SpTonerPatternCompositeBack
		{
			get { return Get<bool>(nameof(SpTonerPatternCompositeBack)); }
			set { _set(nameof(SpTonerPatternCompositeBack), value); }
		}
		public bool SpTonerPatternBack
		{
			get { return Get<bool>(nameof(SpTonerPatternBack)); }
			set { _set(nameof(SpTonerPatternBack), value); }
		}
		public string SpTonerPatternNameBack
		{
			get { return Get<string>(nameof(SpTonerPatternNameBack)); }
			set { _set(nameof(SpTonerPatternNameBack), value); }
		}
		public uint SpTonerPatternPositionBack
		{
			get { return Get<uint>(nameof(SpTonerPatternPositionBack)); }
			set { _set(nameof(SpTonerPatternPositionBack), value); }
		}
		public bool SpTonerPatternInvertBack
		{
			get { return Get<bool>(nameof(SpTonerPatternInvertBack)); }
			set { _set(nameof(SpTonerPatternInvertBack), value); }
		}
		/// <summary>
		/// Imposition pattern settings for the back, kept apart from SpTonerPatternBack and its
		/// companions.
		/// </summary>
		public bool ImpositionSpTonerPatternBack
		{
			get { return Get<bool>(nameof(ImpositionSpTonerPatternBack)); }
			set { _set(nameof(ImpositionSpTonerPatternBack), value); }
		}
		public string ImpositionSpTonerPatternNameBack
		{
			get { return Get<string>(nameof(ImpositionSpTonerPatternNameBack)); }
			set { _set(nameof(ImpositionSpTonerPatternNameBack), value); }
		}
		public uint ImpositionSpTonerPatternPositionBack
		{
			get { return Get<uint>(nameof(ImpositionSpTonerPatternPositionBack)); }
			set { _set(nameof(ImpositionSpTonerPatternPositionBack), value); }
		}
		public bool ImpositionSpTonerPatternInvertBack
		{
			get { return Get<bool>(nameof(ImpositionSpTonerPatternInvertBack)); }
			set { _set(nameof(ImpositionSpTonerPatternInvertBack), value); }
		}
		/// <summary>
		/// Back spot selector and spot name, stored separately like their front counterparts.
		/// </summary>
		public uint SpTonerPlateReplaceSpotBack
		{
			get { return Get<uint>(nameof(SpTonerPlateReplaceSpotBack)); }
			set { _set(nameof(SpTonerPlateReplaceSpotBack), value); }
		}
		public string SpTonerPlateReplaceSpotNameBack
		{
			get { return Get<string>(nameof(SpTonerPlateReplaceSpotNameBack)); }
			set { _set(nameof(SpTonerPlateReplaceSpotNameBack), value); }
		}
		public bool SpTonerColorReplaceBack
		{
			get { return Get<bool>(nameof(SpTonerColorReplaceBack)); }
			set { _set(nameof(SpTonerColorReplaceBack), value); }
		}
		/// <summary>
		/// Computed from the back components only, in the same argument order as the front version.
		/// Reads never see front values.
		/// </summary>
		public Color SpTonerColorReplaceBackReplaceSource
		{
			get { return GetColorValue(SpTonerColorReplaceSpaceBack, SpTonerColorReplaceRedBack, SpTonerColorReplaceGreenBack, SpTonerColorReplaceBlueBack, SpTonerColorReplaceCyanBack, SpTonerColorReplaceMagentaBack, SpTonerColorReplaceYellowBack, SpTonerColorReplaceBlackBack); }
		}
		/// <summary>
		/// The back color-space code. Changing it leaves both the RGB and CMYK back components as
		/// they are.
		/// </summary>
		public uint SpTonerColorReplaceSpaceBack
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceSpaceBack)); }
			set { _set(nameof(SpTonerColorReplaceSpaceBack), value); }
		}
		public uint SpTonerColorReplaceCyanBack
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceCyanBack)); }
			set { _set(nameof(SpTonerColorReplaceCyanBack), value); }
		}
		public uint SpTonerColorReplaceMagentaBack
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceMagentaBack)); }
			set { _set(nameof(SpTonerColorReplaceMagentaBack), value); }
		}
		public uint SpTonerColorReplaceYellowBack
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceYellowBack)); }
			set { _set(nameof(SpTonerColorReplaceYellowBack), value); }
		}
		public uint SpTonerColorReplaceBlackBack
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceBlackBack)); }
			set { _set(nameof(SpTonerColorReplaceBlackBack), value); }
		}

		/// <summary>
		/// Back ranges come from their own constants, so front and back limits can differ without
		/// any code change here.
		/// </summary>
		public double SpTonerColorReplaceBackCmykMin { get { return SPTONERCOLORREPLACEBACKCMYK_MIN; } }
		public double SpTonerColorReplaceBackCmykMax { get { return SPTONERCOLORREPLACEBACKCMYK_MAX; } }
		public uint SpTonerColorReplaceRedBack
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceRedBack)); }
			set { _set(nameof(SpTonerColorReplaceRedBack), value); }
		}
		public uint SpTonerColorReplaceGreenBack
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceGreenBack)); }
			set { _set(nameof(SpTonerColorReplaceGreenBack), value); }
		}
		public uint SpTonerColorReplaceBlueBack
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceBlueBack)); }
			set { _set(nameof(SpTonerColorReplaceBlueBack), value); }
		}
		public double SpTonerColorReplaceBackRgbMin { get { return SPTONERCOLORREPLACEBACKRGB_MIN; } }
		public double SpTonerColorReplaceBackRgbMax { get { return SPTONERCOLORREPLACEBACKRGB_MAX; } }
		public uint SpTonerColorReplaceToleranceBack
		{
			get { return Get<uint>(nameof(SpTonerColorReplaceToleranceBack)); }
			set { _set(nameof(SpTonerColorReplaceToleranceBack), value); }
		}

		/// <summary>
		/// Back tolerance limits, published but not enforced by the tolerance setter.
		/// </summary>
		public double SpTonerColorReplaceToleranceBackMin { get { return SPTONERCOLORREPLACETOLERANCEBACK_MIN; } }
		public double SpTonerColorReplaceToleranceBackMax { get { return SPTONERCOLORREPLACETOLERANCEBACK_MAX; } }
		/// <summary>
		/// A UI value and a bool flag, stored independently as on the front.
		/// </summary>
		public uint SpTonerSpecifyColorBackUI
		{
			get { return Get<uint>(nameof(SpTonerSpecifyColorBackUI)); }
			set { _set(nameof(SpTonerSpecifyColorBackUI), value); }
		}
		public bool SpTonerSpecifyColorBack
		{
			get { return Get<bool>(nameof(SpTonerSpecifyColorBack)); }
			set { _set(nameof(SpTonerSpecifyColorBack), value); }
		}
		public uint SpTonerPageRangeModeBack
		{
			get { return Get<uint>(nameof(SpTonerPageRangeModeBack)); }
			set { _set(nameof(SpTonerPageRangeModeBack), value); }
		}
		public string SpTonerPageRangeBack
		{
			get { return Get<string>(nameof(SpTonerPageRangeBack)); }
			set { _set(nameof(SpTonerPageRangeBack), value); }
		}

		/// <summary>
		/// Works like the front type setter, with "Back" labels and SpTonerCalibrationBack as the
		/// calibration passed to the reload.
		/// </summary>
		public uint SpTonerCalibrationTypeBack
		{
			get { return Get<uint>(nameof(SpTonerCalibrationTypeBack)); }
			set
			{
				_set(nameof(SpTonerCalibrationTypeBack), value, changed =>
				{
					if (changed)
					{
						// The back name and date are cleared before the visibility refresh and
						// reload, for the same reason as on the front.
						SpTonerCalibrationBackName = string.Empty;
						SpTonerCalibrationBackDate = string.Empty;
						SetSpTonerCalibrationBackVisible();
						InitCalibInfo();
						GetCalibInfoCommon(value.ToString(), SpTonerCalibrationBack, "Back", "Back");
					}
				});
			}
		}
		public string SpTonerCalibrationBack
		{
			get { return Get<string>(nameof(SpTonerCalibrationBack)); }
			set
			{
				_set(nameof(SpTonerCalibrationBack), value, changed =>
				{
					if (changed)
					{
						// The same shared field is rebuilt, this time with spCalibFront blank and
						// only spCalibBack set. A pending front lookup's data in calibTimeInfo is
						// replaced.
						calibTimeInfo = new CALIB_TIME_INFO();
						calibTimeInfo.mediaName = string.Empty;
						calibTimeInfo.calibName = string.Empty;
						calibTimeInfo.spFName = string.Empty;
						calibTimeInfo.spBName = string.Empty;
						calibTimeInfo.imageCalib = string.Empty;
						calibTimeInfo.textCalib = string.Empty;
						calibTimeInfo.spCalibFront = string.Empty;
						calibTimeInfo.spCalibBack = value;
						GetCalibTime(calibTimeInfo, ret =>
						{
							if (ret)
							{
								// The back type is read at callback time and paired with the
								// captured back calibration.
								GetCalibInfoCommon(SpTonerCalibrationTypeBack.ToString(), value, "Back", "Back");
							}

						});
					}
				});
			}
		}
		/// <summary>
		/// Back special-toner color code, a plain stored value placed after the calibration
		/// members.
		/// </summary>
		public uint SpTonerColorBack
		{
			get { return Get<uint>(nameof(SpTonerColorBack)); }
			set { _set(nameof(SpTonerColorBack), value); }
		}
		public uint SpTonerPinkForMagentaModeBack
		{
			get { return Get<uint>(nameof(SpTonerPinkForMagentaModeBack)); }
			set { _set(nameof(SpTonerPinkForMagentaModeBack), value); }
		}
		public uint SpTonerPinkForMagentaLevelBack
		{
			get { return Get<uint>(nameof(SpTonerPinkForMagentaLevelBack)); }
			set { _set(nameof(SpTonerPinkForMagentaLevelBack), value); }
		}
		public uint SpTonerDensityLevelBack
		{
			get { return Get<uint>(nameof(SpTonerDensityLevelBack)); }
			set { _set(nameof(SpTonerDensityLevelBack), value); }
		}
		public uint SpTonerInvertDensityBack
		{
			get { return Get<uint>(nameof(SpTonerInvertDensityBack)); }
			set { _set(nameof(SpTonerInvertDensityBack), value); }
		}
		/// <summary>
		/// Color modes are strings, unlike the uint codes above, so comparisons against them are
		/// text comparisons.
		/// </summary>
		public string ColorMode
		{
			get { return Get<string>(nameof(ColorMode)); }
			set { _set(nameof(ColorMode), value); }
		}
		public string BackSideColorMode
		{
			get { return Get<string>(nameof(BackSideColorMode)); }
			set { _set(nameof(BackSideColorMode), value); }
		}
		/// <summary>
		/// Each adjustment is a flag plus a name. Turning the flag off keeps the stored name, so it
		/// comes back when the flag is set again.
		/// </summary>
		public bool ImageUserAdjust
		{
			get { return Get<bool>(nameof(ImageUserAdjust)); }
			set { _set(nameof(ImageUserAdjust), value); }
		}
		public string ImageUserAdjustName
		{
			get { return Get<string>(nameof(ImageUserAdjustName)); }
			set { _set(nameof(ImageUserAdjustName), value); }
		}
		public bool ImageTonerCurve
		{
			get { return Get<bool>(nameof(ImageTonerCurve)); }
			set { _set(nameof(ImageTonerCurve), value); }
		}
		public string ImageTonerCurveName
		{
			get { return Get<string>(nameof(ImageTonerCurveName)); }
			set { _set(nameof(ImageTonerCurveName), value); }
		}
		/// <summary>
		/// The setting and its UI counterpart are separate keys, and neither setter updates the
		/// other.
		/// </summary>
		public bool ColorImageSettingToText
		{
			get { return Get<bool>(nameof(ColorImageSettingToText)); }
			set { _set(nameof(ColorImageSettingToText), value); }
		}
		public bool ColorImageSettingToTextUI
		{
			get { return Get<bool>(nameof(ColorImageSettingToTextUI)); }
			set { _set(nameof(ColorImageSettingToTextUI), value); }
		}
		/// <summary>
		/// Text adjustments mirror the image ones with their own keys, so image and text settings
		/// change independently.
		/// </summary>
		public bool TextUserAdjust
		{
			get { return Get<bool>(nameof(TextUserAdjust)); }
			set { _set(nameof(TextUserAdjust), value); }
		}
		public string TextUserAdjustName
		{
			get { return Get<string>(nameof(TextUserAdjustName)); }
			set { _set(nameof(TextUserAdjustName), value); }
		}
		public bool TextTonerCurve
		{
			get { return Get<bool>(nameof(TextTonerCurve)); }
			set { _set(nameof(TextTonerCurve), value); }
		}
		public string TextTonerCurveName
		{
			get { return Get<string>(nameof(TextTonerCurveName)); }
			set { _set(nameof(TextTonerCurveName), value); }
		}
		/// <summary>
		/// Total toner and density type are kept as strings with no validation in their setters.
		/// </summary>
		public string TotalToner
		{
			get { return Get<string>(nameof(TotalToner)); }
			set { _set(nameof(TotalToner), value); }
		}
		public string DensityType
		{
			get { return Get<string>(nameof(DensityType)); }
			set { _set(nameof(DensityType), value); }
		}
		public bool ReplaceColorSettings
		{
			get { return Get<bool>(nameof(ReplaceColorSettings)); }
			set { _set(nameof(ReplaceColorSettings), value); }
		}
		public string ReplaceColorSettingsName
		{
			get { return Get<string>(nameof(ReplaceColorSettingsName)); }
			set { _set(nameof(ReplaceColorSettingsName), value); }
		}
		/// <summary>
		/// RGB correction flags and their string parameters. Mode, custom name, gamma and white
		/// point are stored as text.
		/// </summary>
		public bool RgbColorCorrection
		{
			get { return Get<bool>(nameof(RgbColorCorrection)); }
			set { _set(nameof(RgbColorCorrection), value); }
		}
		public bool RgbColorCorrectionOnlyImage
		{
			get { return Get<bool>(nameof(RgbColorCorrectionOnlyImage)); }
			set { _set(nameof(RgbColorCorrectionOnlyImage), value); }
		}
		public string RgbImageCcMode
		{
			get { return Get<string>(nameof(RgbImageCcMode)); }
			set { _set(nameof(RgbImageCcMode), value); }
		}
		public string RgbImageCcModeCustomName
		{
			get { return Get<string>(nameof(RgbImageCcModeCustomName)); }
			set { _set(nameof(RgbImageCcModeCustomName), value); }
		}
		public string RgbImageGamma
		{
			get { return Get<string>(nameof(RgbImageGamma)); }
			set { _set(nameof(RgbImageGamma), value); }
		}
		public string RgbImageWhitePoint
		{
			get { return Get<string>(nameof(RgbImageWhitePoint)); }
			set { _set(nameof(RgbImageWhitePoint), value); }
		}
		public bool RgbMakeUpPriority
		{
			get { return Get<bool>(nameof(RgbMakeUpPriority)); }
			set { _set(nameof(RgbMakeUpPriority), value); }
		}
		/// <summary>
		/// The PDL flag and the rendering intent are stored side by side. The image intent is a
		/// string while the text intent is a uint code, so they cannot be copied across directly.
		/// </summary>
		public bool UsePdlRgbRenderingIntent
		{
			get { return Get<bool>(nameof(UsePdlRgbRenderingIntent)); }
			set { _set(nameof(UsePdlRgbRenderingIntent), value); }
		}
		public string RgbRenderingIntent
		{
			get { return Get<string>(nameof(RgbRenderingIntent)); }
			set { _set(nameof(RgbRenderingIntent), value); }
		}
		public uint TextRgbRenderingIntent
		{
			get { return Get<uint>(nameof(TextRgbRenderingIntent)); }
			set { _set(nameof(TextRgbRenderingIntent), value); }
		}
		/// <summary>
		/// Black point compensation is a uint code, not a bool.
		/// </summary>
		public uint RgbBlackPointCompensation
		{
			get { return Get<uint>(nameof(RgbBlackPointCompensation)); }
			set { _set(nameof(RgbBlackPointCompensation), value); }
		}
		public bool PreserveYellowPrimary
		{
			get { return Get<bool>(nameof(PreserveYellowPrimary)); }
			set { _set(nameof(PreserveYellowPrimary), value); }
		}
		public bool ConvertCmyk
		{
			get { return Get<bool>(nameof(ConvertCmyk)); }
			set { _set(nameof(ConvertCmyk), value); }
		}
		/// <summary>
		/// Photo type and texture type are strings; the auto-correction setting is a uint code.
		/// </summary>
		public string ImagePhotoType
		{
			get { return Get<string>(nameof(ImagePhotoType)); }
			set { _set(nameof(ImagePhotoType), value); }
		}
		public uint ImagePhotoAutoCorrection
		{
			get { return Get<uint>(nameof(ImagePhotoAutoCorrection)); }
			set { _set(nameof(ImagePhotoAutoCorrection), value); }
		}
		public string ImagePhotoTextureType
		{
			get { return Get<string>(nameof(ImagePhotoTextureType)); }
			set { _set(nameof(ImagePhotoTextureType), value); }
		}
		/// <summary>
		/// A flag and a uint code for composing divided images, stored under separate keys.
		/// </summary>
		public bool ImageComposeDividedImage
		{
			get { return Get<bool>(nameof(ImageComposeDividedImage)); }
			set { _set(nameof(ImageComposeDividedImage), value); }
		}
		public uint ImageComposeAppDividedImage
		{
			get { return Get<uint>(nameof(ImageComposeAppDividedImage)); }
			set { _set(nameof(ImageComposeAppDividedImage), value); }
		}
		public bool ImageAutoWhiteBalance
		{
			get { return Get<bool>(nameof(ImageAutoWhiteBalance)); }
			set { _set(nameof(ImageAutoWhiteBalance), value); }
		}
		public bool ImagePersonSkinCorrection
		{
			get { return Get<bool>(nameof(ImagePersonSkinCorrection)); }
			set { _set(nameof(ImagePersonSkinCorrection), value); }
		}
		public bool ImageSkyColorCorrection
		{
			get { return Get<bool>(nameof(ImageSkyColorCorrection)); }
			set { _set(nameof(ImageSkyColorCorrection), value); }
		}
		/// <summary>
		/// Brightness, contrast and vividness use signed int, so they can hold negative adjustments
		/// that the uint settings cannot.
		/// </summary>
		public int ImageSRgbAutoBrightness
		{
			get { return Get<int>(nameof(ImageSRgbAutoBrightness)); }
			set { _set(nameof(ImageSRgbAutoBrightness), value); }
		}
		public int ImageContrast
		{
			get { return Get<int>(nameof(ImageContrast)); }
			set { _set(nameof(ImageContrast), value); }
		}
		public int ImageVividness
		{
			get { return Get<int>(nameof(ImageVividness)); }
			set { _set(nameof(ImageVividness), value); }
		}
		/// <summary>
		/// Backlight correction mode and level are independent uint codes; changing the mode does
		/// not reset the level.
		/// </summary>
		public uint ImageBacklightCorrectionMode
		{
			get { return Get<uint>(nameof(ImageBacklightCorrectionMode)); }
			set { _set(nameof(ImageBacklightCorrectionMode), value); }
		}
		public uint ImageBacklightCorrectionLevel
		{
			get { return Get<uint>(nameof(ImageBacklightCorrectionLevel)); }
			set { _set(nameof(ImageBacklightCorrectionLevel), value); }
		}
		/// <summary>
		/// Texture is a signed int like the other image adjustments, with no range check in its
		/// setter.
		/// </summary>
		public int ImageTexture
		{
			get { return Get<int>(nameof(ImageTexture)); }
			set { _set(nameof(ImageTexture), value); }
		}
	}
}
