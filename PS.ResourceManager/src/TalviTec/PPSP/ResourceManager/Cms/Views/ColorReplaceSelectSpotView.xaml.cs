/*
 * Code-behind that, once loaded, replaces its ColorReplaceSelectSpotVM data context with a
 * SpotColorManagerVM started in the COLORREPLACESELECTSPOT mode, carrying over the local data mode
 * and IsFromPage values.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class ColorReplaceSelectSpotView : TalviTec.PPSP.Controls.UserControl
    {
        #region Constructors

        /// <summary>
        /// Constructor of ColorReplaceSelectSpotView
        /// </summary>
        public ColorReplaceSelectSpotView()
        {
            // Required to initialize variables
            InitializeComponent();

            this.Loaded += ColorReplaceSelectSpotView_Loaded;
        }

        void ColorReplaceSelectSpotView_Loaded(object sender, RoutedEventArgs e)
        {
            // After the swap the DataContext is a SpotColorManagerVM, so any later Loaded event
            // returns here and builds no second view model.
            if (!(this.DataContext is ColorReplaceSelectSpotVM))
                return;
            // Both values are read from the old view model before DataContext is overwritten at
            // the end of this handler.
            bool localMode = (this.DataContext as ColorReplaceSelectSpotVM).IsLocalDataMode;

            SpotColorManagerVM viewModel = new SpotColorManagerVM(new SpotColorManagerModel(STARTUP_TYPE.COLORREPLACESELECTSPOT, localMode), true);
            viewModel.IsFromPage = (this.DataContext as ColorReplaceSelectSpotVM).IsFromPage;
            this.DataContext = viewModel;           
        }

        #endregion
    }
}
