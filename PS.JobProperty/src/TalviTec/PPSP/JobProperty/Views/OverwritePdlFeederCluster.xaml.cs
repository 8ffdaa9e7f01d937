namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using TalviTec.PPSP.Controls;

    public partial class OverwritePdlFeederCluster : UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OverwritePdlFeederCluster" /> class.
        /// </summary>
        public OverwritePdlFeederCluster()
        {
            // All behaviour is declared in the XAML; InitializeComponent builds the tree.
            this.InitializeComponent();
        }
    }
}
