namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using TalviTec.PPSP.Controls;

    public partial class PagePrintOnCenter : UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PagePrintOnCenter" /> class.
        /// </summary>
        public PagePrintOnCenter()
        {
            // All behaviour is declared in the XAML; InitializeComponent builds the tree.
            this.InitializeComponent();
        }
    }
}
