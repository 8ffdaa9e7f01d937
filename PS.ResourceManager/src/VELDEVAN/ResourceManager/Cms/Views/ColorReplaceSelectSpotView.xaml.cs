/*
 * Swaps the view model when the view loads. A ColorReplaceSelectSpotVM supplied as DataContext is
 * read for its data mode, resource set, profile and intent settings. These seed a new
 * SpotColorManagerModel started as COLORREPLACESELECTSPOT. A SpotColorManagerVM over that model,
 * sharing the old model's factory and the old IsFromPage flag, then replaces the original view
 * model, so the bindings show the spot colour list.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class ColorReplaceSelectSpotView : VELDEVAN.Controls.UserControl
    {
        public ColorReplaceSelectSpotView()
        {
            InitializeComponent();
            this.Loaded += ColorReplaceSelectSpotView_Loaded;
        }

        private void ColorReplaceSelectSpotView_Loaded(object sender, RoutedEventArgs e)
        {
            // A second Loaded finds the spot colour manager view model already in place.
            if (!(this.DataContext is ColorReplaceSelectSpotVM))
                return;
            // Every value is read from the old view model before DataContext is reassigned at the
            // end, after which these casts would no longer apply.
            bool isLocalDataMode = (((ColorReplaceSelectSpotVM)this.DataContext).IsLocalDataMode);
            ColorReplaceSelectSpotVM oldVm = (ColorReplaceSelectSpotVM)this.DataContext;
            string resourceSetName = ((ColorReplaceSelectSpotVM)this.DataContext).Model.ResourceSetName;
            bool IsFromJobPorperty = ((ColorReplaceSelectSpotVM)this.DataContext).Model.IsFromJobPorperty;
            string profileName = ((ColorReplaceSelectSpotVM)this.DataContext).Model.ProfileName;
            string profileType = ((ColorReplaceSelectSpotVM)this.DataContext).Model.ProfileType;
            int intent = ((ColorReplaceSelectSpotVM)this.DataContext).Model.SpotColorCorrectionIntent;
            // The profile and intent values carry over unchanged, so the new list uses the same
            // correction settings as the caller.
            var listModel = new Models.SpotColorManagerModel(STARTUP_TYPE.COLORREPLACESELECTSPOT, isLocalDataMode, IsFromJobPorperty, resourceSetName, profileName, profileType, intent);
            // The list loads after the view model is built, so the spot colour the caller has
            // now is selected once it arrives.
            listModel.PreSelectedName = oldVm.Model.PreSelectedName;
            SpotColorManagerVM vm = new SpotColorManagerVM(listModel, true, oldVm.Model.factory);
            vm.IsFromPage = ((ColorReplaceSelectSpotVM)this.DataContext).IsFromPage;
            this.DataContext = vm;
        }
    }
}
