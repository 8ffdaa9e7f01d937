/*
 * Keeps the belt tab menu's selected item in step with its selected index by re-selecting the item
 * at that index whenever the tab control reports a selection change.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class BeltTabMenuView : VELDEVAN.Controls.UserControl
    {
        public BeltTabMenuView()
        {
            InitializeComponent();
            tabControl.SelectionChanged += new SelectionChangedEventHandler(TabControl_SelectionChanged);
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // An index of -1 means nothing is selected and is skipped; setting SelectedItem raises
            // SelectionChanged again, but the two then match, so it does not loop.
            if (tabControl.SelectedIndex >= 0
                && tabControl.Items[tabControl.SelectedIndex] != tabControl.SelectedItem)
            {
                tabControl.SelectedItem = tabControl.Items[tabControl.SelectedIndex];                
            }         
        }
    }
}
