/*
 * Loads the XAML layout of the StockName job property view.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class StockName : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public StockName()
        {
            InitializeComponent();
        }
    }
}
