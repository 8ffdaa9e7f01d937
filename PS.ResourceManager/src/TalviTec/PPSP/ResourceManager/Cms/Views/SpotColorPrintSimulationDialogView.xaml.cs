/*
 * Code-behind for a spot color print simulation dialog. It limits and filters the name box, and
 * once loaded it hides the third column of the nested color list grid.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Common.Constants;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class SpotColorPrintSimulationDialogView : TalviTec.PPSP.Controls.UserControl
    {
        #region Constructors

        /// <summary>
        /// These are the characters the name filter rejects; they are passed to SetProhibitedChars
        /// in place of the Windows default set used by the other views.
        /// </summary>
        private const string DISABLETEXT = "\\:?\"<>|";

        public SpotColorPrintSimulationDialogView()
        {
            // Required to initialize variables
            InitializeComponent();

            this.OriginalName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TalviTec.PPSP.Framework.TextInputFilter filter = new TalviTec.PPSP.Framework.TextInputFilter();
            filter.SetProhibitedChars(DISABLETEXT);
            filter.AddTextChangedEventHander(this.OriginalName);

            this.Loaded += new RoutedEventHandler(SpotColorPrintSimulationDialogView_Loaded);
        }

        void SpotColorPrintSimulationDialogView_Loaded(object sender, RoutedEventArgs e)
        {
            // The grid is found by name inside the ColorList element after Loaded; Columns[2] is
            // zero-based, so it is the third column.
            TalviTec.PPSP.Controls.DataGrid colorList = this.ColorList.FindName("ColorList") as TalviTec.PPSP.Controls.DataGrid;
            colorList.Columns[2].Visibility = Visibility.Collapsed;
        }
        #endregion
    }
}
