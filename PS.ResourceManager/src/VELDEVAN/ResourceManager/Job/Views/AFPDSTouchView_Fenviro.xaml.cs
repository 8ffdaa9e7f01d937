/*
 * Touch view for AFPDS job records that creates its own IPDSModel and IPDSViewModel, binds itself
 * to that view model, and can scroll the record grid to the current selection.
 */
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public class AFPDSTouchView_Fenviro : SettingCommonTouchView_Fenviro
    {
        private IPDSModel _afpdsModel;

        private IPDSViewModel _afpdsVM;

        public AFPDSTouchView_Fenviro()
        {
            _afpdsModel = new IPDSModel();
            _afpdsVM = new IPDSViewModel(_afpdsModel, null);

            this.vm = _afpdsVM;
            this.DataContext = _afpdsVM;
        }
        public void ScrollSelectView()
        {
            DataGridColumn column = this.dgRecList.Columns[0];

            // Nothing scrolls when no record is selected.
            if (_afpdsModel.JobRscListSelect != null)
                this.dgRecList.ScrollIntoView(_afpdsModel.JobRscListSelect, column);
        }

    }
}
