/*
 * Hosts a pagination view model in the shared setting view. The constructor that takes a view
 * model loads the markup, stores the model in the inherited field, and wires the inherited search
 * box to the inherited text-changed handler.
 */
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public class PaginationFactoryView : SettingCommonView
    {
        public PaginationFactoryView()
        {
        }

        public PaginationFactoryView(PaginationVM viewModel)
        {
            InitializeComponent();
            this.vm = viewModel;
            // Subscribed after InitializeComponent, once for each view built with this
            // constructor.
            this.searchTextBox.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.searchTextBox_TextChanged);
        }
    }
}
