/*
 * Inspection level list view. The constructor creates the model, hands it this view through
 * SetView, wraps it in an InspectionLevelVM and uses that view-model as both vm and DataContext.
 * ScrollSelectView brings the model's selected row into view in dgRecList.
 */
using System.Windows;
using Telerik.Windows.Controls;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// InspectionLevelView.xaml の相互作用ロジック
    /// </summary>
    public class InspectionLevelView : SettingCommonView
    {
        private InspectionLevelModel _inspectionLevelModel;
        private InspectionLevelVM _inspectionLevelVM;

        public InspectionLevelView()
        {
            _inspectionLevelModel = new InspectionLevelModel();
            _inspectionLevelModel.SetView(this);
            _inspectionLevelVM = new InspectionLevelVM(_inspectionLevelModel);
            this.vm = _inspectionLevelVM;

            base.DataContext = _inspectionLevelVM;
        }

        #region コントロールの操作

        /// <summary>
        /// ランクINで選択行が見えるようにスクロールする.
        /// </summary>
        public void ScrollSelectView()
        {
            // Columns[0] is passed so the grid scrolls to the row at its first column. Nothing
            // scrolls while no row is selected.
            GridViewColumn name = this.dgRecList.Columns[0];
            if (this._inspectionLevelModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(this._inspectionLevelModel.JobRscListSelect, name);
            }
        }
        #endregion
    }
}
