/*
 * Watermark settings view on SettingCommonView. The view-model constructor builds the layout,
 * stores the WatermarkVM in the inherited vm field and wires the search box to the inherited
 * text-changed handler.
 */
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework.Toolbars;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class WatermarkFactoryView : SettingCommonView
    {
        /// <summary>
        /// Calls neither InitializeComponent nor any wiring, unlike the view-model constructor.
        /// </summary>
        public WatermarkFactoryView()
        {
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="viewModel">WatermarkVM</param>
        public WatermarkFactoryView(WatermarkVM viewModel)
        {
            InitializeComponent();

            this.vm = viewModel;

            this.searchTextBox.TextChanged += new TextChangedEventHandler(searchTextBox_TextChanged); 
        }
    }
}
