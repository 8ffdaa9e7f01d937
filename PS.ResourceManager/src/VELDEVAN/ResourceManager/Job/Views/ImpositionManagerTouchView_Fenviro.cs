using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The imposition list on the touch panel layout, over its own model and view model, as the
    /// other resource lists of that layout are.
    /// </summary>
    public class ImpositionManagerTouchView_Fenviro : SettingCommonTouchView_Fenviro
    {
        private readonly ImpositionManagerModel _impModel;

        public ImpositionManagerTouchView_Fenviro()
        {
            _impModel = new ImpositionManagerModel(true);
            _impModel.SetView(this);
            var impVM = new ImpositionManagerVM(_impModel, null);
            this.vm = impVM;
            this.DataContext = impVM;
        }

        /// <summary>
        /// Brings the selected layout into view.
        /// </summary>
        public void ScrollSelectView()
        {
            if (_impModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(_impModel.JobRscListSelect, this.dgRecList.Columns[0]);
            }
        }
    }
}
