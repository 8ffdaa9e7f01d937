/*
 * Exposes the job settings held in Model to a WPF job-properties dialog as bindable properties for
 * crease and top/tail trim, print position shift and scale, and special toner options. Most
 * properties read and write Model directly. The rest do extra work. Shift values are converted
 * between model and UI units through InternationalPreference. Scale percentages are stored as
 * integer tenths offset from 100. Checkbox pairs are packed into bits of a single overlay-object
 * field. Visibility and enabled states are derived from the data type, the current unit, a system
 * configuration flag and the unit-enabled properties. The crease/trim preview view model is built
 * lazily inside a model Load callback and announced through a property-change notification
 * followed by the CreaseCustomPreviewChanged event.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.Models;
using COMM_INPUT_FILE = TalviTec.PPSP.Services.CommonInfoEnum.COMM_INPUT_FILE;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// CreaseTopTailTrim
        /// </summary>
        #region CreaseTopTailTrim

        #region Crease preview

        /// <summary>
        /// Custom Crease Preview
        /// </summary>
        public event EventHandler CreaseCustomPreviewChanged;

        /// <summary>
        /// Update View Model for preview and board
        /// </summary>
        public void UpdateCreaseTopTailTrimPreview()
        {
            // Each call builds a new CreaseTopTailTrimModel from the current job Model, so the
            // preview reflects the settings as they are now; the previous preview view model stays
            // in place until the callback below replaces it.
            var model = new CreaseTopTailTrimModel(Model);
            // Everything that updates the view model happens inside the callback handed to Load,
            // so the field, the notification and the event take effect only when Load invokes it;
            // the callback's argument r is not used.
            model.Load(r =>
            {
                // The field is assigned directly instead of through the CreaseTopTailTrimVM
                // setter, so the flag on the next line is set before any change notification goes
                // out and bound views never see the new view model without it.
                _creaseTopTailTrimVM = new CreaseTopTailTrimVM(model);
                // This flag is set only on this rebuild path; a view model assigned through the
                // public setter keeps whatever value it already had.
                _creaseTopTailTrimVM.ShowExistTrimIcon = true;
                // Raised before the event so that bindings to CreaseTopTailTrimVM already point at
                // the new view model when event subscribers run.
                OnPropertyChanged(CreaseTopTailTrimVMKey);
                // With no subscribers the event field is null, and invoking it would throw a
                // NullReferenceException, hence the check.
                if (CreaseCustomPreviewChanged != null)
                {
                    CreaseCustomPreviewChanged(this, EventArgs.Empty);
                }
            });
        }

        /// <summary>
        /// Update CreaseTopTailTrim summary
        /// </summary>
        public void UpdateCreaseTopTailTrimSummary()
        {
            // Changes no data; it only raises a change notification for the summary key so
            // anything bound to that name re-reads it. Call it whenever a value shown in the
            // summary has changed.
            OnPropertyChanged(CreaseTopTailTrimSummaryKey);
        }

        /// <summary>
        /// Key for Notify the modification to UI
        /// </summary>
        private const string CreaseTopTailTrimSummaryKey = "CreaseTopTailTrimSummary";
        
        #endregion


        #region Crease exposed Model

        /// <summary>
        /// Crease Direction UI of Crease[5]
        /// </summary>
        public uint CreaseDirectionUI5
        {
            // Read-only view of crease entry number 5 in its UI form; the index is fixed here, and
            // the conversion to UI form is done by the model.
            get { return Model.GetCreaseDirectionUI(5);}
        }

        /// <summary>
        /// Crease Pressure Level UI of Crease[5]
        /// </summary>
        public uint CreasePressureLevelUI5
        {
            // Same fixed index 5 as the direction property, returning the pressure level in UI
            // form from the model.
            get { return Model.GetCreasePressureLevelUI(5); }
        }

        #endregion
        #endregion

        /// <summary>
        /// Trim
        /// </summary>
        #region Trim

        /// <summary>
        /// Top and Tail Trim
        /// </summary>
        public bool TopAndTailTrim
        {
            // Plain pass-through to Model; no change notification is raised in this accessor, so
            // any UI refresh depends on what Model does on assignment.
            get { return Model.TopAndTailTrim; }
            set { Model.TopAndTailTrim = value; }
        }

        /// <summary>
        /// Top and Tail Trim Mode
        /// </summary>
        public uint TopAndTailTrimMode
        {
            get
            {
                // The mode is passed through as the raw uint held by Model, with no range check in
                // this view model.
                return Model.TopAndTailTrimMode;
            }
            set
            {
                Model.TopAndTailTrimMode = value;
            }
        }

        /// <summary>
        /// Top and Tail Trim Finish Size
        /// </summary>
        public uint TopAndTailTrimFinishSize
        {
            // Finish size is stored and returned unchanged as a uint, with no unit conversion,
            // unlike the print position shift strings.
            get { return Model.TopAndTailTrimFinishSize; }
            set { Model.TopAndTailTrimFinishSize = value; }
        }

        /// <summary>
        /// Top and Tail Trim Same Cut Size
        /// </summary>
        public bool TopAndTailTrimSameCutSize
        {
            get
            {
                // Pass-through flag; the rear and front cut size properties below are independent
                // values whatever this flag holds.
                return Model.TopAndTailTrimSameCutSize;
            }
            set
            {
                Model.TopAndTailTrimSameCutSize = value;
            }
        }

        /// <summary>
        /// Top and Tail Trim Rear Cut Size
        /// </summary>
        public uint TopAndTailTrimRearCutSize
        {
            get
            {
                // Rear cut size is passed through unchanged as a uint.
                return Model.TopAndTailTrimRearCutSize;
            }
            set
            {
                Model.TopAndTailTrimRearCutSize = value;
            }
        }

        /// <summary>
        /// Top and Tail Trim Front Cut Size
        /// </summary>
        public uint TopAndTailTrimFrontCutSize
        {
            get
            {
                // Front cut size is passed through unchanged as a uint.
                return Model.TopAndTailTrimFrontCutSize;
            }
            set
            {
                Model.TopAndTailTrimFrontCutSize = value;
            }
        }

        /// <summary>
        /// Get CreaseTopTailTrim ViewModel
        /// </summary>
        /// <returns>CreaseTopTailTrim ViewModel</returns>
        public CreaseTopTailTrimVM CreaseTopTailTrimVM
        {
            get
            {
                // Lazy creation: the first read triggers a preview rebuild. If Load has not run
                // its callback by the time it returns, this read still yields null, and the
                // notification raised later in the callback makes bindings read the property
                // again.
                if (_creaseTopTailTrimVM == null)
                {
                    UpdateCreaseTopTailTrimPreview();
                }
                return _creaseTopTailTrimVM;
            }
            set
            {
                // Replaces the preview view model and notifies under the same key used by the
                // rebuild path, so both ways of changing it refresh bindings alike.
                _creaseTopTailTrimVM = value;
                OnPropertyChanged(CreaseTopTailTrimVMKey);
            }
        }
        #endregion


        /// <summary>
        /// ImageShiftScale
        /// </summary>
        #region ImageShiftScale

        /// <summary>
        /// Property key of CreaseTopTailTrimVM.
        /// </summary>
        private const string CreaseTopTailTrimVMKey = "CreaseTopTailTrimVM";

        /// <summary>
        /// PrintPosition's placeDecimal
        /// While pt exist,the place of thousands needs to be display
        /// </summary>
        public int PrintPositionDesimalPlace
        {
            get 
            {
                // Points (pt) get three decimal places; mm, inch and any other unit get two. The
                // shift getters below use the same 3/2 split, so displayed values and range text
                // agree.
                return InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt ? 3 : 2; 
            }
        }

        /// <summary>
        /// PrintPosition's Increment.
        /// </summary>
        public double PrintPositionIncrement
        {
            get
            {
                // The spin step follows the same unit test: 0.005 in points, 0.01 in every other
                // unit.
                return InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt ? 0.005 : 0.01;
            }
        }

        /// <summary>
        /// PrintPosition's MaxRange.
        /// </summary>
        /// <remarks>
        /// Determine which range is using by the current unit preference.
        /// </remarks>
        public double PrintPositionMaxRange
        {
            get
            {
                // Checks mm, then inch, then pt; any other unit value falls through to the mm
                // maximum, so an unrecognized unit behaves like millimetres.
                return InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm ? PRINTPOSITION_MAX_MM : 
                           InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch ?  PRINTPOSITION_MAX_INCH : 
                               InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt ? PRINTPOSITION_MAX_PT:PRINTPOSITION_MAX_MM;
            }
        }

        /// <summary>
        /// PrintPosition's MinRange.
        /// </summary>
        /// <remarks>
        /// Determine which range is using by the current unit preference.
        /// </remarks>
        public double PrintPositionMinRange
        {
            get
            {
                // Uses the same unit chain as the maximum and negates the result, so the allowed
                // shift range is always symmetric around zero, e.g. -max to +max.
                return InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm ? -PRINTPOSITION_MAX_MM :
                           InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch ? -PRINTPOSITION_MAX_INCH :
                               InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt ? -PRINTPOSITION_MAX_PT : -PRINTPOSITION_MAX_MM;
            }
        }

        /// <summary>
        /// Shift X title.
        /// </summary>
        [DependentProperty("PrintPositionBasis")]
        public string PrintPositionWidthTitle
        {
            get
            {   
                //The revert backdoor is enable or not.
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView)
                {
                    // When the configuration flag selects the old view, the basis is not read at
                    // all, so the parse below cannot throw on that path.
                    return string.Format(JobPropertyStrings.ShiftX_Old_Title, UnitLabelText);
                }
                else
                {
                    // PrintPositionBasis must hold an integer string. "1" selects ShiftX_Title,
                    // and any other integer such as "2" selects the OriginalBase title. A
                    // non-numeric value makes int.Parse throw FormatException, and null makes it
                    // throw ArgumentNullException. UnitLabelText fills the format placeholder.
                    return string.Format(int.Parse(this.PrintPositionBasis) == 1 ? JobPropertyStrings.ShiftX_Title :
                        JobPropertyStrings.ShiftX_OriginalBase_Title, UnitLabelText);
                }

            }
        }

        /// <summary>
        /// ShiftY title.
        /// </summary>
        [DependentProperty("PrintPositionBasis")]
        public string PrintPositionLengthTitle
        {
            get
            {
                //The revert backdoor is enable or not.
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView)
                {
                    return string.Format(JobPropertyStrings.ShiftY_Old_Title, UnitLabelText);
                }
                else
                {
                    // Same selection as the width title: the old title when the flag is set,
                    // otherwise basis "1" or any other integer picks between the two ShiftY
                    // resources.
                    return string.Format(int.Parse(this.PrintPositionBasis) == 1 ? JobPropertyStrings.ShiftY_Title :
                          JobPropertyStrings.ShiftY_OriginalBase_Title, UnitLabelText);
                }
            }
        }

        /// <summary>
        /// ScaleX title.
        /// </summary>
        [DependentProperty("PrintPositionBasis")]
        public string PrintPositionWidthMagTitle
        {
            get
            {
                //The revert backdoor is enable or not.
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView)
                {
                    return string.Format(JobPropertyStrings.ScaleX_Old_Title, UnitLabelText);
                }
                else
                {
                    // Scale X title follows the same flag and basis rules as the shift titles, so
                    // all four headings switch together when the basis changes.
                    return string.Format(int.Parse(this.PrintPositionBasis) == 1 ? JobPropertyStrings.ScaleX_Title :
                           JobPropertyStrings.ScaleX_OriginalBase_Title, UnitLabelText);
                }

            }
        }

        /// <summary>
        /// ScaleY title.
        /// </summary>
        [DependentProperty("PrintPositionBasis")]
        public string PrintPositionLengthMagTitle
        {
            get
            {
                //The revert backdoor is enable or not.
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView)
                {
                    return string.Format(JobPropertyStrings.ScaleY_Old_Title, UnitLabelText);
                }
                else
                {
                    // Scale Y title uses the same flag and basis test as the other three titles.
                    return string.Format(int.Parse(this.PrintPositionBasis) == 1 ? JobPropertyStrings.ScaleY_Title :
                          JobPropertyStrings.ScaleY_OriginalBase_Title, UnitLabelText);
                }
            }
        }

        /// <summary>
        /// Shift X range.
        /// </summary>
        public string PrintPositionWidthRange
        {
            get
            {
                // Builds a standard numeric format from the decimal places; in pt it is "N3", so a
                // bound of 12.5 would show as 12.500. The N format also inserts group separators
                // and uses the current culture's decimal mark.
                string format = string.Format("N{0}",PrintPositionDesimalPlace);
                return string.Format(JobPropertyStrings.common_range_form, PrintPositionMinRange.ToString(format), PrintPositionMaxRange.ToString(format));
            }
        }

        /// <summary>
        /// ShiftY range.
        /// </summary>
        public string PrintPositionLengthRange
        {
            get
            {
                string format = string.Format("N{0}", PrintPositionDesimalPlace);
                // Formatted exactly like the width range from the same minimum and maximum, so X
                // and Y always show identical limits.
                return string.Format(JobPropertyStrings.common_range_form, PrintPositionMinRange.ToString(format), PrintPositionMaxRange.ToString(format));
            }
        }

        /// <summary>
        /// The visiblity of the shift and shale usin old view.
        /// </summary>
        public System.Windows.Visibility OldPositionAndScaleViewVisible
        {
            get
            {                
                // Exactly one of the old and current position/scale layouts is visible, both
                // driven by the same configuration flag; this one shows only when the flag is set.
                return SystemConfiguration.Current.RevertOldPositionAndScaleView ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The visiblity of the shift and shale usin current view.
        /// </summary>
        public System.Windows.Visibility CurrentPositionAndScaleViewVisible
        {
            get
            {
                // Mirror of the old-view visibility: Collapsed when the flag is set, Visible
                // otherwise.
                return SystemConfiguration.Current.RevertOldPositionAndScaleView ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// The visiblity of the shift and shale usin current view.
        /// </summary>
        public System.Windows.Visibility CurrentPositionAndScaleMagImageVisible
        {
            get
            {
                // The magnification image shows only when the current view is active and the data
                // type is not LCDS; either condition alone collapses it.
                return (SystemConfiguration.Current.RevertOldPositionAndScaleView || Model.DataType == COMM_INPUT_FILE.LCDS) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// PrintPosition
        /// </summary>
        public bool PrintPosition
        {
            // Pass-through flag that, together with the unit state, drives IsPrintPositionEnable.
            get { return Model.PrintPosition; }
            set { Model.PrintPosition = value; }
        }

        /// <summary>
        /// PrintPosition visibility (if datatype is LCDS, then the visibility is false)
        /// </summary>
        public System.Windows.Visibility PrintPositionVisible
        {
            get
            {
                // Complement of PrintPositionLcdsVisible: for any data type exactly one of the two
                // is Visible.
                return Model.DataType == COMM_INPUT_FILE.LCDS ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
            }
        }


        /// <summary>
        /// PrintPosition visibility (if datatype is LCDS, then the visibility is true)
        /// </summary>
        public System.Windows.Visibility PrintPositionLcdsVisible
        {
            get
            {
                // Visible only for LCDS data, the reverse of PrintPositionVisible.
                return Model.DataType == COMM_INPUT_FILE.LCDS ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// IsPrintPositionEnable
        /// </summary>
        [DependentProperty("IsImageShiftScaleUnitEnabled")]
        [DependentProperty("PrintPosition")]
        public bool IsPrintPositionEnable
        {
            get
            {
                // The unit-enabled state is checked first; when it is false the controls stay
                // disabled even if the PrintPosition flag is on.
                if (IsImageShiftScaleUnitEnabled == false)
                {
                    return false;
                }

                return Model.PrintPosition;
            }
        }

        /// <summary>
        /// PrintPositionBasis
        /// An interface used to enable the mag width and height to be entered.
        /// </summary>
        public string PrintPositionBasis
        {
            get { return Model.PrintPositionBasis; }
            set { Model.PrintPositionBasis = value; }
        }

        /// <summary>
        /// IsWidthHeightVisible
        /// </summary>
        [DependentProperty("PrintPositionBasis")]
        public System.Windows.Visibility IsWidthHeightVisible
        {
            get
            {
                // Visible only when the basis parses to 2. Otherwise it is Hidden, not Collapsed,
                // so the controls keep their layout space. Parsing throws on a non-integer basis
                // just as in the titles.
                return (int.Parse(this.PrintPositionBasis) == 2) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
            }
        }

        /// <summary>
        /// IsHeightLabelVisible
        /// </summary>
        public System.Windows.Visibility IsHeightLabelVisible
        {
            get
            {
                // Always Hidden regardless of any setting, so the label is never shown but still
                // reserves its space.
                return System.Windows.Visibility.Hidden;
            }
        }

        /// <summary>
        /// Shift X Plane1
        /// </summary>
        public string PrintPositionFrontWidth
        {
            get 
            {
                // Converts the stored model value to a UI-unit string with three decimals in
                // points and two otherwise, matching PrintPositionDesimalPlace.
                return InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt ?
                    InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionFrontWidth, 3) :
                    InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionFrontWidth, 2);
            }
            // The entered string is converted back through ConvertUiToCep with no decimal count,
            // so the precision kept in Model is decided by that conversion, not by this property.
            set { Model.PrintPositionFrontWidth = InternationalPreference.Current.ConvertUiToCep(value); }
        }

        /// <summary>
        /// Shift Y Plane1
        /// </summary>
        public string PrintPositionFrontLength
        {
            get
            {
                // Same conversion as the front width: three decimals in points, two in other
                // units.
                return InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt ?
                    InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionFrontLength, 3) :
                       InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionFrontLength, 2); ;
                    }
            // Converted back to the model form the same way as the other shift setters.
            set { Model.PrintPositionFrontLength = InternationalPreference.Current.ConvertUiToCep(value); }
        }

        /// <summary>
        /// Scale X Plane1
        /// </summary>
        public double PrintPositionFrontWidthMag
        {
            // Model stores scale as tenths of a percent offset from 100. For example, a stored 5
            // reads as 5/10.0+100 = 100.5, and a stored -25 reads as 97.5.
            get { return Model.PrintPositionFrontWidthMag / 10.0 + 100; }
            // Inverse of the getter: 100.5 gives (0.5)*10 = 5. Math.Round uses banker's rounding
            // by default, so 100.25 gives 2.5, which rounds to 2 rather than 3, and the value
            // reads back as 100.2.
            set { Model.PrintPositionFrontWidthMag = (int)Math.Round((value - 100) * 10); }
        }
        /// <summary>
        /// Scale Y Plane1
        /// </summary>
        public double PrintPositionFrontLengthMag
        {
            // Same offset-from-100 tenths scheme as the width scale.
            get { return Model.PrintPositionFrontLengthMag / 10.0 + 100; }
            set { Model.PrintPositionFrontLengthMag = (int)Math.Round((value - 100) * 10); }
        }

        /// <summary>
        /// Shift X Plane2
        /// </summary>
        public string PrintPositionBackWidth
        {
            get
            {
                // Back-plane shift uses the same unit-dependent decimal count as the front plane.
                return InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt ? 
                    InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionBackWidth, 3) :
                        InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionBackWidth, 2);
            }
            // Converted back to the model form without a decimal count, like the front-plane shift
            // setters.
            set { Model.PrintPositionBackWidth = InternationalPreference.Current.ConvertUiToCep(value); }
        }

        /// <summary>
        /// Shift Y Plane2
        /// </summary>
        public string PrintPositionBackLength
        {
            get
            {
                return InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt ?
              InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionBackLength, 3) :
                  InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionBackLength, 2);
            }
            // Back-plane length follows the same round trip as the other shift strings.
            set { Model.PrintPositionBackLength = InternationalPreference.Current.ConvertUiToCep(value); }
        }

        /// <summary>
        /// Scale X Plane2
        /// </summary>
        public double PrintPositionBackWidthMag
        {
            // Back-plane scale uses the same tenths-from-100 storage as the front plane, e.g. a
            // stored 0 reads as 100.
            get { return Model.PrintPositionBackWidthMag / 10.0 + 100; }
            // Same conversion and banker's rounding as the front-plane scale setters.
            set { Model.PrintPositionBackWidthMag = (int)Math.Round((value - 100) * 10); }
        }
        /// <summary>
        /// Scale Y Plane2
        /// </summary>
        public double PrintPositionBackLengthMag
        {
            get { return Model.PrintPositionBackLengthMag / 10.0 + 100; }
            set { Model.PrintPositionBackLengthMag = (int)Math.Round((value - 100) * 10); }
        }
        #endregion

        /// <summary>
        /// SpecialToner
        /// </summary>
        #region SpecialToner

        /// <summary>
        ///  UseSpToner
        /// </summary>
        public bool UseSpToner
        {
            // Plain pass-through; no dependent state in this view model is recomputed here.
            get { return Model.UseSpToner; }
            set { Model.UseSpToner = value; }
        }

        /// <summary>
        ///  SpTonerUseMode
        /// </summary>
        public uint SpTonerUseMode
        {
            // SpTonerUseMode is named in the DependentProperty attributes of the enabled-state
            // properties below, although their getters shown here do not read it.
            get { return Model.SpTonerUseMode; }
            set { Model.SpTonerUseMode = value; }
        }

        /// <summary>
        /// SpTonerReverse
        /// </summary>
        public bool SpTonerReverse
        {
            get { return Model.SpTonerReverse; }
            set { Model.SpTonerReverse = value; }
        }

        /// <summary>
        /// SpTonerEmboss
        /// </summary>
        public bool SpTonerEmboss
        {
            get { return Model.SpTonerEmboss; }
            set { Model.SpTonerEmboss = value; }
        }

        /// <summary>
        /// SpTonerGlossEmphasis
        /// </summary>
        public bool SpTonerGlossEmphasis
        {
            get { return Model.SpTonerGlossEmphasis; }
            set { Model.SpTonerGlossEmphasis = value; }
        }

        /// <summary>
        /// SpTonerToSpotColor
        /// </summary>
        public bool SpTonerToSpotColor
        {
            get { return Model.SpTonerToSpotColor; }
            set { Model.SpTonerToSpotColor = value; }
        }

        /// <summary>
        /// SpTonerSharpness
        /// </summary>
        public bool SpTonerSharpness
        {
            get { return Model.SpTonerSharpness; }
            set { Model.SpTonerSharpness = value; }
        }

        /// <summary>
        /// SpTonerEdgeDensity
        /// </summary>
        public bool SpTonerEdgeDensity
        {
            get { return Model.SpTonerEdgeDensity; }
            set { Model.SpTonerEdgeDensity = value; }
        }

        /// <summary>
        /// SpTonerGradationCorrection
        /// </summary>
        public bool SpTonerGradationCorrection
        {
            get { return Model.SpTonerGradationCorrection; }
            set { Model.SpTonerGradationCorrection = value; }
        }

        /// <summary>
        /// SpecialTonerOverlayFront_1
        /// </summary>
        public bool SpTonerOverlayFront
        {
            get { return Model.SpTonerOverlayFront; }
            set { Model.SpTonerOverlayFront = value; }
        }

        /// <summary>
        /// SpecialTonerOverlayModeFront_1
        /// </summary>
        public uint SpTonerOverlayModeFront
        {
            get
            {
                return Model.SpTonerOverlayModeFront;
            }
            set
            {
                Model.SpTonerOverlayModeFront = value;
            }
        }

        /// <summary>
        /// SpecialTonerOverlayModeFront_1
        /// </summary>
        [DependentProperty("IsSpTonerOverlayFrontUnitEnabled")]
        [DependentProperty("SpTonerOverlayFront")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("SpTonerEmboss")]
        public bool IsSpTonerOverlayModeFrontEnabled
        {
            get
            {
                if (IsSpTonerOverlayFrontUnitEnabled == false)
                {
                    return false;
                }
                // The getter reads only the unit-enabled state and the overlay flag;
                // SpTonerUseMode and SpTonerEmboss appear only in its attributes.
                return Model.SpTonerOverlayFront;
            }
        }

        /// <summary>
        /// SpecialTonerOverlayObjectFrontTransparentImage_1
        /// </summary>
        [DependentProperty("SpTonerOverlayObjectFront")]
        public bool SpTonerOverlayObjectFrontTransparentImage
        {
            get
            {
                // Transparent-image uses bits 4 and 5 (mask 0x30) of the overlay-object field and
                // reads true if either bit is set. For example, a field value of 0x10 reads true.
                return (Model.SpTonerOverlayObjectFront & ((1 << 4) | (1 << 5))) != 0;
            }
            set
            {
                if (value == true)
                {
                    // Sets both bits together and leaves all other bits untouched. For example,
                    // 0x03 becomes 0x33, so the text/stroke flag keeps its state.
                    Model.SpTonerOverlayObjectFront = Model.SpTonerOverlayObjectFront | (uint)(1 << 4) | (uint)(1 << 5);
                }
                else
                {
                    // Clears both bits and keeps the rest. For example, 0x33 becomes 0x03.
                    Model.SpTonerOverlayObjectFront = Model.SpTonerOverlayObjectFront & ~((uint)((1 << 4) | (1 << 5)));
                }
            }
        }

        /// <summary>
        /// SpecialTonerOverlayObjectFrontTextStroke_1
        /// </summary>
        [DependentProperty("SpTonerOverlayObjectFront")]
        public bool SpTonerOverlayObjectFrontTextStroke
        {
            get
            {
                // Text/stroke uses the two lowest bits (mask 3); the getter is true if either bit
                // 0 or bit 1 is set.
                return (Model.SpTonerOverlayObjectFront & 3) != 0;
            }
            set
            {
                if (value == true)
                {
                    // Sets bits 0 and 1 together, so the pair always ends up fully set whatever it
                    // held before.
                    Model.SpTonerOverlayObjectFront = Model.SpTonerOverlayObjectFront | 1 | 2;
                }
                else
                {
                    // The uint cast before ~ gives a 32-bit mask that clears only bits 0 and 1.
                    Model.SpTonerOverlayObjectFront = Model.SpTonerOverlayObjectFront & ~(uint)3;
                }
            }
        }

        /// <summary>
        /// SpecialTonerOverlayObjectFrontFillShade_1
        /// </summary>
        [DependentProperty("SpTonerOverlayObjectFront")]
        public bool SpTonerOverlayObjectFrontFillShade
        {
            get
            {
                // Fill/shade uses bits 2 and 3 (mask 12, 0x0C). A field of 0x04 reads true even
                // though only one bit of the pair is set.
                return (Model.SpTonerOverlayObjectFront & (4 | 8)) != 0;
            }
            set
            {
                if (value == true)
                {
                    // For example, 0x01 becomes 0x0D, setting both fill/shade bits and keeping bit
                    // 0.
                    Model.SpTonerOverlayObjectFront = Model.SpTonerOverlayObjectFront | 4 | 8;
                }
                else
                {
                    // Clears bits 2 and 3 only; for example, 0x0D becomes 0x01.
                    Model.SpTonerOverlayObjectFront = Model.SpTonerOverlayObjectFront & ~((uint)(4 | 8));
                }
            }
        }

        /// <summary>
        /// SpecialTonerOverlayObjectFrontVisible_1
        /// </summary>
        [DependentProperty("SpTonerOverlayModeFront")]
        public System.Windows.Visibility SpTonerOverlayObjectFrontVisibility
        {
            get
            {
                // The object checkboxes show only when the overlay mode equals 4; every other mode
                // value collapses them.
                if (SpTonerOverlayModeFront == 4)
                {
                    return System.Windows.Visibility.Visible;
                }
                else
                {
                    return System.Windows.Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// SpecialTonerOverlayDensityFront_1
        /// </summary>
        public uint SpTonerOverlayDensityFront
        {
            get { return Model.SpTonerOverlayDensityFront; }
            // Density is passed through as a uint with no range check in this view model.
            set { Model.SpTonerOverlayDensityFront = value; }
        }

        /// <summary>
        /// IsSpTonerOverlayDensityFrontEnabled_1
        /// </summary>
        [DependentProperty("IsSpTonerOverlayFrontUnitEnabled")]
        [DependentProperty("SpTonerOverlayFront")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("SpTonerEmboss")]
        public bool IsSpTonerOverlayDensityFrontEnabled
        {
            get
            {
                if (IsSpTonerOverlayFrontUnitEnabled == false)
                {
                    return false;
                }

                // Same gate as the overlay mode: disabled unless the unit is enabled, then it
                // follows the overlay flag.
                return Model.SpTonerOverlayFront;
            }
        }

        /// <summary>
        /// SpecialTonerPatternFront_1
        /// </summary>
        public bool SpTonerPatternFront
        {
            get { return Model.SpTonerPatternFront; }
            set { Model.SpTonerPatternFront = value; }
        }

        /// <summary>
        /// SpecialTonerPatternNameFront1_1
        /// </summary>
        public string SpTonerPatternNameFront
        {
            get { return Model.SpTonerPatternNameFront; }
            set { Model.SpTonerPatternNameFront = value; }
        }

        /// <summary>
        /// SpTonerPatternNameFront_ToolTip
        /// </summary>
        public ToolTip SpTonerPatternNameFrontToolTip
        {
            get
            {
                if (_spTonerPatternNameFrontToolTip == null)
                {
                    // Created once on first read and cached in the field, so every later read
                    // returns the same ToolTip instance with its binding already set.
                    _spTonerPatternNameFrontToolTip = new ToolTip();
                    // The path names the pattern-name property and is resolved against whatever
                    // data context the ToolTip receives. OneWay means the tooltip only displays
                    // the name and never writes it back.
                    Binding tip = new Binding("SpTonerPatternNameFront");
                    tip.Mode = BindingMode.OneWay;
                    _spTonerPatternNameFrontToolTip.SetBinding(ToolTip.ContentProperty, tip);
                }
                return _spTonerPatternNameFrontToolTip;
            }
        }

        /// <summary>
        /// SpecialTonerPatternPositionFront1_1
        /// </summary>
        public uint SpTonerPatternPositionFront
        {
            get
            {
                return Model.SpTonerPatternPositionFront;
            }
            set
            {
                Model.SpTonerPatternPositionFront = value;
            }
        }

        /// <summary>
        /// SpecialTonerPatternInvertFront1_1
        /// </summary>
        public bool SpTonerPatternInvertFront
        {
            get { return Model.SpTonerPatternInvertFront; }
            set { Model.SpTonerPatternInvertFront = value; }
        }

        /// <summary>
        /// IsSpTonerPatternNameFrontEnabled_1
        /// </summary>
        [DependentProperty("IsSpTonerPatternFrontUnitEnabled")]
        [DependentProperty("SpTonerPatternFront")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("SpTonerEmboss")]
        public bool IsSpTonerPatternNameFrontEnabled
        {
            get
            {
                if (IsSpTonerPatternFrontUnitEnabled == false)
                {
                    return false;
                }
                // Name, position and invert controls share this rule: false when the pattern unit
                // is disabled, otherwise the SpTonerPatternFront flag.
                return Model.SpTonerPatternFront;
            }
        }

        /// <summary>
        /// IsSpTonerPatternPositionFrontEnabled_1
        /// </summary>
        [DependentProperty("IsSpTonerPatternFrontUnitEnabled")]
        [DependentProperty("SpTonerPatternFront")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("SpTonerEmboss")]
        public bool IsSpTonerPatternPositionFrontEnabled
        {
            get
            {
                if (IsSpTonerPatternFrontUnitEnabled == false)
                {
                    return false;
                }
                // Same unit-then-flag rule as the name field, so the three pattern controls enable
                // and disable together.
                return Model.SpTonerPatternFront;
            }
        }

        /// <summary>
        /// IsSpTonerPatternInvertFrontEnabled_1
        /// </summary>
        [DependentProperty("IsSpTonerPatternFrontUnitEnabled")]
        [DependentProperty("SpTonerPatternFront")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("SpTonerEmboss")]
        public bool IsSpTonerPatternInvertFrontEnabled
        {
            get
            {
                if (IsSpTonerPatternFrontUnitEnabled == false)
                {
                    return false;
                }
                // Same unit-then-flag rule as the other two pattern controls.
                return Model.SpTonerPatternFront;
            }
        }

        /// <summary>
        /// IsImpositionSpTonerPatternFront_1
        /// </summary>
        public bool ImpositionSpTonerPatternFront
        {
            get { return Model.ImpositionSpTonerPatternFront; }
            set { Model.ImpositionSpTonerPatternFront = value; }
        }

        /// <summary>
        /// IsImpositionSpTonerPatternNameFront1_1
        /// </summary>
        public string ImpositionSpTonerPatternNameFront
        {
            get { return Model.ImpositionSpTonerPatternNameFront; }
            set { Model.ImpositionSpTonerPatternNameFront = value; }
        }

        /// <summary>
        /// ImpSpTonerPatternNameFront_ToolTip
        /// </summary>
        public ToolTip ImpositionSpTonerPatternNameFrontToolTip
        {
            get
            {
                // Lazily built and cached like the special toner pattern tooltip, but bound to the
                // imposition pattern name.
                if (_impositionSpTonerPatternNameFrontToolTip == null)
                {
                    _impositionSpTonerPatternNameFrontToolTip = new ToolTip();
                    Binding tip = new Binding("ImpositionSpTonerPatternNameFront");
                    tip.Mode = BindingMode.OneWay;
                    _impositionSpTonerPatternNameFrontToolTip.SetBinding(ToolTip.ContentProperty, tip);
                }
                return _impositionSpTonerPatternNameFrontToolTip;
            }
        }

        /// <summary>
        /// IsImpositionSpTonerPatternPositionFront1_1
        /// </summary>
        public uint ImpositionSpTonerPatternPositionFront
        {
            get
            {
                return Model.ImpositionSpTonerPatternPositionFront;
            }
            set
            {
                Model.ImpositionSpTonerPatternPositionFront = value;
            }
        }

        /// <summary>
        /// IsImpositionSpTonerPatternInvertFront1_1
        /// </summary>
        public bool ImpositionSpTonerPatternInvertFront
        {
            get { return Model.ImpositionSpTonerPatternInvertFront; }
            set { Model.ImpositionSpTonerPatternInvertFront = value; }
        }

        /// <summary>
        /// IsImpositionSpTonerPatternNameFrontEnabled_1
        /// </summary>
        [DependentProperty("IsImpositionSpTonerPatternFrontUnitEnabled")]
        [DependentProperty("ImpositionSpTonerPatternFront")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("SpTonerEmboss")]
        public bool IsImpositionSpTonerPatternNameFrontEnabled
        {
            get
            {
                if (IsImpositionSpTonerPatternFrontUnitEnabled == false)
                {
                    return false;
                }
                // Imposition pattern controls follow the imposition unit state and the imposition
                // flag, independently of the non-imposition pattern flag.
                return Model.ImpositionSpTonerPatternFront;
            }
        }

        /// <summary>
        /// IsImpositionSpTonerPatternPositionFrontEnabled_1
        /// </summary>
        [DependentProperty("IsImpositionSpTonerPatternFrontUnitEnabled")]
        [DependentProperty("ImpositionSpTonerPatternFront")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("SpTonerEmboss")]
        public bool IsImpositionSpTonerPatternPositionFrontEnabled
        {
            get
            {
                if (IsImpositionSpTonerPatternFrontUnitEnabled == false)
                {
                    return false;
                }
                // Same rule as the imposition name field.
                return Model.ImpositionSpTonerPatternFront;
            }
        }

        /// <summary>
        /// IsImpositionSpTonerPatternInvertFrontEnabled_1
        /// </summary>
        [DependentProperty("IsImpositionSpTonerPatternFrontUnitEnabled")]
        [DependentProperty("ImpositionSpTonerPatternFront")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("SpTonerEmboss")]
        public bool IsImpositionSpTonerPatternInvertFrontEnabled
        {
            get
            {
                if (IsImpositionSpTonerPatternFrontUnitEnabled == false)
                {
                    return false;
                }
                // Same rule as the other two imposition pattern controls.
                return Model.ImpositionSpTonerPatternFront;
            }
        }

        /// <summary>
        /// SpecialTonerPlateReplaceSpotFront_1
        /// </summary>
        public uint SpTonerPlateReplaceSpotFront
        {
            get
            {
                // Held as a uint rather than a bool; the spot-name field below is enabled only for
                // one specific value of it.
                return Model.SpTonerPlateReplaceSpotFront;
            }
            set
            {
                Model.SpTonerPlateReplaceSpotFront = value;
            }
        }

        /// <summary>
        /// SpecialTonerPlateReplaceSpotNameFront_1
        /// </summary>
        public string SpTonerPlateReplaceSpotNameFront
        {
            get { return Model.SpTonerPlateReplaceSpotNameFront; }
            set { Model.SpTonerPlateReplaceSpotNameFront = value; }
        }

        /// <summary>
        /// SpTonerPlateReplaceSpotNameFront_ToolTip
        /// </summary>
        public ToolTip SpTonerPlateReplaceSpotNameFrontToolTip
        {
            get
            {
                if (_spTonerPlateReplaceSpotNameFrontToolTip == null)
                {
                    // Cached tooltip bound one way to the spot name, built the same way as the
                    // pattern tooltips.
                    _spTonerPlateReplaceSpotNameFrontToolTip = new ToolTip();
                    Binding tip = new Binding("SpTonerPlateReplaceSpotNameFront");
                    tip.Mode = BindingMode.OneWay;
                    _spTonerPlateReplaceSpotNameFrontToolTip.SetBinding(ToolTip.ContentProperty, tip);
                }
                return _spTonerPlateReplaceSpotNameFrontToolTip;
            }
        }

        /// <summary>
        /// IsSpTonerPlateReplaceSpotNameFrontEnable_1
        /// </summary>
        [DependentProperty("IsSpTonerPlateReplaceFrontUnitEnabled")]
        [DependentProperty("SpTonerPlateReplaceSpotFront")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("SpTonerEmboss")]
        public bool IsSpTonerPlateReplaceSpotNameFrontEnable
        {
            get
            {
                if (IsSpTonerPlateReplaceFrontUnitEnabled == false)
                {
                    return false;
                }
                // After the unit check, the spot-name field is enabled only when the replace-spot
                // value equals 0x01; any other value, including 0, disables it.
                return Model.SpTonerPlateReplaceSpotFront.Equals(0x01);
            }
        }

        /// <summary>
        /// SpecialTonerColorReplaceFront_1
        /// </summary>
        public bool SpTonerColorReplaceFront
        {
            // Plain pass-through flag with no enabled-state property of its own in this view
            // model.
            get { return Model.SpTonerColorReplaceFront; }
            set { Model.SpTonerColorReplaceFront = value; }
        }
        #endregion
    }
}
