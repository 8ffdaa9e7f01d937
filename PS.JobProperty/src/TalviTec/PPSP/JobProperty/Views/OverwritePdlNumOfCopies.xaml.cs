namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using TalviTec.PPSP.Controls;

    public partial class OverwritePdlNumOfCopies : UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OverwritePdlNumOfCopies" /> class.
        /// </summary>
        public OverwritePdlNumOfCopies()
        {
            // All behaviour is declared in the XAML; InitializeComponent builds the tree.
            this.InitializeComponent();
        }
    }
}
