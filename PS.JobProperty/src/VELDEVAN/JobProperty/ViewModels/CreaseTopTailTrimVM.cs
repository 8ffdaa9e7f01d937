/*
 * Backs a WPF finishing dialog for trim-and-crease folding and stapling, creasing, and
 * top-and-tail trimming. It exposes the model's values as bindable strings in the user's unit and
 * derives enabled, visibility and image properties from those values. Each change the model raises
 * is forwarded as this view model's own notification, and DependentProperty attributes tie derived
 * properties to their inputs so they refresh. Sizes and positions pass through
 * InternationalPreference.Current for conversion between model units and UI text, and numeric
 * combo values arrive as strings that the setters parse. The rear-cut, front-cut and finish-size
 * setters keep the three trim values consistent with the model's paper width. The crease and trim
 * preview lists are rebuilt in place whenever CreaseItems, TopAndTailItems, PaperSizeWidth or
 * PaperSizeHeight is read.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;
using VELDEVAN.Foundation;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.Services;
using static VELDEVAN.Services.CommonInfoEnum;
namespace VELDEVAN.JobProperty.ViewModels
{
    /// <summary>
    /// Wraps one CreaseTopTailTrimModel, handed to the base class and read back as Model or
    /// base.Model. Every persistent value lives in that model. Beyond its constants, this class
    /// holds only three combo collections, the two preview item lists and the trim-icon flag, so
    /// anything that has to survive the dialog must be written through to the model.
    /// </summary>
    public class CreaseTopTailTrimVM : PropsDialogViewModel<CreaseTopTailTrimModel>
    {
        /// <summary>
        /// Floor for NumberOfTrimCreaseFoldSheetsMaxRange; the device value is used only when it is
        /// at least this.
        /// </summary>
        private const int MAX_FOLD_SHEET_NUM = 15;
        #region Constructor and INPC

        /// <summary>
        /// base(model) runs before the body, so Model is already set when
        /// DependentPropertyAttribute.Initialize receives the same model alongside this instance.
        /// </summary>
        public CreaseTopTailTrimVM(CreaseTopTailTrimModel model)
            : base(model)
        {
           // Forwards every change raised through the DependentProperty wiring as this view
           // model's own PropertyChanged, so bindings to model-backed and derived properties
           // update.
           DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new PropertyChangedEventHandler(JobPropsViewModel_PropertyChanged);
        }

        /// <summary>
        /// Re-raises the incoming name unchanged. A notification for a model property therefore
        /// reaches any binding on the view-model property of the same name, such as Crease,
        /// CreaseNum or TopAndTailTrim.
        /// </summary>
        void JobPropsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        #endregion
        /// <summary>
        /// Read from the shared preference on every get and used as the format argument of the
        /// size, crease-position and trim titles below.
        /// </summary>
        public string UnitLabelText
        {
            get
            {
                return InternationalPreference.Current.CurrentUnit;
            }
        }

        #region TrimCrease property

        /// <summary>
        /// Combo item sources built once per view model with the TCBM combo type and zero counts.
        /// Nothing in this class changes them after construction.
        /// </summary>
        private readonly FoldCollection _foldCollection = new FoldCollection(FinishingComboType.TCBM, 0, 0,false);
        private readonly StapleCollection _stapleCollection = new StapleCollection(FinishingComboType.TCBM, 0, 0, false);
        /// <summary>
        /// Crease mode choices use the Normal combo type, unlike the fold and staple collections
        /// above.
        /// </summary>
        private readonly CreaseModeCollection _creaseModeCollection = new CreaseModeCollection(FinishingComboType.Normal, 0);

        /// <summary>
        /// Returns the same instance on every get, so the combo's item source reference never
        /// changes.
        /// </summary>
        public FoldCollection TrimCreaseFoldCollection
        {
            get
            {
                return _foldCollection;
            }
        }

        /// <summary>
        /// Same fixed-instance rule as the fold collection.
        /// </summary>
        public StapleCollection TrimCreaseStapleCollection
        {
            get
            {
                return _stapleCollection;
            }
        }

        /// <summary>
        /// Passes through the model's list; the selection goes through SelectedPaperSizeItem, and
        /// the preview size reads that selection.
        /// </summary>
        public PaperSizeListModel PaperSizeCollection {
            get { return base.Model.PaperSizeCollection; }
        }

        /// <summary>
        /// Re-notified whenever ChgPrintPaperSizeName changes, which keeps the combo selection in
        /// step when the model changes the size name.
        /// </summary>
        [DependentProperty("ChgPrintPaperSizeName")]
        public PaperSizeItemModel SelectedPaperSizeItem 
        {  
            get { 
                return base.Model.SelectedPaperSizeItem; 
            } 
            set {
                // Null from the ComboBox (for example while the list is rebuilt) is ignored so the
                // model always keeps a selected size; later code reads SelectedPaperSizeItem
                // without null checks.
                if (value == null) return;
                // The model keeps ownership of the selection; PaperSizeWidth and PaperSizeHeight
                // list SelectedPaperSizeItem as a dependency, so this assignment also resizes the
                // previews.
                base.Model.SelectedPaperSizeItem = value;
            } 
        }
        
        /// <summary>
        /// Also tied to ChgPrintPaperSizeName, so the custom width and length boxes enable or
        /// disable as the size changes; the rule itself is in the model.
        /// </summary>
        [DependentProperty("ChgPrintPaperSizeName")]
        public bool IsCustomPaperSizeEnabled
        {
            get { return this.Model.IsCustomPaperSizeEnabled; }
        }

        #region Custom PaperSize

        /// <summary>
        /// The title format takes the unit label as its only argument, for example a length title
        /// followed by the current unit.
        /// </summary>
        public string CustomSizeLengthTitle
        {
            get { return string.Format(JobPropertyStrings.CustomSizeLength_Title, UnitLabelText); }
        }

        public string CustomSizeWidthTitle
        {
            get { return string.Format(JobPropertyStrings.CustomSizeWidth_Title, UnitLabelText); }
        }

        /// <summary>
        /// Custom width text; for the custom size it becomes the preview height, which is why
        /// PaperSizeHeight depends on this property.
        /// </summary>
        public string ChgPrintPaperSizeWidth
        {
            get
            {
                // Model values are in internal units; the UI string is in the user's unit and
                // always has 2 decimal places.
                return InternationalPreference.Current.ConvertCepToUi(Model.ChgPrintPaperSizeWidth, 2);
            }
            // Stores the converted value as is; the limits are shown to the user through
            // ChgPrintPaperSizeWidthRange.
            set
            {
                Model.ChgPrintPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// Custom length text; for the custom size it becomes the preview width, so PaperSizeWidth
        /// depends on this property rather than on the width.
        /// </summary>
        public string ChgPrintPaperSizeLength
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(Model.ChgPrintPaperSizeLength, 2);
            }
            set
            {
                Model.ChgPrintPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// The limits use the model's decimal-places string, parsed with uint.Parse, instead of the
        /// fixed 2 places used for the value itself. A places string that is not a non-negative
        /// integer throws here.
        /// </summary>
        public string ChgPrintPaperSizeWidthMaxRange
        {
            get
            {
                // The model constant is cast to int before conversion, matching the int parameter
                // used by the other ConvertCepToUi calls.
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.PAPERSIZE_WIDTH_MAXIMUM,
                    uint.Parse(Model.ChgPrintPaperSizeDecimalPlaces));
                    
            }
        }

        /// <summary>
        /// Length limits come from the model's height constants and width limits from its width
        /// constants, the same pairing as the field values.
        /// </summary>
        public string ChgPrintPaperSizeLengthMaxRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.SIZE_PAPER_HEIGHT_MAX,
                    uint.Parse(Model.ChgPrintPaperSizeDecimalPlaces));
            }
        }

        public string ChgPrintPaperSizeWidthMinRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.SIZE_PAPER_WIDTH_MIN,
                    uint.Parse(Model.ChgPrintPaperSizeDecimalPlaces));
            }
        }

        public string ChgPrintPaperSizeLengthMinRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.SIZE_PAPER_HEIGHT_MIN,
                    uint.Parse(Model.ChgPrintPaperSizeDecimalPlaces));
            }
        }

        /// <summary>
        /// Fills the shared range format with the minimum first and the maximum second. For
        /// example, a min of 100.00 and a max of 320.00 land in that order.
        /// </summary>
        public string ChgPrintPaperSizeWidthRange
        {
            get { return string.Format(JobPropertyStrings.common_range_form, ChgPrintPaperSizeWidthMinRange, ChgPrintPaperSizeWidthMaxRange); }
        }

        public string ChgPrintPaperSizeLengthRange
        {
            get { return string.Format(JobPropertyStrings.common_range_form, ChgPrintPaperSizeLengthMinRange, ChgPrintPaperSizeLengthMaxRange); }
        }

        /// <summary>
        /// Decimal places and increment are the model's strings, passed through unchanged.
        /// </summary>
        public string ChgPrintPaperSizeDecimalPlaces
        {
            get { return Model.ChgPrintPaperSizeDecimalPlaces; }
        }

        public string ChgPrintPaperSizeIncrement
        {
            get { return Model.ChgPrintPaperSizeIncrement; }
        }
        #endregion

        /// <summary>
        /// Held as a numeric string. FinishingBaseImage parses it and TrimCreaseStapleImage embeds
        /// it in a key, so it must stay an integer string.
        /// </summary>
        public string TrimCreaseStapleMode
        {
            get
            {
                return Model.TrimCreaseStapleMode;
            }
            set
            {
                Model.TrimCreaseStapleMode = value;
            }
        }

        public Visibility IsTrimCreaseStapleVisible
        {
            get
            {
                // Only the first device entry is consulted.
                return DeviceInfo.Items[0].PaperDestinations.IsSaddleStitchAvailable ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Numeric string read by IsTrimCreaseFoldEnable, TrimCreaseFoldImage and
        /// FinishingBaseImage; all three either parse or embed it.
        /// </summary>
        public string TrimCreaseFold
        {
            get
            {
                return Model.TrimCreaseFold;
            }
            set
            {
                Model.TrimCreaseFold = value;
            }
        }

        /// <summary>
        /// Reads the saddle-fold flag of the first device entry on every get, as the staple
        /// visibility does for saddle stitch.
        /// </summary>
        public Visibility IsTrimCreaseFoldVisible
        {
            get
            {
                return DeviceInfo.Items[0].PaperDestinations.IsSaddleFoldAvailable ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Re-evaluated whenever TrimCreaseFold changes. A fold value equal to any of the three
        /// listed table entries enables the sheet count; any other value disables it.
        /// </summary>
        [DependentProperty("TrimCreaseFold")]
        public bool IsTrimCreaseFoldEnable
        {
            get
            {
                // TrimCreaseFold must hold an integer string; int.Parse throws on empty or
                // non-numeric text.
                int value = int.Parse(this.TrimCreaseFold);
                // Edge/Z Fold
                if (value == (int)FOLD_EXMODE_TABLE.HALF_OUTSICE || value == (int)FOLD_EXMODE_TABLE.HALF_INSIDE || value == (int)FOLD_EXMODE_TABLE.Z_FOLD)
                {
                    return true;
                }
                return false;
            }
        }
        
        /// <summary>
        /// Passed straight to the model; the maximum below is shown in the title but is not applied
        /// in this setter.
        /// </summary>
        public int NumberOfTrimCreaseFoldSheets
        {
            get
            {
                return Model.NumberOfTrimCreaseFoldSheets;
            }
            set
            {
                Model.NumberOfTrimCreaseFoldSheets = value;
            }
        }

        public int NumberOfTrimCreaseFoldSheetsMaxRange
        {
            get
            {
                // The sheet limit is never below MAX_FOLD_SHEET_NUM (15); a device reporting more
                // raises it.
                if ((int)DeviceInfo.Items[0].MaxFoldSheetNum >= MAX_FOLD_SHEET_NUM)
                {
                    // Example: a device reporting 20 gives 20, while one reporting 10 falls
                    // through and gives 15.
                    return (int)DeviceInfo.Items[0].MaxFoldSheetNum;
                }
                return MAX_FOLD_SHEET_NUM;
            }
        }

        /// <summary>
        /// The quantity title is filled with the computed maximum, so it reads 15 whenever the
        /// device reports less than that.
        /// </summary>
        public string NumberOfTrimCreaseFoldSheetsContent
        {
            get
            {
                return string.Format(JobPropertyStrings.QuantityMaxRange_Title, this.NumberOfTrimCreaseFoldSheetsMaxRange);
            }
        }

        #endregion

        #region Crease property

        /// <summary>
        /// Toggling this refreshes the crease enable flags, both preview switches and the
        /// annotation through their DependentProperty links.
        /// </summary>
        public bool Crease
        {
            get
            {
                return Model.Crease;
            }
            set
            {
                Model.Crease = value;
            }
        }

        /// <summary>
        /// Exposed as the decimal text of the model's uint so it can bind to string combo values.
        /// </summary>
        public string CreaseMode
        {
            get
            {
                return Model.CreaseMode.ToString();
            }
            set
            {
                // Selection values arrive as numeric strings from the combo box; a non-numeric
                // value throws.
                Model.CreaseMode = uint.Parse(value);
            }
        }

        /// <summary>
        /// Same fixed-instance rule as the other combo collections.
        /// </summary>
        public CreaseModeCollection CreaseModeCollection
        {
            get
            {
                return _creaseModeCollection;
            }
        }

        /// <summary>
        /// Mirrors Crease; the crease mode combo is usable only while crease is on.
        /// </summary>
        [DependentProperty("Crease")]
        public bool IsCreaseModeEnabld
        {
            get { return Crease; }
        }

        /// <summary>
        /// Together with CreaseMode, this selects CreaseImage; the setter's uint.Parse throws on
        /// text that is not a non-negative integer.
        /// </summary>
        public string CreaseOutputDirection
        {
            get
            {
                return Model.CreaseOutputDirection.ToString();
            }
            set
            {
                Model.CreaseOutputDirection = uint.Parse(value);
            }
        }

        [DependentProperty("Crease")]
        [DependentProperty("CreaseMode")]
        public bool IsCreaseOutputDirectionEnabld
        {
            // Custom crease mode sets each position and direction separately, so the overall
            // output direction is disabled.
            get { return Crease && (Model.CreaseMode != (uint)CREASE_TABLE.Custom); }
        }

        /// <summary>
        /// Stored only in the model; no other member of this class reads it.
        /// </summary>
        public string CreaseOutputMode
        {
            get
            {
                return Model.CreaseOutputMode.ToString();
            }
            set
            {
                Model.CreaseOutputMode = uint.Parse(value);
            }
        }

        /// <summary>
        /// Also drives IsCustom2Visible to IsCustom5Visible through their DependentProperty links,
        /// and those flags become the preview items' Visible values.
        /// </summary>
        public uint CreaseNum
        {
            get
            {
                return Model.CreaseNum;
            }
            set
            {
                Model.CreaseNum = value;
                // CreaseNum has no DependentProperty link to CreaseItems, so the change is raised
                // by hand to redraw the crease preview.
                this.OnPropertyChanged("CreaseItems");
            }
        }

        /// <summary>
        /// Exactly the opposite mode test from IsCreaseOutputDirectionEnabld, so at most one of the
        /// two is true at any time.
        /// </summary>
        [DependentProperty("Crease")]
        [DependentProperty("CreaseMode")]
        public bool IsCreaseModeCustomEnabld
        {
            get
            {
                return Crease && (Model.CreaseMode == (uint)CREASE_TABLE.Custom);
            }
        }

        /// <summary>
        /// Row count for the crease preview. It matches the five CreasePositionUIn and
        /// CreaseDirectionUIn property sets and the fixed indices 0 to 4 in UpdateCreaseItems, so
        /// lowering it alone makes those assignments index past the list.
        /// </summary>
        readonly int CREASE_LAYOUTITEM_MAXIMUM = 5;
        /// <summary>
        /// Created lazily by UpdateCreaseItems and assigned nowhere else, so the same five items
        /// persist for the life of the view model.
        /// </summary>
        List<CreaseCustomLayoutItem> _creaseItems;
        /// <summary>
        /// Every position and direction property is listed, so editing any crease row redraws the
        /// preview, and a mode change redraws it too.
        /// </summary>
        [DependentProperty("CreaseMode")]
        [DependentProperty("CreasePositionUI1")]
        [DependentProperty("CreasePositionUI2")]
        [DependentProperty("CreasePositionUI3")]
        [DependentProperty("CreasePositionUI4")]
        [DependentProperty("CreasePositionUI5")]
        [DependentProperty("CreaseDirectionUI1")]
        [DependentProperty("CreaseDirectionUI2")]
        [DependentProperty("CreaseDirectionUI3")]
        [DependentProperty("CreaseDirectionUI4")]
        [DependentProperty("CreaseDirectionUI5")]
        public List<CreaseCustomLayoutItem> CreaseItems
        {
            get
            {
                // Refreshes the shared items from the current properties before copying them out.
                UpdateCreaseItems();
                // Returns a new list each time so the binding sees a changed reference and
                // redraws, even though the items inside are the same objects.
                return new List<CreaseCustomLayoutItem>(_creaseItems);
            }
        }

        /// <summary>
        /// Same title-with-unit pattern as the other labels.
        /// </summary>
        public string CreasePositionLabel
        {
            get
            {
                return string.Format(JobPropertyStrings.CreasePosition_Title, this.UnitLabelText);
            }
        }

        /// <summary>
        /// Each position is fetched from the model by 1-based row index and always shown with 2
        /// decimals. Rows 2 to 5 repeat this pattern with their own index.
        /// </summary>
        public string CreasePositionUI1
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.GetCreasePositionUI(1),
                    2);
            }
            set
            {
                // The converted value is cast to uint, so a negative entry wraps to a large
                // number.
                Model.SetCreasePositionUI(1, (uint)InternationalPreference.Current.ConvertUiToCep(value));
            }
        }

        /// <summary>
        /// Row limits come from the model for each index and use a fixed 2 decimal places, unlike
        /// the paper-size limits, which use the model's decimal-places string.
        /// </summary>
        public string CreasePosition1MaxRange
        { 
            get {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.GetCreasePositionMaxRange(1),
                    2);
            } 
        }

        public string CreasePosition1MinRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.GetCreasePositionMinRange(1),
                    2);
            }
        }

        /// <summary>
        /// Direction as decimal text; UpdateCreaseItems parses it back to set each item's FoldType.
        /// </summary>
        public string CreaseDirectionUI1
        {
            get
            {
                return Model.GetCreaseDirectionUI(1).ToString();
            }
            set
            {
                Model.SetCreaseDirectionUI(1, uint.Parse(value));
            }
        }



        /// <summary>
        /// Stored for each row in the model but not copied into the preview items.
        /// </summary>
        public string CreasePressureLevelUI1
        {
            get
            {
                return Model.GetCreasePressureLevelUI(1).ToString();
            }
            set
            {
                Model.SetCreasePressureLevelUI(1, uint.Parse(value));
            }
        }

        /// <summary>
        /// Row 1 has no CreaseNum dependency because it never hides.
        /// </summary>
        public Visibility IsCustom1Visible
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Same conversion and cast as row 1, for index 2.
        /// </summary>
        public string CreasePositionUI2
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.GetCreasePositionUI(2),
                    2);
            }
            set
            {
                Model.SetCreasePositionUI(2, (uint)InternationalPreference.Current.ConvertUiToCep(value));
            }
        }

        /// <summary>
        /// Row 2 limits from the model, with 2 decimals.
        /// </summary>
        public string CreasePosition2MaxRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.GetCreasePositionMaxRange(2),
                    2);
            }
        }

        public string CreasePosition2MinRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.GetCreasePositionMinRange(2),
                    2);
            }
        }

        /// <summary>
        /// Row 2 direction; a non-numeric value throws in uint.Parse.
        /// </summary>
        public string CreaseDirectionUI2
        {
            get
            {
                return Model.GetCreaseDirectionUI(2).ToString();
            }
            set
            {
                Model.SetCreaseDirectionUI(2, uint.Parse(value));
            }
        }

        /// <summary>
        /// Row 2 pressure level, stored in the model only.
        /// </summary>
        public string CreasePressureLevelUI2
        {
            get
            {
                return Model.GetCreasePressureLevelUI(2).ToString();
            }
            set
            {
                Model.SetCreasePressureLevelUI(2, uint.Parse(value));
            }
        }

        [DependentProperty("CreaseNum")]
        public Visibility IsCustom2Visible
        {
            get
            {
                // Row 2 shows only when at least two creases are requested; rows 3 to 5 follow the
                // same rule with their own index.
                if (Model.CreaseNum <= 1)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Row 3 position; same conversion and uint cast as row 1.
        /// </summary>
        public string CreasePositionUI3
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.GetCreasePositionUI(3),
                    2);
            }
            set
            {
                Model.SetCreasePositionUI(3, (uint)InternationalPreference.Current.ConvertUiToCep(value));
            }
        }

        public string CreasePosition3MaxRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.GetCreasePositionMaxRange(3),
                    2);
            }
        }

        public string CreasePosition3MinRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.GetCreasePositionMinRange(3),
                    2);
            }
        }

        public string CreaseDirectionUI3
        {
            get
            {
                return Model.GetCreaseDirectionUI(3).ToString();
            }
            set
            {
                Model.SetCreaseDirectionUI(3, uint.Parse(value));
            }
        }

        public string CreasePressureLevelUI3
        {
            get
            {
                return Model.GetCreasePressureLevelUI(3).ToString();
            }
            set
            {
                Model.SetCreasePressureLevelUI(3, uint.Parse(value));
            }
        }

        /// <summary>
        /// Example: a CreaseNum of 2 hides row 3, and a CreaseNum of 3 shows it.
        /// </summary>
        [DependentProperty("CreaseNum")]
        public Visibility IsCustom3Visible
        {
            get
            {
                if (Model.CreaseNum <= 2)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Row 4 position, index 4 in the model.
        /// </summary>
        public string CreasePositionUI4
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.GetCreasePositionUI(4),
                    2);
            }
            set
            {
                Model.SetCreasePositionUI(4, (uint)InternationalPreference.Current.ConvertUiToCep(value));
            }
        }

        public string CreasePosition4MaxRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.GetCreasePositionMaxRange(4),
                    2);
            }
        }

        public string CreasePosition4MinRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.GetCreasePositionMinRange(4),
                    2);
            }
        }

        public string CreaseDirectionUI4
        {
            get
            {
                return Model.GetCreaseDirectionUI(4).ToString();
            }
            set
            {
                Model.SetCreaseDirectionUI(4, uint.Parse(value));
            }
        }

        public string CreasePressureLevelUI4
        {
            get
            {
                return Model.GetCreasePressureLevelUI(4).ToString();
            }
            set
            {
                Model.SetCreasePressureLevelUI(4, uint.Parse(value));
            }
        }

        /// <summary>
        /// With the threshold at 3, row 4 shows only from four creases up.
        /// </summary>
        [DependentProperty("CreaseNum")]
        public Visibility IsCustom4Visible
        {
            get
            {
                if (Model.CreaseNum <= 3)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Row 5 position, the last index the model is asked for.
        /// </summary>
        public string CreasePositionUI5
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.GetCreasePositionUI(5),
                    2);
            }
            set
            {
                Model.SetCreasePositionUI(5, (uint)InternationalPreference.Current.ConvertUiToCep(value));
            }
        }

        public string CreasePosition5MaxRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.GetCreasePositionMaxRange(5),
                    2);
            }
        }

        public string CreasePosition5MinRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.GetCreasePositionMinRange(5),
                    2);
            }
        }

        public string CreaseDirectionUI5
        {
            get
            {
                return Model.GetCreaseDirectionUI(5).ToString();
            }
            set
            {
                Model.SetCreaseDirectionUI(5, uint.Parse(value));
            }
        }

        public string CreasePressureLevelUI5
        {
            get
            {
                return Model.GetCreasePressureLevelUI(5).ToString();
            }
            set
            {
                Model.SetCreasePressureLevelUI(5, uint.Parse(value));
            }
        }

        /// <summary>
        /// Any CreaseNum up to 4, including 0, hides row 5; only 5 or more shows it.
        /// </summary>
        [DependentProperty("CreaseNum")]
        public Visibility IsCustom5Visible
        {
            get
            {
                if (Model.CreaseNum <= 4)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        #endregion

        #region TopAndTailTrim property

        /// <summary>
        /// Turning trim on or off re-evaluates every trim enable flag and which preview is shown.
        /// </summary>
        public bool TopAndTailTrim
        {
            get
            {
                return Model.TopAndTailTrim;
            }
            set
            {
                Model.TopAndTailTrim = value;
            }
        }

        /// <summary>
        /// Only the values 1 and 2 are tested in this class. Mode 1 enables the finish-size box and
        /// mode 2 the cut boxes, so any other value disables all three while trim is on;
        /// UpdateTopAndTailItems draws such a value the same way as mode 2.
        /// </summary>
        public uint TopAndTailTrimMode
        {
            get
            {
                return Model.TopAndTailTrimMode;
            }
            set
            {
                Model.TopAndTailTrimMode = value;
            }
        }

        /// <summary>
        /// Mirrors TopAndTailTrim for the mode selector.
        /// </summary>
        [DependentProperty("TopAndTailTrim")]
        public bool IsTopAndTailTrimModeEnabled
        {
            get { return TopAndTailTrim; }
        }

        /// <summary>
        /// The three trim titles all take the unit label as their format argument.
        /// </summary>
        public string TopAndTailTrimFinishSizeLabel
        {
            get
            {
                return string.Format(JobPropertyStrings.TopAndTailTrimFinishSize_Title, this.UnitLabelText);
            }
        }

        public string TopAndTailTrimRearLabel
        {
            get
            {
                return string.Format(JobPropertyStrings.TopAndTailTrimRear_Title, this.UnitLabelText);
            }
        }

        public string TopAndTailTrimFrontLabel
        {
            get
            {
                return string.Format(JobPropertyStrings.TopAndTailTrimFront_Title, this.UnitLabelText);
            }
        }
        
        /// <summary>
        /// Shown with 2 decimals; in mode 1 this is the value the user types, and in mode 2 it is
        /// derived by the cut setters.
        /// </summary>
        public string TopAndTailTrimFinishSize
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.TopAndTailTrimFinishSize,
                    2);
            }
            // These writes go straight to the model and bypass the rear and front setters, so
            // their difference limit is not run here; an equal split already has a difference of
            // zero. The split uses the model's CurrentPaperSizeWidth, not the swapped preview
            // width properties.
            set
            {
                Model.TopAndTailTrimFinishSize = (uint)InternationalPreference.Current.ConvertUiToCep(value);
                // Entering a finish size splits the rest of the paper width evenly into rear and
                // front cuts. Example: width 3000 and finish 2400 give 300 each. An odd difference
                // loses one unit to integer division, and a finish larger than the width
                // underflows the uint subtraction.
                Model.TopAndTailTrimRearCutSize = (Model.CurrentPaperSizeWidth - Model.TopAndTailTrimFinishSize) / 2;
                Model.TopAndTailTrimFrontCutSize = Model.TopAndTailTrimRearCutSize;
            }
        }

        [DependentProperty("TopAndTailTrim")]
        [DependentProperty("TopAndTailTrimMode")]
        public bool IsTopAndTailTrimFinishSizeEnabled
        {
            get 
            {
                // Mode 1 means the finish size is entered and the cuts derive from it; mode 2
                // means the cuts are entered and the finish size derives from them.
                return TopAndTailTrim && TopAndTailTrimMode == 1;
            }
        }

        /// <summary>
        /// Stored in the model before any copying, so the rear setter sees the new state when the
        /// copy below runs through it.
        /// </summary>
        public bool TopAndTailTrimSameCutSize
        {
            get
            {
                return Model.TopAndTailTrimSameCutSize;
            }
            set
            {
                Model.TopAndTailTrimSameCutSize = value;
                // Turning it off leaves both cut sizes as they are.
                if (value)
                {
                    // Turning on same cut size copies rear to front through the property setter,
                    // so the rear/front difference limit and the finish size are recomputed as
                    // well.
                    TopAndTailTrimFrontCutSize = TopAndTailTrimRearCutSize;
                }
            }
        }

        /// <summary>
        /// Rear cut shown with 2 decimals; editable only in mode 2, as set by
        /// IsTopAndTailTrimRearCutSizeEnabled.
        /// </summary>
        public string TopAndTailTrimRearCutSize
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.TopAndTailTrimRearCutSize,
                    2);
            }
            // The order matters: rear is stored first, then front is synced or pulled within the
            // limit, and the finish size is recomputed last because it reads both cuts.
            set
            {
                Model.TopAndTailTrimRearCutSize = (uint)InternationalPreference.Current.ConvertUiToCep(value);
                if (Model.TopAndTailTrimSameCutSize)
                {
                    // With same cut size on, front follows rear exactly, so the difference check
                    // below always passes.
                    Model.TopAndTailTrimFrontCutSize = (uint)InternationalPreference.Current.ConvertUiToCep(value);
                }
                // Casting to int lets the two differences below go negative instead of wrapping as
                // uint values would.
                int front = (int)Model.TopAndTailTrimFrontCutSize;
                int rear = (int)Model.TopAndTailTrimRearCutSize;
                // Keeps the two cuts no more than TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF apart
                // by moving the front cut toward the rear, since the rear was just entered.
                // Example: limit 100, rear 500, front 300 gives front 400.
                if (rear - front > Model.TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF)
                {
                    Model.TopAndTailTrimFrontCutSize = Model.TopAndTailTrimRearCutSize - Model.TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF;
                }
                else if (front - rear > Model.TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF )
                {
                    // Example: with a limit of 100, a rear of 300 and a front of 500, the front
                    // becomes 400.
                    Model.TopAndTailTrimFrontCutSize = Model.TopAndTailTrimRearCutSize + Model.TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF;
                }
                // Finish size always follows from the width minus both cuts, so the three values
                // stay consistent after any edit.
                Model.TopAndTailTrimFinishSize = Model.CurrentPaperSizeWidth -
                    (Model.TopAndTailTrimRearCutSize + Model.TopAndTailTrimFrontCutSize);
            }
        }

        /// <summary>
        /// The rear box edits only in mode 2 with trim on; the finish-size box is its mode 1
        /// counterpart.
        /// </summary>
        [DependentProperty("TopAndTailTrim")]
        [DependentProperty("TopAndTailTrimMode")]
        public bool IsTopAndTailTrimRearCutSizeEnabled
        {
            get 
            {
                return TopAndTailTrim && TopAndTailTrimMode == 2;
            }
        }

        /// <summary>
        /// Front cut shown with 2 decimals; editable only in mode 2 while same cut size is off.
        /// </summary>
        public string TopAndTailTrimFrontCutSize
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.TopAndTailTrimFrontCutSize,
                    2);
            }
            // There is no same-cut-size sync here. Front edits are disabled while same cut size is
            // on, and the TopAndTailTrimSameCutSize setter reaches this setter only to copy rear
            // into front.
            set
            {
                Model.TopAndTailTrimFrontCutSize = (uint)InternationalPreference.Current.ConvertUiToCep(value);
                int front = (int)Model.TopAndTailTrimFrontCutSize;
                int rear = (int)Model.TopAndTailTrimRearCutSize;
                // Mirror of the rear setter: here the front was just entered, so the rear cut is
                // moved to keep within the difference limit.
                if (front - rear > Model.TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF)
                {
                    // Example: with a limit of 100, a front of 500 and a rear of 300, the rear
                    // becomes 400.
                    Model.TopAndTailTrimRearCutSize = Model.TopAndTailTrimFrontCutSize - Model.TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF;
                }
                else if (rear - front > Model.TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF)
                {
                    Model.TopAndTailTrimRearCutSize = Model.TopAndTailTrimFrontCutSize + Model.TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF;
                }
                // Example: a width of 3000 with a rear of 400 and a front of 500 gives a finish of
                // 2100.
                Model.TopAndTailTrimFinishSize = Model.CurrentPaperSizeWidth - 
                    (Model.TopAndTailTrimRearCutSize + Model.TopAndTailTrimFrontCutSize);
            }
        }

        [DependentProperty("TopAndTailTrim")]
        [DependentProperty("TopAndTailTrimMode")]
        [DependentProperty("TopAndTailTrimSameCutSize")]
        public bool IsTopAndTailTrimFrontCutSizeEnabled
        {
            // With same cut size on, front always follows rear, so only rear is editable.
            get { return TopAndTailTrim && TopAndTailTrimMode == 2 && !TopAndTailTrimSameCutSize; }
        }

        /// <summary>
        /// The maximum limits are the model's strings, returned unchanged, while the minimum limits
        /// are converted here from a constant.
        /// </summary>
        public string TopAndTailTrimFinishSizeMaxRange
        {
            get { return Model.TopAndTailTrimFinishSizeMaxRange; }
        }

        public string TopAndTailTrimFinishSizeMinRange
        {
            get { return Model.TopAndTailTrimFinishSizeMinRange; }
        }

        public string TopAndTailTrimRearCutSizeMaxRange
        {
            get { return Model.TopAndTailTrimRearCutSizeMaxRange; }
        }

        /// <summary>
        /// Rear and front share one minimum constant, shown with the trim decimal places; a places
        /// string that is not a non-negative integer throws.
        /// </summary>
        public string TopAndTailTrimRearCutSizeMinRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                    (int)Model.TOPANDTAILTRIM_CUTSIZE_MINIMUM, 
                    uint.Parse(Model.TopAndTailTrimDecimalPlaces));
            }
        }

        public string TopAndTailTrimFrontCutSizeMaxRange
        {
            get { return Model.TopAndTailTrimFrontCutSizeMaxRange; }
        }

        public string TopAndTailTrimFrontCutSizeMinRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi( 
                (int)Model.TOPANDTAILTRIM_CUTSIZE_MINIMUM, 
                uint.Parse(Model.TopAndTailTrimDecimalPlaces));
            }
        }

        /// <summary>
        /// Refreshed when either end of the finish-size range changes.
        /// </summary>
        [DependentProperty("TopAndTailTrimFinishSizeMaxRange")]
        [DependentProperty("TopAndTailTrimFinishSizeMinRange")]
        public string TopAndTailTrimFinishSizeRange
        {
            get { return string.Format(JobPropertyStrings.common_range_form, TopAndTailTrimFinishSizeMinRange, TopAndTailTrimFinishSizeMaxRange); }
        }

        /// <summary>
        /// Only the maximum is listed as a dependency, because the minimum is a fixed constant
        /// converted on each read.
        /// </summary>
        [DependentProperty("TopAndTailTrimRearCutSizeMaxRange")]
        public string TopAndTailTrimRearCutSizeRange
        {
            get { return string.Format(JobPropertyStrings.common_range_form, TopAndTailTrimRearCutSizeMinRange, TopAndTailTrimRearCutSizeMaxRange); }
        }

        [DependentProperty("TopAndTailTrimFrontCutSizeMaxRange")]
        public string TopAndTailTrimFrontCutSizeRange
        {
            get { return string.Format(JobPropertyStrings.common_range_form, TopAndTailTrimFrontCutSizeMinRange, TopAndTailTrimFrontCutSizeMaxRange); }
        }

        /// <summary>
        /// Decimal places and increment are the model's strings, passed through unchanged.
        /// </summary>
        public string TopAndTailTrimDecimalPlaces
        {
            get { return Model.TopAndTailTrimDecimalPlaces; }
        }

        public string TopAndTailTrimIncrement
        {
            get { return Model.TopAndTailTrimIncrement; }
        }

        #endregion

        /// <summary>
        /// Constant value with no model backing, like the other unit-enabled and icon properties
        /// that follow.
        /// </summary>
        public bool IsTrimCreasePaperSizeUnitEnabled
        {
            get
            {
                return true;
            }
        }

        public bool TrimCreasePaperSizePreIcon
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public int TrimCreasePaperSizePreIconType
        {
            get { return 0; }
        }

        public bool IsTrimCreasePaperSizePreIconEnabled
        {
            get
            {
                return true;
            }
        }

        public bool IsTrimCreaseFoldUnitEnabled
        {
            get
            {
                return true;
            }
        }

        public bool TrimCreaseFoldPreIcon
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public int TrimCreaseFoldPreIconType
        {
            get { return 0; }
        }

        public bool IsTrimCreaseFoldPreIconEnabled
        {
            get
            {
                return true;
            }
        }

        public bool IsTrimCreaseStapleUnitEnabled
        {
            get
            {
                return true;
            }
        }

        public bool TrimCreaseStaplePreIcon
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public int TrimCreaseStaplePreIconType
        {
            get { return 0; }
        }

        public bool IsTrimCreaseStaplePreIconEnabled
        {
            get
            {
                return true;
            }
        }

        public bool IsCreaseUnitEnabled
        {
            get
            {
                return true;
            }
        }

        public bool CreasePreIcon
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public int CreasePreIconType
        {
            get { return 0; }
        }

        public bool IsCreasePreIconEnabled
        {
            get
            {
                return true;
            }
        }



        public bool IsTopAndTailTrimUnitEnabled
        {
            get
            {
                return true;
            }
        }

        public bool TopAndTailTrimPreIcon
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public int TopAndTailTrimPreIconType
        {
            get { return 0; }
        }

        public bool IsTopAndTailTrimPreIconEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Two horizontal lines and two vertical arrows; UpdateTopAndTailItems sets indices 0 to 3
        /// directly, so this count must stay at least 4.
        /// </summary>
        readonly int TOPANDTAIL_LAYOUTITEM_MAXIMUM = 4;
        /// <summary>
        /// Threshold compared with each quarter-height cut band in UpdateTopAndTailItems, in the
        /// same units as the preview height.
        /// </summary>
        readonly double MIN19PX = 30875;
        /// <summary>
        /// Added to each cut band, and twice to the finish band, when a band falls below MIN19PX.
        /// </summary>
        readonly int ChgTailSize = 5000;

        /// <summary>
        /// Refreshed when either the fold value or the colour mode changes, since both are part of
        /// the key.
        /// </summary>
        [DependentProperty("TrimCreaseFold")]
        [DependentProperty("ColorMode")]
        public string TrimCreaseFoldImage
        {
            get
            {
                // Image key is "<ColorMode>_<fold value>"; the view must hold a resource for every
                // combination.
                return Model.ColorMode + "_" + this.TrimCreaseFold;
            }

        }

        /// <summary>
        /// Same key scheme as the fold image, using the staple mode instead of the fold value.
        /// </summary>
        [DependentProperty("TrimCreaseStapleMode")]
        [DependentProperty("ColorMode")]
        public string TrimCreaseStapleImage
        {
            get
            {
                // Example: a ColorMode of 0 and a staple mode of 2 give the key 0_2.
                return Model.ColorMode + "_" + this.TrimCreaseStapleMode;
            }

        }

        [DependentProperty("TrimCreaseStapleMode")]
        [DependentProperty("TrimCreaseFold")]
        [DependentProperty("ColorMode")]
        public string FinishingBaseImage
        {
            get
            {
                // Any fold, or any of the three booklet saddle-stitch modes, picks base image
                // "255" whatever the colour mode; otherwise a non-zero ColorMode picks "1".
                if ( (int.Parse(this.TrimCreaseFold) != 0) )
                {
                    return "255";
                }
                else if (int.Parse(this.TrimCreaseStapleMode) == (int)FIN_TABLE.FINISHING_BOOKLETSADDLESTICH_PREF_NOTRIM ||
                    int.Parse(this.TrimCreaseStapleMode) == (int)FIN_TABLE.FINISHING_BOOKLETSADDLESTICH_PREF_STAPLE ||
                    int.Parse(this.TrimCreaseStapleMode) == (int)FIN_TABLE.FINISHING_BOOKLETSADDLESTICH_PREF_STAPLE_TRIM)
                {
                    return "255";
                }
                else if ( int.Parse(Model.ColorMode) != 0 )
                {
                    return "1";
                }
                else
                {
                    return "0";
                }
            }
        }

        /// <summary>
        /// Inverse of IsCreaseModeEnabld, for bindings that need the negated flag.
        /// </summary>
        [DependentProperty("Crease")]
        public bool IsCreaseModeDisabld
        {
            get { return !Crease; }
        }

        [DependentProperty("Crease")]
        [DependentProperty("TopAndTailTrim")]
        public bool ShowCreasePreview
        {
            // The crease preview is also shown when neither crease nor trim is on, so the area is
            // never empty; the trim preview takes over only for trim without crease.
            get { return Crease || (!Crease && !TopAndTailTrim); }
        }

        /// <summary>
        /// Same value and dependencies as IsCreaseModeCustomEnabld, so annotations appear exactly
        /// when the custom rows are editable.
        /// </summary>
        [DependentProperty("Crease")]
        [DependentProperty("CreaseMode")]
        public bool ShowAnnotation
        {
            get { return IsCreaseModeCustomEnabld; }
        }

        /// <summary>
        /// Starts false and is set only through ShowExistTrimIcon.
        /// </summary>
        bool _showExistTrimIcon = false;
        public bool ShowExistTrimIcon
        {
            // The flag is only effective while both crease and trim are on.
            get { return Crease && TopAndTailTrim && _showExistTrimIcon; }
            set
            {
                // Notified by hand because this flag lives in this class rather than in the model.
                _showExistTrimIcon = value;
                OnPropertyChanged("ShowExistTrimIcon");
            }
        }

        [DependentProperty("CreaseMode")]
        [DependentProperty("CreaseOutputDirection")]
        public BitmapImage CreaseImage
        {
            get
            {
                // An empty key marks no match; only the check at the end turns it into a null
                // image.
                string resourceKey = "";
                // Each mode and direction pair maps to one resource key; Z-fold modes ignore
                // direction. A combination with no key, including Custom, returns null and shows
                // no image.
                if(Model.CreaseMode==(uint)CREASE_TABLE.BiFold && Model.CreaseOutputDirection==(uint)CREASE_DIRECTION_TABLE.Inward)
                {
                    resourceKey = "Crease_BiFold_Inside";
                }
                if(Model.CreaseMode==(uint)CREASE_TABLE.BiFold && Model.CreaseOutputDirection==(uint)CREASE_DIRECTION_TABLE.Outward)
                {
                    resourceKey = "Crease_BiFold_Outside";
                }
                if(Model.CreaseMode==(uint)CREASE_TABLE.CTriFold && Model.CreaseOutputDirection==(uint)CREASE_DIRECTION_TABLE.Inward)
                {
                    resourceKey = "Crease_CTriFold_Inside";
                }
                if(Model.CreaseMode==(uint)CREASE_TABLE.CTriFold && Model.CreaseOutputDirection==(uint)CREASE_DIRECTION_TABLE.Outward)
                {
                    resourceKey = "Crease_CTriFold_Outside";
                }
                if(Model.CreaseMode==(uint)CREASE_TABLE.ZTriFold && Model.CreaseOutputDirection==(uint)CREASE_DIRECTION_TABLE.Inward)
                {
                    resourceKey = "Crease_ZTriFold_Inside";
                }
                if(Model.CreaseMode==(uint)CREASE_TABLE.ZTriFold && Model.CreaseOutputDirection==(uint)CREASE_DIRECTION_TABLE.Outward)
                {
                    resourceKey = "Crease_ZTriFold_Outside";
                }
                
                // Both Z-fold modes match on mode alone, so any output direction gives the same
                // image.
                if(Model.CreaseMode==(uint)CREASE_TABLE.ZFoldRight)
                {
                    resourceKey = "Crease_ZFold_RightBind";
                }
                if(Model.CreaseMode==(uint)CREASE_TABLE.ZFoldLeft)
                {
                    resourceKey = "Crease_ZFold_LeftBind";
                }
                

                if(Model.CreaseMode==(uint)CREASE_TABLE.GateFold && Model.CreaseOutputDirection==(uint)CREASE_DIRECTION_TABLE.Inward)
                {
                    resourceKey = "Crease_GateFold_Inside";
                }
                if(Model.CreaseMode==(uint)CREASE_TABLE.GateFold && Model.CreaseOutputDirection==(uint)CREASE_DIRECTION_TABLE.Outward)
                {
                    resourceKey = "Crease_GateFold_Outside";
                }

                if(Model.CreaseMode==(uint)CREASE_TABLE.TwoParallelFold && Model.CreaseOutputDirection==(uint)CREASE_DIRECTION_TABLE.Inward)
                {
                    resourceKey = "Crease_DoubleParallelFold_Inside";
                }
                if(Model.CreaseMode==(uint)CREASE_TABLE.TwoParallelFold && Model.CreaseOutputDirection==(uint)CREASE_DIRECTION_TABLE.Outward)
                {
                    resourceKey = "Crease_DoubleParallelFold_Outside";
                }

                if(Model.CreaseMode==(uint)CREASE_TABLE.AccordionFold && Model.CreaseOutputDirection==(uint)CREASE_DIRECTION_TABLE.Inward)
                {
                    resourceKey = "Crease_8PageAccordionFold_Inside";
                }
                if(Model.CreaseMode==(uint)CREASE_TABLE.AccordionFold && Model.CreaseOutputDirection==(uint)CREASE_DIRECTION_TABLE.Outward)
                {
                    resourceKey = "Crease_8PageAccordionFold_Outside";
                }
                // These modes come from VW_CREASE_TABLE but are compared against the same
                // CreaseMode value.
                if(Model.CreaseMode==(uint)VW_CREASE_TABLE.TenPageAccordionFold && Model.CreaseOutputDirection==(uint)CREASE_DIRECTION_TABLE.Inward)
                {
                    resourceKey = "Crease_10PageAccordionFold_Inside";
                }
                if(Model.CreaseMode==(uint)VW_CREASE_TABLE.TenPageAccordionFold && Model.CreaseOutputDirection==(uint)CREASE_DIRECTION_TABLE.Outward)
                {
                    resourceKey = "Crease_10PageAccordionFold_Outside";
                }
                if(Model.CreaseMode==(uint)VW_CREASE_TABLE.TwelvePageAccordionFold && Model.CreaseOutputDirection==(uint)CREASE_DIRECTION_TABLE.Inward)
                {
                    resourceKey = "Crease_12PageAccordionFold_Inside";
                }
                if(Model.CreaseMode==(uint)VW_CREASE_TABLE.TwelvePageAccordionFold && Model.CreaseOutputDirection==(uint)CREASE_DIRECTION_TABLE.Outward)
                {
                    resourceKey = "Crease_12PageAccordionFold_Outside";
                }
                
                if (resourceKey != "")
                {
                    // Throws InvalidCastException if the resource under the key is not a
                    // BitmapImage; a missing key yields null.
                    return (BitmapImage)(Application.Current.Resources)[resourceKey];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// CreaseMode is listed so a mode change re-notifies the preview size and, through the
        /// getter, rebuilds both item lists.
        /// </summary>
        [DependentProperty("CreaseMode")]
        [DependentProperty("SelectedPaperSizeItem")]
        [DependentProperty("ChgPrintPaperSizeLength")]
        public double PaperSizeWidth
        {
            // Getting this value refreshes both the crease and the trim layout lists first, so a
            // change of paper size or crease mode also moves the preview items.
            get
            {
                // Both lists are refreshed before returning, whichever preview is currently shown.
                UpdateCreaseItems();
                UpdateTopAndTailItems();
                return _paperSizeWidth;
            }
        }
        /// <summary>
        /// Width and height are swapped against the paper item: the preview width is the item's
        /// height (or the custom length) and the preview height is its width. PaperSizeWidth and
        /// PaperSizeHeight list their dependencies to match this swap.
        /// </summary>
        private double _paperSizeWidth
        {
            get
            {
                // Any size other than the custom size (SIZE_CUSTOM) takes its dimension from the
                // selected list item; only the user size reads the custom length field.
                if (Model.SelectedPaperSizeItem.PaperSizeValue != COMM_MEDIA_SIZE.SIZE_CUSTOM) return Model.SelectedPaperSizeItem.nPaperSizeHeight;
                return Model.ChgPrintPaperSizeLength;
            }
        }

        /// <summary>
        /// The custom width feeds the preview height, which mirrors the length-to-width swap on
        /// PaperSizeWidth.
        /// </summary>
        [DependentProperty("CreaseMode")]
        [DependentProperty("SelectedPaperSizeItem")]
        [DependentProperty("ChgPrintPaperSizeWidth")]
        public double PaperSizeHeight
        {
            get
            {
                // Same refresh as PaperSizeWidth before returning the swapped height.
                UpdateCreaseItems();
                UpdateTopAndTailItems();
                return _paperSizeHeight;
            }
        }

        private double _paperSizeHeight
        {
            get
            {
                // Same rule as _paperSizeWidth: the custom width is used only for
                // the custom size (SIZE_CUSTOM).
                if (Model.SelectedPaperSizeItem.PaperSizeValue != COMM_MEDIA_SIZE.SIZE_CUSTOM) return Model.SelectedPaperSizeItem.nPaperSizeWidth;
                return Model.ChgPrintPaperSizeWidth;
            }
        }

        /// <summary>
        /// Builds the five crease layout items on first use and then overwrites all their fields on
        /// every call; the same item objects are reused, and callers get a fresh list copy that
        /// holds them.
        /// </summary>
        public void UpdateCreaseItems()
        {
            if (_creaseItems == null)
            {
                _creaseItems = new List<CreaseCustomLayoutItem>();
                // Always CREASE_LAYOUTITEM_MAXIMUM (5) items, one per CreasePositionUI1..5
                // property, whatever CreaseNum is; unused ones are only hidden through Visible.
                for (int i = 0; i < CREASE_LAYOUTITEM_MAXIMUM; i++)
                {
                    // PageNumber is 1-based to match the CreasePositionUIn index of the row it
                    // belongs to.
                    _creaseItems.Add(new CreaseCustomLayoutItem { PageNumber = (uint)i + 1 });
                }
            }

            // Positions are read back from the UI strings, which are rounded to 2 decimal places,
            // so OffsetX can differ slightly from the value held in the model.
            _creaseItems[0].OffsetX = InternationalPreference.Current.ConvertUiToCep(CreasePositionUI1);
            // Rows 2 to 5 are converted the same way even when hidden, so hidden items keep
            // current offsets.
            _creaseItems[1].OffsetX = InternationalPreference.Current.ConvertUiToCep(CreasePositionUI2);
            _creaseItems[2].OffsetX = InternationalPreference.Current.ConvertUiToCep(CreasePositionUI3);
            _creaseItems[3].OffsetX = InternationalPreference.Current.ConvertUiToCep(CreasePositionUI4);
            _creaseItems[4].OffsetX = InternationalPreference.Current.ConvertUiToCep(CreasePositionUI5);

            // All five items get the same swapped height and width, so every crease line spans the
            // same preview sheet.
            _creaseItems[0].PaperSizeHeight = _paperSizeHeight;
            _creaseItems[1].PaperSizeHeight = _paperSizeHeight;
            _creaseItems[2].PaperSizeHeight = _paperSizeHeight;
            _creaseItems[3].PaperSizeHeight = _paperSizeHeight;
            _creaseItems[4].PaperSizeHeight = _paperSizeHeight;

            _creaseItems[0].PaperSizeWidth = _paperSizeWidth;
            _creaseItems[1].PaperSizeWidth = _paperSizeWidth;
            _creaseItems[2].PaperSizeWidth = _paperSizeWidth;
            _creaseItems[3].PaperSizeWidth = _paperSizeWidth;
            _creaseItems[4].PaperSizeWidth = _paperSizeWidth;

            // Direction strings are parsed back to numbers and cast straight to CreaseFoldType, so
            // the direction values and that enum must stay aligned.
            _creaseItems[0].FoldType = (CreaseCustomLayoutItem.CreaseFoldType)uint.Parse(CreaseDirectionUI1);
            _creaseItems[1].FoldType = (CreaseCustomLayoutItem.CreaseFoldType)uint.Parse(CreaseDirectionUI2);
            _creaseItems[2].FoldType = (CreaseCustomLayoutItem.CreaseFoldType)uint.Parse(CreaseDirectionUI3);
            _creaseItems[3].FoldType = (CreaseCustomLayoutItem.CreaseFoldType)uint.Parse(CreaseDirectionUI4);
            _creaseItems[4].FoldType = (CreaseCustomLayoutItem.CreaseFoldType)uint.Parse(CreaseDirectionUI5);

            // Item n shows only when CreaseNum is at least n; item 1 is always visible.
            _creaseItems[0].Visible = IsCustom1Visible;
            _creaseItems[1].Visible = IsCustom2Visible;
            _creaseItems[2].Visible = IsCustom3Visible;
            _creaseItems[3].Visible = IsCustom4Visible;
            _creaseItems[4].Visible = IsCustom5Visible;
        }

        #region TopAndTailItems property

        /// <summary>
        /// Inverse of TopAndTailTrim, for bindings that need the negated flag.
        /// </summary>
        [DependentProperty("TopAndTailTrim")]
        public bool IsTopAndTailTrimModeDisabled
        {
            get { return !TopAndTailTrim; }
        }

        /// <summary>
        /// Exact complement of ShowCreasePreview: that one is Crease or not TopAndTailTrim, and
        /// this one is the negation, so exactly one preview is shown.
        /// </summary>
        [DependentProperty("Crease")]
        [DependentProperty("TopAndTailTrim")]
        public bool ShowTrimPreview
        {
            get { return !Crease && TopAndTailTrim; }
        }

        /// <summary>
        /// The cut sizes are listed so edits trigger a redraw, although the geometry below reads
        /// only the mode and the paper size.
        /// </summary>
        [DependentProperty("TopAndTailTrimMode")]
        [DependentProperty("TopAndTailTrimFrontCutSize")]
        [DependentProperty("TopAndTailTrimRearCutSize")]
        [DependentProperty("TopAndTailTrimFinishSize")]
        public List<TopAndTailTrimLayoutItem> TopAndTailItems
        {
            get
            {
                UpdateTopAndTailItems();
                // A new list each time so the binding redraws; the items inside are reused.
                return new List<TopAndTailTrimLayoutItem>(_topAndTailItems);
            }
        }

        /// <summary>
        /// Created lazily by UpdateTopAndTailItems and assigned nowhere else.
        /// </summary>
        List<TopAndTailTrimLayoutItem> _topAndTailItems;

        /// <summary>
        /// Rebuilds the four trim-preview items in place from the swapped preview height and width
        /// and from TopAndTailTrimMode. The actual cut and finish sizes are not read, so the
        /// drawing is schematic rather than to scale.
        /// </summary>
        public void UpdateTopAndTailItems()
        {
            // Only the first call allocates; later calls overwrite the same four items.
            if (_topAndTailItems == null)
            {
                _topAndTailItems = new List<TopAndTailTrimLayoutItem>();
                for (int i = 0; i < TOPANDTAIL_LAYOUTITEM_MAXIMUM; i++)
                {
                    _topAndTailItems.Add(new TopAndTailTrimLayoutItem());
                }
            }
            // Preview geometry, not the real trim: each cut band is drawn as a quarter of the
            // preview height, so the finish band is half the height. Example: height 100000 gives
            // front 25000, rear 25000, finish 50000.
            double FrontSize = (_paperSizeHeight / 4);
            double RearSize = (_paperSizeHeight / 4);
            double finishsize = FrontSize + RearSize;
            // Bands narrower than MIN19PX are widened by ChgTailSize each so the lines stay apart
            // on small paper. Example: height 100000 gives quarters of 25000, below 30875, so
            // front and rear become 30000 and finish becomes 60000.
            if(RearSize < MIN19PX || FrontSize < MIN19PX)
            {
                finishsize += ChgTailSize * 2;
                RearSize += ChgTailSize;
                FrontSize += ChgTailSize;
            }

            // Item 0 is the top line, running the full preview width from the left edge.
            _topAndTailItems[0].Visible = Visibility.Visible;
            _topAndTailItems[0].Type = TopAndTailTrimLayoutItem.ItemType.HorizontalLine;
            _topAndTailItems[0].OffsetX = 0;
            _topAndTailItems[0].Width = _paperSizeWidth;
            if (TopAndTailTrimMode == 1)
            {
                // Mode 1 centres the finish band on the sheet, so both lines sit finishsize/2
                // either side of the middle.
                _topAndTailItems[0].OffsetY = _paperSizeHeight / 2 - finishsize / 2;
            }
            else
            {
                // In the other modes the top line sits one front band down from the top edge and
                // the bottom line one rear band up from the bottom edge.
                _topAndTailItems[0].OffsetY = FrontSize;
            }

            // Item 1 is the bottom line, with the same width and left edge as item 0.
            _topAndTailItems[1].Visible = Visibility.Visible;

            _topAndTailItems[1].Type = TopAndTailTrimLayoutItem.ItemType.HorizontalLine;
            _topAndTailItems[1].OffsetX = 0;
            _topAndTailItems[1].Width = _paperSizeWidth;
            if (TopAndTailTrimMode == 1)
            {
                // Example: a height of 100000 widened to a finish of 60000 puts the lines at 20000
                // and 80000 in mode 1, while the other modes put them at 30000 and 70000.
                _topAndTailItems[1].OffsetY = _paperSizeHeight / 2 + finishsize / 2;
            }
            else
            {
                _topAndTailItems[1].OffsetY = _paperSizeHeight - RearSize;
            }

            // Items 2 and 3 are always vertical arrows; only their visibility and extent change
            // with the mode.
            _topAndTailItems[2].Type = TopAndTailTrimLayoutItem.ItemType.VerticalArrow;
            _topAndTailItems[3].Type = TopAndTailTrimLayoutItem.ItemType.VerticalArrow;
            // Mode 1 draws a single arrow across the finish band; the other modes draw one arrow
            // for each cut band, so the second arrow is hidden only in mode 1.
            if (TopAndTailTrimMode == 1)
            {
                _topAndTailItems[2].Visible = Visibility.Visible;
                // Arrows sit three quarters of the way across the width so they stay clear of the
                // horizontal lines' left end.
                _topAndTailItems[2].OffsetX = _paperSizeWidth / 4 * 3;
                // The mode 1 arrow starts at the top line and spans the finish band down to the
                // bottom line.
                _topAndTailItems[2].OffsetY = _paperSizeHeight / 2 - finishsize / 2;
                _topAndTailItems[2].Height = finishsize;

                _topAndTailItems[3].Visible = Visibility.Collapsed;
            }
            else
            {
                _topAndTailItems[2].Visible = Visibility.Visible;
                _topAndTailItems[2].OffsetX = _paperSizeWidth / 4 * 3;
                // The front arrow runs from the top edge down to the top line, whose OffsetY is
                // also FrontSize in these modes.
                _topAndTailItems[2].OffsetY = 0;
                _topAndTailItems[2].Height = FrontSize;

                _topAndTailItems[3].Visible = Visibility.Visible;
                _topAndTailItems[3].OffsetX = _paperSizeWidth / 4 * 3;
                // The rear arrow runs from the bottom line to the bottom edge, so its height
                // equals the rear band.
                _topAndTailItems[3].OffsetY = _paperSizeHeight - RearSize;
                _topAndTailItems[3].Height = RearSize;
            }
        }

        #endregion
    }
}
