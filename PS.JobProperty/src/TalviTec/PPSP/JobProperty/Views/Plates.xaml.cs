namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using TalviTec.PPSP.Controls;

    public partial class Plates : UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Plates" /> class.
        /// </summary>
        public Plates()
        {
            // All behaviour is declared in the XAML; InitializeComponent builds the tree.
            this.InitializeComponent();
        }
    }
}
