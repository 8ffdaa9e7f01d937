using System.Windows;
using System.Windows.Media;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    /// <summary>
    /// Figures and texts of the layout properties that the imposition editor shows.
    /// </summary>
    public static class LayoutPropsHelper
    {
        /// <summary>
        /// The text colour of a setting: 0 for an editable one, any other flag for one that is not.
        /// </summary>
        public static Brush CheckForeGroundColor(int flag)
        {
            return flag == 0 ? SystemColors.ControlTextBrush : SystemColors.GrayTextBrush;
        }

        /// <summary>
        /// The blank pages the system adds so that the pages up to a sheet break fill whole sheets:
        /// a sheet takes repeatX by repeatY pages on each printed side.
        /// </summary>
        public static int GetSystemBlankPageNum(int duplex, int repeatX, int repeatY, int upToBreak)
        {
            int pagesOnSheet = repeatX * repeatY * (duplex == 0 ? 1 : 2);
            if (pagesOnSheet <= 0)
            {
                return 0;
            }
            return (pagesOnSheet - upToBreak % pagesOnSheet) % pagesOnSheet;
        }

        /// <summary>
        /// The space on each side of the image, in the units the user works in; a split paper is
        /// half as wide. Negative when the image is larger.
        /// </summary>
        public static double GetBlankSpace(uint sheetSize, uint imageSize, bool isSplitPaper)
        {
            long sheet = isSplitPaper ? sheetSize / 2 : sheetSize;
            return ConvertUnitUtility.CepToUiDouble((int)((sheet - imageSize) / 2), 2u);
        }

        /// <summary>
        /// True when the two lists of items (such as exception gaps) differ in length or in any item.
        /// </summary>
        public static bool ChangedItems(PropArray items, PropArray others)
        {
            int count = items == null ? 0 : items.Length;
            if (count != (others == null ? 0 : others.Length))
            {
                return true;
            }
            for (int i = 0; i < count; i++)
            {
                if (items.item[i].ToString() != others.item[i].ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The title of the binding method's category.
        /// </summary>
        public static string BookBindCategory(int bookBind)
        {
            BookBindingEnum.Method method = (BookBindingEnum.Method)bookBind;
            switch (method.GetCategory())
            {
                case BookBindingEnum.Category.Booklet:
                    return ApplicationStrings.BookBind_Booklet_Title;
                case BookBindingEnum.Category.GangUp:
                    return ApplicationStrings.BookBind_GangUp_New_Title;
                case BookBindingEnum.Category.SpecialFold:
                    return ApplicationStrings.BookBind_Special_Title;
                case BookBindingEnum.Category.CustomLayout:
                    return method == BookBindingEnum.Method.Default ? ApplicationStrings.BookBind_DefaultLayout_Title : ApplicationStrings.BookBind_CutomLayout_Title;
                default:
                    return ApplicationStrings.BookBind_Normal_Title;
            }
        }

        /// <summary>
        /// The title of the binding method within its category; empty for the normal binding.
        /// </summary>
        public static string BookBindType(int bookBind)
        {
            switch ((BookBindingEnum.Method)bookBind)
            {
                case BookBindingEnum.Method.SaddleStitch:
                    return ApplicationStrings.BookBind_SaddleStitch_Title;
                case BookBindingEnum.Method.SideStitch:
                    return ApplicationStrings.BookBind_SideStitch_Title;
                case BookBindingEnum.Method.Catalog:
                    return ApplicationStrings.BookBind_Catalog_Title;
                case BookBindingEnum.Method.Nup:
                    return ApplicationStrings.BookBind_Nup_Title;
                case BookBindingEnum.Method.Repeat:
                    return ApplicationStrings.BookBind_Repeat_Title;
                case BookBindingEnum.Method.CutStack:
                    return ApplicationStrings.BookBind_CutStack_Title;
                case BookBindingEnum.Method.DoubleGateFold:
                    return ApplicationStrings.BookBind_DoubleGateFold_Title;
                case BookBindingEnum.Method.CFold:
                    return ApplicationStrings.BookBind_CFold_Title;
                case BookBindingEnum.Method.DoubleParallelFold:
                    return ApplicationStrings.BookBind_DoubleParallelFold_Title;
                case BookBindingEnum.Method.ZFold:
                    return ApplicationStrings.BookBind_ZFold_Title;
                case BookBindingEnum.Method.AccordionFold:
                    return ApplicationStrings.BookBind_AccordionFold_Title;
                case BookBindingEnum.Method.Custom:
                    return ApplicationStrings.BookBind_CutomLayout_Title;
                case BookBindingEnum.Method.Default:
                    return ApplicationStrings.BookBind_DefaultLayout_Title;
                default:
                    return "";
            }
        }
    }
}
