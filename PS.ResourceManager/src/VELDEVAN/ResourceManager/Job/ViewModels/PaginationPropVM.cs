/*
 * Backs the pagination property dialog, mostly by passing page range, start number, preset and
 * postset text, font, color and print position values straight through to the PaginationPropModel
 * given to the constructor. Some values are shaped for display: page offsets are normalised before
 * they are stored, and the offset limits and start page hint are formatted from system settings
 * and the current unit. For each side, six booleans mirror the print position so that each
 * position control can bind to its own flag. Setters whose values feed other properties raise
 * PropertyChanged for those properties themselves, so views refresh.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Framework.Platform.Models;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Platform;
using GlyphType = VELDEVAN.ResourceManager.Job.Models.PaginationPropModel.GlyphType;
using VELDEVAN.Foundation.Resources.Messages;

// Disable warning for missing XML documentation for public items.
#pragma warning disable 1591

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class PaginationPropVM : PropsDialogViewModel<PaginationPropModel>
    {
        private PaginationPropModel _pagePropModel;
        /// <summary>
        /// The page limit is read from the model on each access, so MaxStartPageValue follows any
        /// change to MAXVALUE.
        /// </summary>
        public int PAGE_MAX { get { return base.Model.MAXVALUE; } }

        /// <summary>
        /// The offset limits are in the unit that ConvertCepToUi takes. Each time a range string is
        /// read, they are converted to the current display unit with two decimals.
        /// </summary>
        private readonly int PAGEOFFSET_FINISHED_SIZE_MIN = 0;
        private readonly int PAGEOFFSET_FINISHED_SIZE_MAX = 276661;
        /// <summary>
        /// Exposed to the view through MaxStartNumberValue as the highest start number.
        /// </summary>
        private const int STARTNUMBER_MAXVALUE = 1000000;


        public PaginationPropVM(PaginationPropModel model)
            : base(model)
        {
            this._pagePropModel = model;
        }


        public string StartPageScope
        {
            get
            {
                // The hint is rebuilt on every read from SystemConfiguration's DocumentPageRange.
                // ConvertNumFormat formats it with zero decimals and the "N" format, and the
                // result is placed into the localised description.
                int num = VELDEVAN.Framework.SystemConfiguration.Current.DocumentPageRange;
                var num_Str = VELDEVAN.Framework.InternationalPreference.Current.ConvertNumFormat(num, 0, "N");

                // 開始ページの説明表示
                return string.Format(ApplicationStrings.jobRes_pagination_startpage_description, num_Str);
            }
        }


        public String JobRecListNameProp
        {
            get { return _pagePropModel.JobRecListNameProp; }
            set { _pagePropModel.JobRecListNameProp = value; }
        }
        public String JobRecListCommentProp
        {
            get { return _pagePropModel.JobRecListCommentProp; }
            set { _pagePropModel.JobRecListCommentProp = value; }
        }

        public System.Windows.Visibility IsVisibleJobResource
        {
            get { return _pagePropModel.IsVisibleJobResource; }
            // The visibility flags have private no-op setters, so bindings can only read them and
            // they always show the model's value.
            private set { ; }
        }

        public System.Windows.Visibility IsVisibleJobProp
        {
            get { return _pagePropModel.IsVisibleJobProp; }
            private set { ; }
        }

        public int StartPage
        {
            get { return _pagePropModel.StartPage; }
            set { _pagePropModel.StartPage = value; }
        }

        public int MaxStartPageValue { get { return PAGE_MAX; } }

        public int MaxStartNumberValue { get { return STARTNUMBER_MAXVALUE; } private set { ; } }

        public string EndPage
        {
            get { return _pagePropModel.EndPage; }
            set { _pagePropModel.EndPage = value; }
        }

        public int StartNumber
        {
            get { return _pagePropModel.StartNumber; }
            set { _pagePropModel.StartNumber = value; }
        }


        public bool IsAllPage
        {
            get { return _pagePropModel.IsAllPage; }
            set { _pagePropModel.IsAllPage = value; }
        }

        public string PageString
        {
            get { return _pagePropModel.PageString; }
            private set { ; }
        }

        public string PresetString
        {
            get { return _pagePropModel.PresetString; }
            set { _pagePropModel.PresetString = value; }
        }

        public string PostsetString
        {
            get { return _pagePropModel.PostsetString; }
            set { _pagePropModel.PostsetString = value; }
        }

        public System.Collections.ObjectModel.ObservableCollection<FontItemModel> FontNameList
        {
            get { return _pagePropModel.FontNameList; }
            private set { ; }
        }

        public string FontName
        {
            get { return _pagePropModel.FontName; }
            set { _pagePropModel.FontName = value; }
        }

        public System.Collections.ObjectModel.ObservableCollection<string> FontSizeList
        {
            get { return _pagePropModel.FontSizeList; }
            private set { ; }
        }

        public uint FontSizeId
        {
            get { return _pagePropModel.FontSizeId; }
            set { _pagePropModel.FontSizeId = value; }
        }

        public int FontColorId
        {
            get { return _pagePropModel.FontColorId; }
            set { _pagePropModel.FontColorId = value; }
        }

        public bool IsBackTrans
        {
            get { return _pagePropModel.IsBackTrans; }
            set { _pagePropModel.IsBackTrans = value; }
        }

        public bool IsBackColor
        {
            get { return _pagePropModel.IsBackColor; }
            set { _pagePropModel.IsBackColor = value; }
        }

        public int BackColorId
        {
            get { return _pagePropModel.BackColorId; }
            set { _pagePropModel.BackColorId = value; }
        }

        public bool IsBackColorCheck
        {
            get { return _pagePropModel.IsBackColorCheck; }
            set
            {
                _pagePropModel.IsBackColorCheck = value;
                // BackColorVisibility is read from the model. Raising its change here makes views
                // bound to this view model read it again after the check box changes.
                OnPropertyChanged("BackColorVisibility");
            }

        }

        public int PrintPos_Side1
        {
            get { return _pagePropModel.PrintPos_Side1; }
            set
            {
                _pagePropModel.PrintPos_Side1 = value;
                // The setter raises changes for PrintPos_Side1 and for all six side-one flags.
                // Without the call to GlyphVisivilityChangeSide1, the previous position control
                // would stay marked.
                OnPropertyChanged("PrintPos_Side1");
                GlyphVisivilityChangeSide1();
            }
        }

        /// <summary>
        /// Notifies all six side-one flags together, because a single position change can turn one
        /// flag off and another on.
        /// </summary>
        public void GlyphVisivilityChangeSide1()
        {
            OnPropertyChanged("TopLeftSide1");
            OnPropertyChanged("TopCenterSide1");
            OnPropertyChanged("TopRightSide1");
            OnPropertyChanged("BottomLeftSide1");
            OnPropertyChanged("BottomCenterSide1");
            OnPropertyChanged("BottomRightSide1");
        }

        public bool TopLeftSide1
        {
            get
            {
                // Each flag is true only when PrintPos_Side1 equals its own GlyphType value cast
                // to int. For example, after PrintPos_Side1 is set to (int)GlyphType.TOPCENTER,
                // TopCenterSide1 is true and the other five are false, so at most one side-one
                // flag is true at a time.
                if (PrintPos_Side1 != (int)GlyphType.TOPLEFT)
                    return false;

                return true;
            }
        }

        public bool TopCenterSide1
        {
            get
            {
                if (PrintPos_Side1 != (int)GlyphType.TOPCENTER)
                    return false;

                return true;
            }
        }

        public bool TopRightSide1
        {
            get
            {
                if (PrintPos_Side1 != (int)GlyphType.TOPRIGHT)
                    return false;

                return true;
            }
        }

        public bool BottomLeftSide1
        {
            get
            {
                if (PrintPos_Side1 != (int)GlyphType.BOTTOMLEFT)
                    return false;

                return true;
            }
        }

        public bool BottomCenterSide1
        {
            get
            {
                if (PrintPos_Side1 != (int)GlyphType.BOTTOMCENTER)
                    return false;

                return true;
            }
        }

        public bool BottomRightSide1
        {
            get
            {
                if (PrintPos_Side1 != (int)GlyphType.BOTTOMRIGHT)
                    return false;

                return true;
            }
        }

        public int PrintPos_Side2
        {
            get { return _pagePropModel.PrintPos_Side2; }
            set { 
                _pagePropModel.PrintPos_Side2 = value;
                OnPropertyChanged("PrintPos_Side2");
                // Side two follows the same pattern as side one with its own six flags, so the two
                // sides change independently.
                GlyphVisivilityChangeSide2();
            }
        }

        public void GlyphVisivilityChangeSide2()
        {
            OnPropertyChanged("TopLeftSide2");
            OnPropertyChanged("TopCenterSide2");
            OnPropertyChanged("TopRightSide2");
            OnPropertyChanged("BottomLeftSide2");
            OnPropertyChanged("BottomCenterSide2");
            OnPropertyChanged("BottomRightSide2");
        }

        public bool TopLeftSide2
        {
            get
            {
                // True only when PrintPos_Side2 equals (int)GlyphType.TOPLEFT. The other five
                // side-two flags compare against their own GlyphType values in the same way.
                if (PrintPos_Side2 != (int)GlyphType.TOPLEFT)
                    return false;

                return true;
            }
        }

        public bool TopCenterSide2
        {
            get
            {
                if (PrintPos_Side2 != (int)GlyphType.TOPCENTER)
                    return false;

                return true;
            }
        }

        public bool TopRightSide2
        {
            get
            {
                if (PrintPos_Side2 != (int)GlyphType.TOPRIGHT)
                    return false;

                return true;
            }
        }

        public bool BottomLeftSide2
        {
            get
            {
                if (PrintPos_Side2 != (int)GlyphType.BOTTOMLEFT)
                    return false;

                return true;
            }
        }

        public bool BottomCenterSide2
        {
            get
            {
                if (PrintPos_Side2 != (int)GlyphType.BOTTOMCENTER)
                    return false;

                return true;
            }
        }

        public bool BottomRightSide2
        {
            get
            {
                if (PrintPos_Side2 != (int)GlyphType.BOTTOMRIGHT)
                    return false;

                return true;
            }
        }

        public string PageUnit
        {
            get { return _pagePropModel.PageUnit; }
            private set { ; }
        }

        public string PageOffset_X
        {
            get { return _pagePropModel.PageOffset_X; }
            set {
                // The typed text is normalised before it is stored. An empty box becomes "0.00",
                // and text ending in a point gets a zero, so "12." is stored as "12.0". Other
                // text, such as "3.5", is stored unchanged.
                var res = value;
                if (res == "")
                {
                    res = "0.00";
                }
                if(res.EndsWith("."))
                {
                    res += "0";
                }

                _pagePropModel.PageOffset_X = res;
                // Raised after storing because the normalised text can differ from what was typed,
                // and the box must show the stored value.
                OnPropertyChanged("PageOffset_X");
            }
        }

        public string PageOffset_Y
        {
            get { return _pagePropModel.PageOffset_Y; }
            set {
                // Same normalisation as PageOffset_X: "" becomes "0.00" and "7." becomes "7.0"
                // before the model receives it.
                var res = value;
                if (res == "")
                {
                    res = "0.00";
                }
                if (res.EndsWith("."))
                {
                    res += "0";
                }

                _pagePropModel.PageOffset_Y =res; 
                OnPropertyChanged("PageOffset_Y");
            }
        }

        public string PageOffset_X_Title
        {
            get
            {
                // The label is rebuilt on each read, using the current unit text from
                // UnitLabelText.
                return string.Format(ApplicationStrings.jobRes_pagination_OffsetX_lbl, UnitLabelText);
            }
            private set { ; }
        }

        public string PageOffset_Y_Title
        {
            get
            {
                return string.Format(ApplicationStrings.jobRes_pagination_OffsetY_lbl, UnitLabelText);
            }
            private set { ; }
        }

        public string PageOffset_X_SizeMinRange
        {
            // Both minimum strings convert PAGEOFFSET_FINISHED_SIZE_MIN and both maximum strings
            // convert PAGEOFFSET_FINISHED_SIZE_MAX, so X and Y share the same limits.
            get { return InternationalPreference.Current.ConvertCepToUi(PAGEOFFSET_FINISHED_SIZE_MIN, 2); }
            private set { ; }
        }
        public string PageOffset_X_SizeMaxRange
        {
            get { return InternationalPreference.Current.ConvertCepToUi(PAGEOFFSET_FINISHED_SIZE_MAX, 2); }
            private set { ; }
        }
        public string PageOffset_X_SizeRange
        {
            get
            {
                // The range text puts the converted minimum from PageOffset_X_SizeMinRange and a
                // freshly converted maximum, each with two decimals, into the localised range
                // format.
                var max_Str = InternationalPreference.Current.ConvertCepToUi(PAGEOFFSET_FINISHED_SIZE_MAX, 2);
                return string.Format(ApplicationStrings.jobRes_pagination_Offset_Range, PageOffset_X_SizeMinRange, max_Str);
            }
            private set { ; }
        }

        public string PageOffset_Y_SizeMinRange
        {
            get { return InternationalPreference.Current.ConvertCepToUi(PAGEOFFSET_FINISHED_SIZE_MIN, 2); }
            private set { ; }
        }
        public string PageOffset_Y_SizeMaxRange
        {
            get { return InternationalPreference.Current.ConvertCepToUi(PAGEOFFSET_FINISHED_SIZE_MAX, 2); }
            private set { ; }
        }
        public string PageOffset_Y_SizeRange
        {
            get
            {
                // Built the same way as the X range, from the same limits.
                var max_Str = InternationalPreference.Current.ConvertCepToUi(PAGEOFFSET_FINISHED_SIZE_MAX, 2);
                return string.Format(ApplicationStrings.jobRes_pagination_Offset_Range, PageOffset_Y_SizeMinRange, max_Str);
            }
            private set { ; }
        }

        public string UnitLabelText
        {
            get{
                // Read from InternationalPreference on every access, so titles and range strings
                // use whichever unit is current when they are read.
                return VELDEVAN.Framework.InternationalPreference.Current.CurrentUnit;
            }
            private set { ; }
        }

        public System.Windows.Visibility BackColorVisibility
        {
            get
            {
                // Read from the model, not computed here. The IsBackColorCheck setter is what
                // announces a change to this value.
                return Model.BackColorVisibility;
            }
        }
    }
}
