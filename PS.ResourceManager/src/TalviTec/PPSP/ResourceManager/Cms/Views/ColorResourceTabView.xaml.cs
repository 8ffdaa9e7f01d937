/*
 * Sets which tabs of ColorResTab are visible, once, when the view first loads. The Loaded handler
 * wired in the constructor finds tabs by KeyName, collapses "UserAdjust" when the engine check
 * passes, and ties "JobResourceTrapping" to the trapping configuration flag.
 */
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Color Resource Tab View
    /// </summary>
    public partial class ColorResourceTabView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ColorResourceTabView()
        {
            InitializeComponent();

            this.Loaded += ColorResourceTabView_Loaded;
        }

        private void ColorResourceTabView_Loaded(object sender, RoutedEventArgs e)
        {
            foreach (TabItem item in ColorResTab.Items)
            {
                if (CmsCommonUtils.EngineTypeJudgeVisible() && item != null && item.KeyName == "UserAdjust")
                {
                    item.Visibility = Visibility.Collapsed;
                }

                if (item != null && item.KeyName == "JobResourceTrapping")
                {
                    // The trapping tab follows the flag both ways, while UserAdjust is only ever
                    // collapsed here.
                    if (SystemConfiguration.Current.Enable_IRT)
                    {
                        item.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        item.Visibility = Visibility.Collapsed;
                    }
                }
            }

            // Detaching makes this pass one-shot: later Loaded events, which WPF raises again when
            // the view re-enters the visual tree, leave the tabs as they are.
            this.Loaded -= ColorResourceTabView_Loaded;
        }
    }
}
