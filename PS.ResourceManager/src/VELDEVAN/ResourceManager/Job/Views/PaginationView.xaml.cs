/*
 * Builds its own pagination model and view model and binds them to the shared setting view. It can
 * scroll the model's selected resource into view.
 */
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public class PaginationView : SettingCommonView
    {
        private VELDEVAN.ResourceManager.Job.Models.PaginationModel _pageModel;
        private PaginationVM _pageVM;

        public PaginationView()
        {
            // The model gets a back reference to this view before the view model is built from it,
            // and the view model becomes both the inherited field and the DataContext.
            _pageModel = new VELDEVAN.ResourceManager.Job.Models.PaginationModel( 0 );
            _pageModel.SetView( this );

            _pageVM = new VELDEVAN.ResourceManager.Job.ViewModels.PaginationVM( _pageModel, null );
            this.vm = _pageVM;
            this.DataContext = _pageVM;
        }

        public void ScrollSelectView()
        {
            // Columns[0] is read before the selection check, so the grid needs at least one
            // column. With no selection, nothing scrolls.
            Telerik.Windows.Controls.GridViewColumn firstColumn = this.dgRecList.Columns[0];
            if ( _pageModel.JobRscListSelect != null )
            {
                this.dgRecList.ScrollIntoView( _pageModel.JobRscListSelect, firstColumn );
            }
        }
    }
}
