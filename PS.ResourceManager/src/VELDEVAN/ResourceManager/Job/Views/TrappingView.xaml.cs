/*
 * Builds its own trapping model and view model and binds them to the shared setting view. It can
 * scroll the model's selected resource into view.
 */
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public class TrappingView : SettingCommonView
    {
        private VELDEVAN.ResourceManager.Job.Models.TrappingModel _trpModel;
        private TrappingVM _trpVM;

        public TrappingView()
        {
            _trpModel = new VELDEVAN.ResourceManager.Job.Models.TrappingModel();
            // The model gets a back reference to this view before the view model is built from it,
            // and the view model becomes both the inherited field and the DataContext.
            _trpModel.SetView( this );

            _trpVM = new VELDEVAN.ResourceManager.Job.ViewModels.TrappingVM( _trpModel, null );
            this.vm = _trpVM;
            this.DataContext = _trpVM;
        }

        public void ScrollSelectView()
        {
            // Columns[0] is read before the selection check, so the grid needs at least one
            // column. With no selection, nothing scrolls.
            Telerik.Windows.Controls.GridViewColumn firstColumn = this.dgRecList.Columns[0];
            if ( _trpModel.JobRscListSelect != null )
            {
                this.dgRecList.ScrollIntoView( _trpModel.JobRscListSelect, firstColumn );
            }
        }
    }
}
