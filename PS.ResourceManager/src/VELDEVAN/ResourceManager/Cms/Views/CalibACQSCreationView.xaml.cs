/*
 * Code-behind for a view whose whole layout comes from its markup.
 */
namespace VELDEVAN.ResourceManager.Cms.Views {

    /// <summary>
    /// CalibACQSCreationView
    /// </summary>
    public partial class CalibACQSCreationView : VELDEVAN.Controls.UserControl {

        public CalibACQSCreationView() {
            // Builds the markup-defined content; nothing else happens at construction.
            InitializeComponent();
        }
    }
}
