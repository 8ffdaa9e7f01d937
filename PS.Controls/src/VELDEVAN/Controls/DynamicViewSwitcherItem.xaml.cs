/*
 * One view entry for DynamicViewSwitcher. Its Value is compared with the switcher's SelectedValue
 * to decide which view is visible.
 */
using VELDEVAN.Controls.Helper;
using VELDEVAN.Portability.Controls;
using System.Windows;
using System.Windows.Controls;
using portable = VELDEVAN.Portability.Controls;

namespace VELDEVAN.Controls
{
    public class DynamicViewSwitcherItem : GridItem
    {
        public string Value { get; set; }


        public DynamicViewSwitcherItem()
        {
        }
    }
}
