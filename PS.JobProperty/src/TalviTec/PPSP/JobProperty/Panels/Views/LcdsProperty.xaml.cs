/*
 * Code-behind that, on every data context change, selects the FirstTab entry named
 * JobPropTab_JobProperty_AdvancedSettingView and deselects all others.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class LcdsProperty
    {
        public LcdsProperty()
        {
            InitializeComponent();
            DataContextChanged += LcdsProperty_DataContextChanged;
        }

        void LcdsProperty_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Every item in FirstTab is expected to be a TabItem. If no tab has the matching name,
            // all tabs end up deselected.
            foreach (var ii in FirstTab.Items)
            {
                if ("JobPropTab_JobProperty_AdvancedSettingView" == (ii as TabItem).Name)
                {
                    (ii as TabItem).IsSelected = true;
                }
                else
                {
                    (ii as TabItem).IsSelected = false;
                }
            }
        }
    }
}
