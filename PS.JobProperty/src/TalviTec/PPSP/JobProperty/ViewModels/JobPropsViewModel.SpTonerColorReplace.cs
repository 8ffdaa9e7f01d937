/*
 * Exposes special-toner job settings for the front and back units as bindable properties over
 * Model. These cover color replacement, specify color and density on the front, and overlay,
 * envelope pattern, imposition pattern, plate spot and color replacement on the back. Most setters
 * write straight through to Model. The read-only IsXxxEnabled properties combine a unit-level
 * enabled flag with that feature's on/off toggle, and DependentProperty attributes name the
 * properties each derived value is tied to. CMYK values cross the binding as text scaled by 100,
 * and the color space value selects whether the RGB or CMYK inputs are visible.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using TalviTec.PPSP.Framework.Services;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Resources;
using Telerik.Windows.Controls.ColorPicker;
using TalviTec.PPSP.Framework.Modules;
using TalviTec.PPSP.JobProperty.Services;
using TalviTec.PPSP.JobProperty.Views;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Foundation.Services;
using TalviTec.PPSP.Services.Interfaces;
using TalviTec.PPSP.Services.Peripherals;

namespace TalviTec.PPSP.JobProperty.ViewModels {
  /// <summary>
  /// The view-model used for the job properties.
  /// </summary>
  public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel> {
    #region public properties

    #region Models

		#region front unit

		#region Color Replace

		#region replace color/source

      /// <summary>
      /// The replace-source swatch color is computed by the model, not here; this getter returns it
      /// unchanged. The attributes tie it to all seven channel inputs and the color space, so
      /// editing any channel or switching space is linked to this read-only value.
      /// </summary>
      [DependentProperty("SpTonerColorReplaceRedFront")]
      [DependentProperty("SpTonerColorReplaceGreenFront")]
      [DependentProperty("SpTonerColorReplaceBlueFront")]
      [DependentProperty("SpTonerColorReplaceCyanFront")]
      [DependentProperty("SpTonerColorReplaceMagentaFront")]
      [DependentProperty("SpTonerColorReplaceYellowFront")]
      [DependentProperty("SpTonerColorReplaceBlackFront")]
      [DependentProperty("SpTonerColorReplaceSpaceFront")]
      public Color SpTonerColorReplaceFrontReplaceSource {
        get { return Model.SpTonerColorReplaceFrontReplaceSource; }
      }
      [DependentProperty("IsSpTonerColorReplaceFrontUnitEnabled")]
      [DependentProperty("SpTonerColorReplaceFront")]
      [DependentProperty("SpTonerUseMode")]
      [DependentProperty("SpTonerEmboss")]
      public Boolean IsSpTonerColorReplaceFrontReplaceSourceEnabled {
        // Reads the front color-replace toggle from Model directly, since no front toggle property
        // appears in this file. The same unit-enabled AND toggle formula, with the same four
        // attributes, is repeated for the space, CMYK, RGB and tolerance enable flags below, so a
        // change to the rule must be applied to each of them.
        get { return IsSpTonerColorReplaceFrontUnitEnabled && Model.SpTonerColorReplaceFront; }
      }

      #endregion

      #region spot color/source

      /// <summary>
      /// Color space selector for the replace source: 0 shows the RGB inputs and 1 shows the CMYK
      /// inputs, per the two Visibility properties below. Any other value collapses both groups.
      /// </summary>
      public UInt32 SpTonerColorReplaceSpaceFront {
        get { return Model.SpTonerColorReplaceSpaceFront; }
        set { Model.SpTonerColorReplaceSpaceFront = value; }
      }

      [DependentProperty("IsSpTonerColorReplaceFrontUnitEnabled")]
      [DependentProperty("SpTonerColorReplaceFront")]
      [DependentProperty("SpTonerUseMode")]
      [DependentProperty("SpTonerEmboss")]
      public Boolean IsSpTonerColorReplaceSpaceFrontEnabled {
        get { return IsSpTonerColorReplaceFrontUnitEnabled && Model.SpTonerColorReplaceFront; }
      }
      public String SpTonerColorReplaceCyanFront {
        // The setter parses the text with double.Parse, multiplies by 100, passes the result
        // through RoundNum with 2 and casts it to UInt32. For example, "12.5" gives 1250.
        // double.Parse follows the current culture and throws on null or non-numeric text, so the
        // binding must supply a parsable number.
        set { Model.SpTonerColorReplaceCyanFront = (UInt32) RoundNum((double.Parse(value) * 100), 2); }
        // The getter reverses the scaling and formats with two decimals. A stored 1250 becomes
        // 12.5, which is shown as "12.50". Magenta, yellow and black below use the same
        // store-times-100 and show-divided-by-100 round trip.
        get { return RoundNum(((double) Model.SpTonerColorReplaceCyanFront) / 100, 2).ToString("F2"); }
      }
      public String SpTonerColorReplaceMagentaFront {
        set { Model.SpTonerColorReplaceMagentaFront = (UInt32) RoundNum((double.Parse(value) * 100), 2); }
        get { return RoundNum(((double) Model.SpTonerColorReplaceMagentaFront) / 100, 2).ToString("F2"); }
      }
      public String SpTonerColorReplaceYellowFront {
        set { Model.SpTonerColorReplaceYellowFront = (UInt32) RoundNum((double.Parse(value) * 100), 2); }
        get { return RoundNum(((double) Model.SpTonerColorReplaceYellowFront) / 100, 2).ToString("F2"); }
      }
      public String SpTonerColorReplaceBlackFront {
        set { Model.SpTonerColorReplaceBlackFront = (UInt32) RoundNum((double.Parse(value) * 100), 2); }
        get { return RoundNum(((double) Model.SpTonerColorReplaceBlackFront) / 100, 2).ToString("F2"); }
      }
      /// <summary>
      /// The CMYK bounds are read-only values supplied by the model. The string setters above do
      /// not check against them, so any range limit must come from the bound control or from the
      /// model.
      /// </summary>
      public double SpTonerColorReplaceFrontCmykMax {
        get { return Model.SpTonerColorReplaceFrontCmykMax; }
      }
      public double SpTonerColorReplaceFrontCmykMin {
        get { return Model.SpTonerColorReplaceFrontCmykMin; }
      }
      [DependentProperty("IsSpTonerColorReplaceFrontUnitEnabled")]
      [DependentProperty("SpTonerColorReplaceFront")]
      [DependentProperty("SpTonerUseMode")]
      [DependentProperty("SpTonerEmboss")]
      public Boolean IsSpTonerColorReplaceFrontCmykEnabled {
        get { return IsSpTonerColorReplaceFrontUnitEnabled && Model.SpTonerColorReplaceFront; }
      }
      /// <summary>
      /// Unlike the CMYK channels, RGB values pass through as raw UInt32 with no scaling or
      /// parsing.
      /// </summary>
      public UInt32 SpTonerColorReplaceRedFront {
        get { return Model.SpTonerColorReplaceRedFront; }
        set { Model.SpTonerColorReplaceRedFront = value; }
      }
      public UInt32 SpTonerColorReplaceGreenFront {
        get { return Model.SpTonerColorReplaceGreenFront; }
        set { Model.SpTonerColorReplaceGreenFront = value; }
      }
      public UInt32 SpTonerColorReplaceBlueFront {
        get { return Model.SpTonerColorReplaceBlueFront; }
        set { Model.SpTonerColorReplaceBlueFront = value; }
      }
      /// <summary>
      /// RGB bounds are read-only model values. The RGB setters do no clamping of their own.
      /// </summary>
      public double SpTonerColorReplaceFrontRgbMax {
        get { return Model.SpTonerColorReplaceFrontRgbMax; }
      }
      public double SpTonerColorReplaceFrontRgbMin {
        get { return Model.SpTonerColorReplaceFrontRgbMin; }
      }

      [DependentProperty("SpTonerColorReplaceSpaceFront")]
      public Visibility SpTonerColorReplaceFrontCmykVisibility {
        // Compares the space with the unsigned literal 1U so that Equals matches the UInt32 value.
        // Only 1 makes the CMYK group visible.
        get { return (SpTonerColorReplaceSpaceFront.Equals(1U))? Visibility.Visible: Visibility.Collapsed;}
      }
      [DependentProperty("SpTonerColorReplaceSpaceFront")]
      public Visibility SpTonerColorReplaceFrontRgbVisibility {
        // Only space 0 shows the RGB group. The two checks are exclusive, so at most one group is
        // visible at a time.
        get { return (SpTonerColorReplaceSpaceFront.Equals(0U))? Visibility.Visible: Visibility.Collapsed; }
      }
      [DependentProperty("IsSpTonerColorReplaceFrontUnitEnabled")]
      [DependentProperty("SpTonerColorReplaceFront")]
      [DependentProperty("SpTonerUseMode")]
      [DependentProperty("SpTonerEmboss")]
      public Boolean IsSpTonerColorReplaceFrontRgbEnabled {
        get { return IsSpTonerColorReplaceFrontUnitEnabled && Model.SpTonerColorReplaceFront; }
      }
      #endregion

      #region simulate color
      /// <summary>
      /// Tolerance for the replace match is stored raw, with its limits given by the two
      /// model-backed bounds that follow.
      /// </summary>
      public UInt32 SpTonerColorReplaceToleranceFront {
        get { return Model.SpTonerColorReplaceToleranceFront; }
        set { Model.SpTonerColorReplaceToleranceFront = value; }
      }
      public double SpTonerColorReplaceToleranceFrontMax {
        get { return Model.SpTonerColorReplaceToleranceFrontMax; }
      }
      public double SpTonerColorReplaceToleranceFrontMin {
        get { return Model.SpTonerColorReplaceToleranceFrontMin; }
      }
      [DependentProperty("IsSpTonerColorReplaceFrontUnitEnabled")]
      [DependentProperty("SpTonerColorReplaceFront")]
      [DependentProperty("SpTonerUseMode")]
      [DependentProperty("SpTonerEmboss")]
      public Boolean IsSpTonerColorReplaceToleranceFrontEnabled {
        get { return IsSpTonerColorReplaceFrontUnitEnabled && Model.SpTonerColorReplaceFront; }
      }
      #endregion

		#endregion

		#region Specify Color

      #region Specify Color

      /// <summary>
      /// Text form of the model's specify-color value. UInt32.Parse throws on empty, negative or
      /// non-numeric text, so only digit strings within the UInt32 range can be written back.
      /// </summary>
      public String SpTonerSpecifyColorFrontUI {
        get { return Model.SpTonerSpecifyColorFrontUI.ToString(); }
        set { Model.SpTonerSpecifyColorFrontUI = UInt32.Parse(value); }
      }
      public Boolean SpTonerSpecifyColorFront {
        get { return Model.SpTonerSpecifyColorFront; }
        set { Model.SpTonerSpecifyColorFront = value; }
      }
      public UInt32 SpTonerColorFront {
        get { return Model.SpTonerColorFront; }
        set { Model.SpTonerColorFront = value; }
      }
      [DependentProperty("IsSpTonerSpecifyColorFrontUnitEnabled")]
      [DependentProperty("SpTonerSpecifyColorFront")]
      [DependentProperty("SpTonerUseMode")]
      [DependentProperty("SpTonerEmboss")]
      public Boolean IsSpTonerColorFrontEnabled {
        // Goes through the view-model's SpTonerSpecifyColorFront property rather than Model, which
        // gives the same result because that property reads Model unchanged.
        get { return IsSpTonerSpecifyColorFrontUnitEnabled && SpTonerSpecifyColorFront; }
      }
      #endregion

      #region Density Level

      /// <summary>
      /// Maps the model's density index 0 to 6 onto a signed display scale of -3 to +3 by
      /// subtracting 3. For example, model 5 reads as +2, and setting -1 stores 2.
      /// </summary>
      public Int32 SpTonerDensityLevelFront {
			
        get {
          switch (Model.SpTonerDensityLevelFront) {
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

            // A model value outside 0 to 6 reads as the neutral level 0.
            default:
              return 0;
          }
        }
        set {
          switch (value) {
            case -3:
              Model.SpTonerDensityLevelFront = 0;
              break;

            case -2:
              Model.SpTonerDensityLevelFront = 1;
              break;

            case -1:
              Model.SpTonerDensityLevelFront = 2;
              break;

            case 0:
              Model.SpTonerDensityLevelFront = 3;
              break;

            case 1:
              Model.SpTonerDensityLevelFront = 4;
              break;

            case 2:
              Model.SpTonerDensityLevelFront = 5;
              break;

            case 3:
              Model.SpTonerDensityLevelFront = 6;
              break;

            // A display value outside -3 to +3 stores index 0, which then reads back as -3, not 0.
            // The getter and setter defaults therefore do not round-trip.
            default:
              Model.SpTonerDensityLevelFront = 0;
              break;
          }
        }
      }

      #endregion

		#endregion

		#endregion

    #region back unit

		#region Overlay

      /// <summary>
      /// Back-unit overlay on/off toggle. It feeds the enabled state of the overlay mode and
      /// density inputs.
      /// </summary>
      public Boolean SpTonerOverlayBack {
        get { return Model.SpTonerOverlayBack; }
        set { Model.SpTonerOverlayBack = value; }
      }
      public UInt32 SpTonerOverlayModeBack {
        get { return Model.SpTonerOverlayModeBack; }
        set { Model.SpTonerOverlayModeBack = value; }
      }
      /// <summary>
      /// Unlike the front-unit flags, the back-unit attributes do not list SpTonerEmboss. The flag
      /// is true only when the overlay unit is enabled and the overlay toggle is on.
      /// </summary>
      [DependentProperty("IsSpTonerOverlayBackUnitEnabled")]
      [DependentProperty("SpTonerOverlayBack")]
      [DependentProperty("SpTonerUseMode")]
      public Boolean IsSpTonerOverlayModeBackEnabled {
        get { return IsSpTonerOverlayBackUnitEnabled && SpTonerOverlayBack; }
      }
      /// <summary>
      /// SpTonerOverlayObjectBack is a bitmask that gives two bits to each object category: 0x30
      /// for transparent image, 0x3 for text and stroke, and 0xC for fill and shade. The getter
      /// reports true if either bit of the pair is set. The setter sets or clears both bits
      /// together and leaves the other categories untouched. For example, a mask of 0x11 reads true
      /// here, and setting false turns it into 0x01.
      /// </summary>
      [DependentProperty("SpTonerOverlayObjectBack")]
      public Boolean SpTonerOverlayObjectBackTransparentImage {
        get { return (Model.SpTonerOverlayObjectBack & 0x30) != 0; }
        set {
          if (value) {
            Model.SpTonerOverlayObjectBack |= (0x10 | 0x20);
          } else {
            Model.SpTonerOverlayObjectBack &= ~(0x10u | 0x20u);
          }
        }
      }
      /// <summary>
      /// Covers the low pair of bits, 0x1 and 0x2. As with the image flag, a mask with only one of
      /// the two bits set still reads true, and clearing removes both.
      /// </summary>
      [DependentProperty("SpTonerOverlayObjectBack")]
      public Boolean SpTonerOverlayObjectBackTextStroke
      {
	      get { return (Model.SpTonerOverlayObjectBack & 0x3) != 0; }
	      set
	      {
	        if (value)
	        {
	          Model.SpTonerOverlayObjectBack |= ((0x1 | 0x2));
			}
			else
			{
			  Model.SpTonerOverlayObjectBack &= ~(0x1u | 0x2u);
			}
	      }
      }
      /// <summary>
      /// Covers bits 0x4 and 0x8. The three categories use disjoint bit pairs, so toggling one
      /// never changes another.
      /// </summary>
      [DependentProperty("SpTonerOverlayObjectBack")]
      public Boolean SpTonerOverlayObjectBackFillShade {
		get { return (Model.SpTonerOverlayObjectBack & 0xC) != 0; }
		set
		{
		  if (value) {
			Model.SpTonerOverlayObjectBack |= ((0x4 | 0x8));
		  }
		  else {
			Model.SpTonerOverlayObjectBack &= ~(0x4u | 0x8u);
		  }
		}
	  }
      /// <summary>
      /// Overlay density is stored raw. It shares the overlay enabled rule used for the mode input.
      /// </summary>
      public UInt32 SpTonerOverlayDensityBack {
        get { return Model.SpTonerOverlayDensityBack; }
        set { Model.SpTonerOverlayDensityBack = value; }
      }
      [DependentProperty("IsSpTonerOverlayBackUnitEnabled")]
      [DependentProperty("SpTonerOverlayBack")]
      [DependentProperty("SpTonerUseMode")]
      public Boolean IsSpTonerOverlayDensityBackEnabled {
        get { return IsSpTonerOverlayBackUnitEnabled && SpTonerOverlayBack; }
      }
      /// <summary>
      /// The per-object checkboxes are shown only when the overlay mode equals 4; every other mode
      /// collapses them.
      /// </summary>
      [DependentProperty("SpTonerOverlayModeBack")]
      public Visibility SpTonerOverlayObjectBackVisibility {			
        get { return (SpTonerOverlayModeBack != 4) ? Visibility.Collapsed : Visibility.Visible; }
		}
		#endregion

		#region EnvelopePattern

      /// <summary>
      /// Back-unit envelope pattern toggle. It gates the name, position and invert inputs below.
      /// </summary>
      public Boolean SpTonerPatternBack {
        get { return Model.SpTonerPatternBack; }
        set { Model.SpTonerPatternBack = value; }
      }
      public String SpTonerPatternNameBack {
        get { return Model.SpTonerPatternNameBack; }
        set { Model.SpTonerPatternNameBack = value; }
      }
      /// <summary>
      /// Creates the tooltip once, on first access, and returns the same instance afterward. Its
      /// OneWay binding to SpTonerPatternNameBack has no explicit Source, so it resolves against
      /// the tooltip's DataContext and follows later name changes without being rebuilt.
      /// </summary>
      public ToolTip SpTonerPatternNameBackToolTip {
        get { 
          if (_spTonerPatternNameBackToolTip == null) {
            _spTonerPatternNameBackToolTip = new ToolTip();

            Binding b = new Binding("SpTonerPatternNameBack");
            b.Mode = BindingMode.OneWay;
            _spTonerPatternNameBackToolTip.SetBinding(ToolTip.ContentProperty, b);
          }

          return _spTonerPatternNameBackToolTip;
        }
      }
     /// <summary>
     /// Pattern position is passed through as a raw UInt32 code.
     /// </summary>
     public UInt32 SpTonerPatternPositionBack {
        get { return Model.SpTonerPatternPositionBack; }
        set { Model.SpTonerPatternPositionBack = value; }
      }
      public Boolean SpTonerPatternInvertBack {
        get { return Model.SpTonerPatternInvertBack; }
        set { Model.SpTonerPatternInvertBack = value; }
      }
			/// <summary>
			/// The name, position and invert enable flags share one rule: the pattern unit must be
			/// enabled and the pattern toggle must be on.
			/// </summary>
			[DependentProperty("IsSpTonerPatternBackUnitEnabled")]
			[DependentProperty("SpTonerPatternBack")]
			[DependentProperty("SpTonerUseMode")]
			public Boolean IsSpTonerPatternNameBackEnabled {
        get { return IsSpTonerPatternBackUnitEnabled && SpTonerPatternBack; }
      }
			[DependentProperty("IsSpTonerPatternBackUnitEnabled")]
			[DependentProperty("SpTonerPatternBack")]
			[DependentProperty("SpTonerUseMode")]
			public Boolean IsSpTonerPatternPositionBackEnabled {
        get { return IsSpTonerPatternBackUnitEnabled && SpTonerPatternBack; }
      }
			[DependentProperty("IsSpTonerPatternBackUnitEnabled")]
			[DependentProperty("SpTonerPatternBack")]
			[DependentProperty("SpTonerUseMode")]
			public Boolean IsSpTonerPatternInvertBackEnabled {
        get { return IsSpTonerPatternBackUnitEnabled && SpTonerPatternBack; }
      }
		#endregion

		#region ImpositionEnvelopePattern

      /// <summary>
      /// The imposition pattern settings mirror the envelope pattern group above but are backed by
      /// separate Imposition-prefixed model members.
      /// </summary>
      public Boolean ImpositionSpTonerPatternBack {
        get { return Model.ImpositionSpTonerPatternBack; }
        set { Model.ImpositionSpTonerPatternBack = value; }
      }
      public String ImpositionSpTonerPatternNameBack {
        get { return Model.ImpositionSpTonerPatternNameBack; }
        set { Model.ImpositionSpTonerPatternNameBack = value; }
      }
      /// <summary>
      /// Lazy tooltip built the same way as the envelope one, but bound to the imposition pattern
      /// name.
      /// </summary>
      public ToolTip ImpositionSpTonerPatternNameBackToolTip {
        get { 
          if (_impositionSpTonerPatternNameBackToolTip == null) {
            _impositionSpTonerPatternNameBackToolTip = new ToolTip();

            Binding b = new Binding("ImpositionSpTonerPatternNameBack");
            b.Mode = BindingMode.OneWay;
            _impositionSpTonerPatternNameBackToolTip.SetBinding(ToolTip.ContentProperty, b);
          }

          return _impositionSpTonerPatternNameBackToolTip;
        }
      }
      public UInt32 ImpositionSpTonerPatternPositionBack {
        get { return Model.ImpositionSpTonerPatternPositionBack; }
        set { Model.ImpositionSpTonerPatternPositionBack = value; }
      }
      public Boolean ImpositionSpTonerPatternInvertBack {
        get { return Model.ImpositionSpTonerPatternInvertBack; }
        set { Model.ImpositionSpTonerPatternInvertBack = value; }
      }
			/// <summary>
			/// The same unit-enabled AND toggle rule as the envelope group, using the imposition
			/// unit flag and toggle.
			/// </summary>
			[DependentProperty("IsImpositionSpTonerPatternBackUnitEnabled")]
			[DependentProperty("ImpositionSpTonerPatternBack")]
			[DependentProperty("SpTonerUseMode")]
			public Boolean IsImpositionSpTonerPatternNameBackEnabled {
        get { return IsImpositionSpTonerPatternBackUnitEnabled && ImpositionSpTonerPatternBack; }
      }
			[DependentProperty("IsImpositionSpTonerPatternBackUnitEnabled")]
			[DependentProperty("ImpositionSpTonerPatternBack")]
			[DependentProperty("SpTonerUseMode")]
			public Boolean IsImpositionSpTonerPatternPositionBackEnabled {
        get { return IsImpositionSpTonerPatternBackUnitEnabled && ImpositionSpTonerPatternBack; }
			}
			[DependentProperty("IsImpositionSpTonerPatternBackUnitEnabled")]
			[DependentProperty("ImpositionSpTonerPatternBack")]
			[DependentProperty("SpTonerUseMode")]
			public Boolean IsImpositionSpTonerPatternInvertBackEnabled {
        get { return IsImpositionSpTonerPatternBackUnitEnabled && ImpositionSpTonerPatternBack; }
      }

		#endregion

		#region PlateTonerSpot

      /// <summary>
      /// Plate spot replacement mode as a UInt32. Only the value 1 enables the spot name input, as
      /// checked below.
      /// </summary>
      public UInt32 SpTonerPlateReplaceSpotBack {
        get { return Model.SpTonerPlateReplaceSpotBack; }
        set { Model.SpTonerPlateReplaceSpotBack = value; }
      }
      public String SpTonerPlateReplaceSpotNameBack {
        get { return Model.SpTonerPlateReplaceSpotNameBack; }
        set { Model.SpTonerPlateReplaceSpotNameBack = value; }
      }
      /// <summary>
      /// Lazy, shared tooltip bound OneWay to the plate spot name, so its content tracks the name
      /// property.
      /// </summary>
      public ToolTip SpTonerPlateReplaceSpotNameBackToolTip {
        get { 
          if (_spTonerPlateReplaceSpotNameBackToolTip == null) {
            _spTonerPlateReplaceSpotNameBackToolTip = new ToolTip();

            Binding b = new Binding("SpTonerPlateReplaceSpotNameBack");
            b.Mode = BindingMode.OneWay;
            _spTonerPlateReplaceSpotNameBackToolTip.SetBinding(ToolTip.ContentProperty, b);
          }

          return _spTonerPlateReplaceSpotNameBackToolTip;
        }
      }
      [DependentProperty("IsSpTonerPlateReplaceBackUnitEnabled")]
      [DependentProperty("SpTonerPlateReplaceSpotBack")]
      [DependentProperty("SpTonerUseMode")]
      public Boolean IsSpTonerPlateReplaceSpotNameBackEnable {
        // Requires both an enabled plate-replace unit and a spot mode equal to 1U. Any other mode
        // value disables the name field.
        get { return IsSpTonerPlateReplaceBackUnitEnabled && SpTonerPlateReplaceSpotBack.Equals(1U); }
      }

    #endregion

		#region ColorReplace

		#region replace color/source

      /// <summary>
      /// The back color-replace toggle has its own view-model property, which the back enable flags
      /// below read.
      /// </summary>
      public Boolean SpTonerColorReplaceBack {
        get { return Model.SpTonerColorReplaceBack; }
        set { Model.SpTonerColorReplaceBack = value; }
      }

      /// <summary>
      /// Read-only swatch from the model, tied to every back channel and the back color space in
      /// the same way as the front source color.
      /// </summary>
      [DependentProperty("SpTonerColorReplaceRedBack")]
      [DependentProperty("SpTonerColorReplaceGreenBack")]
      [DependentProperty("SpTonerColorReplaceBlueBack")]
      [DependentProperty("SpTonerColorReplaceCyanBack")]
      [DependentProperty("SpTonerColorReplaceMagentaBack")]
      [DependentProperty("SpTonerColorReplaceYellowBack")]
      [DependentProperty("SpTonerColorReplaceBlackBack")]
      [DependentProperty("SpTonerColorReplaceSpaceBack")]
      public Color SpTonerColorReplaceBackReplaceSource {
        get { return Model.SpTonerColorReplaceBackReplaceSource; }
      }

      /// <summary>
      /// Same enable rule as the front color replace, but the attributes omit SpTonerEmboss.
      /// </summary>
      [DependentProperty("IsSpTonerColorReplaceBackUnitEnabled")]
      [DependentProperty("SpTonerColorReplaceBack")]
      [DependentProperty("SpTonerUseMode")]
      public Boolean IsSpTonerColorReplaceBackReplaceSourceEnabled
      {
        get { return IsSpTonerColorReplaceBackUnitEnabled && SpTonerColorReplaceBack; }
      }
      #endregion

      #region spot color/source

      /// <summary>
      /// Back color space: 0 selects the RGB inputs and 1 selects the CMYK inputs. Other values
      /// hide both groups.
      /// </summary>
      public UInt32 SpTonerColorReplaceSpaceBack
      {
        get { return Model.SpTonerColorReplaceSpaceBack; }
        set { Model.SpTonerColorReplaceSpaceBack = value; }
      }
      [DependentProperty("IsSpTonerColorReplaceBackUnitEnabled")]
      [DependentProperty("SpTonerColorReplaceBack")]
      [DependentProperty("SpTonerUseMode")]
      public Boolean IsSpTonerColorReplaceSpaceBackEnabled
      {
        get { return IsSpTonerColorReplaceBackUnitEnabled && SpTonerColorReplaceBack; }
      }

      /// <summary>
      /// Same text round trip as the front CMYK values. "7.25" is stored as 725 and shown again as
      /// "7.25", and text that cannot be parsed makes double.Parse throw.
      /// </summary>
      public String SpTonerColorReplaceCyanBack
      {
        set { Model.SpTonerColorReplaceCyanBack = (UInt32)RoundNum((double.Parse(value) * 100), 2); }
        get { return RoundNum(((double)Model.SpTonerColorReplaceCyanBack) / 100, 2).ToString("F2"); }
      }
      public String SpTonerColorReplaceMagentaBack
      {
        set { Model.SpTonerColorReplaceMagentaBack = (UInt32)RoundNum((double.Parse(value) * 100), 2); }
        get { return RoundNum(((double)Model.SpTonerColorReplaceMagentaBack) / 100, 2).ToString("F2"); }
      }
      public String SpTonerColorReplaceYellowBack
      {
        set { Model.SpTonerColorReplaceYellowBack = (UInt32)RoundNum((double.Parse(value) * 100), 2); }
        get { return RoundNum(((double)Model.SpTonerColorReplaceYellowBack) / 100, 2).ToString("F2"); }
      }
      public String SpTonerColorReplaceBlackBack
      {
        set { Model.SpTonerColorReplaceBlackBack = (UInt32)RoundNum((double.Parse(value) * 100), 2); }
        get { return RoundNum(((double)Model.SpTonerColorReplaceBlackBack) / 100, 2).ToString("F2"); }
      }
      /// <summary>
      /// The back CMYK limits come from the model. The string setters do not enforce them.
      /// </summary>
      public double SpTonerColorReplaceBackCmykMax
      {
        get { return Model.SpTonerColorReplaceBackCmykMax; }
      }
      public double SpTonerColorReplaceBackCmykMin
      {
        get { return Model.SpTonerColorReplaceBackCmykMin; }
      }

      /// <summary>
      /// Back RGB channels are stored raw, without the ×100 scaling applied to CMYK.
      /// </summary>
      public UInt32 SpTonerColorReplaceRedBack
      {
        get { return Model.SpTonerColorReplaceRedBack; }
        set { Model.SpTonerColorReplaceRedBack = value; }
      }
      public UInt32 SpTonerColorReplaceGreenBack
      {
        get { return Model.SpTonerColorReplaceGreenBack; }
        set { Model.SpTonerColorReplaceGreenBack = value; }
      }
      public UInt32 SpTonerColorReplaceBlueBack
      {
        get { return Model.SpTonerColorReplaceBlueBack; }
        set { Model.SpTonerColorReplaceBlueBack = value; }
      }
      public double SpTonerColorReplaceBackRgbMax
      {
        get { return Model.SpTonerColorReplaceBackRgbMax; }
      }
      public double SpTonerColorReplaceBackRgbMin
      {
        get { return Model.SpTonerColorReplaceBackRgbMin; }
      }

      /// <summary>
      /// CMYK group visible only for space 1U; the RGB check below uses 0U, so the two never show
      /// together.
      /// </summary>
      [DependentProperty("SpTonerColorReplaceSpaceBack")]
      public Visibility SpTonerColorReplaceBackCmykVisibility
      {
        get { return (SpTonerColorReplaceSpaceBack.Equals(1U)) ? Visibility.Visible : Visibility.Collapsed; }
      }
      [DependentProperty("SpTonerColorReplaceSpaceBack")]
      public Visibility SpTonerColorReplaceBackRgbVisibility
      {
        get { return (SpTonerColorReplaceSpaceBack.Equals(0U)) ? Visibility.Visible : Visibility.Collapsed; }
      }
      #endregion

      #region simulate color
      /// <summary>
      /// Back tolerance is stored raw, bounded by the model-supplied limits that follow.
      /// </summary>
      public UInt32 SpTonerColorReplaceToleranceBack
      {
        get { return Model.SpTonerColorReplaceToleranceBack; }
        set { Model.SpTonerColorReplaceToleranceBack = value; }
      }
      public double SpTonerColorReplaceToleranceBackMax
      {
        get { return Model.SpTonerColorReplaceToleranceBackMax; }
      }
      public double SpTonerColorReplaceToleranceBackMin
      {
        get { return Model.SpTonerColorReplaceToleranceBackMin; }
      }
      /// <summary>
      /// Enabled only when the back color-replace unit is enabled and the back toggle is on.
      /// </summary>
      [DependentProperty("IsSpTonerColorReplaceBackUnitEnabled")]
      [DependentProperty("SpTonerColorReplaceBack")]
      [DependentProperty("SpTonerUseMode")]
      public Boolean IsSpTonerColorReplaceToleranceBackEnabled
      {
        get { return IsSpTonerColorReplaceBackUnitEnabled && SpTonerColorReplaceBack; }
      }
      #endregion

		#endregion
		
		#endregion

    #endregion

    #endregion
  }
}
