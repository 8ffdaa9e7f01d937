namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using TalviTec.PPSP.Controls;

    public partial class PauseByOText : UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PauseByOText" /> class.
        /// </summary>
        public PauseByOText()
        {
            // All behaviour is declared in the XAML; InitializeComponent builds the tree.
            this.InitializeComponent();
        }
    }
}
