using System;
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Views;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment
{
    /// <summary>
    /// The factory of InspectionPatternSelectionFactory.
    /// </summary>
    public class InspectionPatternSelectionFactory : VELDEVAN.Framework.DialogFactory<InspectionPatternSelectionModel, InspectionPatternSelectionVM, InspectionPatternSelectionView>
    {
        #region Field

        /// <summary>
        /// PatternDataItem collection.
        /// </summary>
        private ObservableCollection<PatternDataItemModel> _dictList;

        /// <summary>
        /// PatternSelectedIndex.
        /// </summary>
        private int _patternSelectedIndex;
        /// <summary>
        /// Repeat
        /// </summary>
        private bool _repeat;
        /// <summary>
        /// ApplyPerReport
        /// </summary>
        private bool _applyPerReport;

        /// <summary>
        /// IsJobProp.
        /// </summary>
        private bool _isJobProp;

        /// <summary>
        /// Page Count
        /// </summary>
        private int _pageCount;


        /// <summary>
        /// Mode
        /// </summary>
        private InspectionMode _inspectionMode;

        /// <summary>
        /// Is Lcds Job
        /// </summary>
        private bool _isLcdsJob;

        #endregion

        #region Ctor

        /// <summary>
        /// ctor
        /// </summary>
        /// <param value="ShowDialog" name="dictList">PatternDataItem collection.</param>
        /// <param value="ShowDialog" name="patternSelectedIndex">PatternSelectedIndex.</param>
        /// <param value="ShowDialog" name="repeat">Repeat</param>
        /// <param value="ShowDialog" name="applyPerReport">ApplyPerReport</param>
        /// <param value="ShowDialog" name="isJobProp">If it is the job property.</param>
        /// <param value="ShowDialog" name="pageCount">Page Count</param>
        public InspectionPatternSelectionFactory(ObservableCollection<PatternDataItemModel> dictList, int patternSelectedIndex,
           bool repeat, bool applyPerReport, bool isJobProp, int pageCount, InspectionMode inspectionMode, bool isLcdsJob)
        {

            // The collection is kept by reference, so the dialog works on the caller's items and
            // does not copy them.
            _dictList = dictList;
            _patternSelectedIndex = patternSelectedIndex;
            _repeat = repeat;
            _applyPerReport = applyPerReport;
            _isJobProp = isJobProp;
            _pageCount = pageCount;
            _inspectionMode = inspectionMode;
            _isLcdsJob = isLcdsJob;

            this.Width = 600;
            this.Height = 520;
            this.Title = ApplicationStrings.pattern_title;
            // The size is fixed at 600 by 520 and does not use the app settings.
            this.Buttons = DialogButtons.Cancle | DialogButtons.OK;
        }
        #endregion

        #region Override

        /// <summary>
        /// Show dialog
        /// </summary>
        /// <param value="ShowDialog" name="callerback">callerback</param>

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // StartOpening returning true means an opening is already in progress, so nothing is
            // shown.
            if (this.StartOpening())
            {
                return;
            }
            {
                var model = new InspectionPatternSelectionModel(_dictList, _patternSelectedIndex, _repeat, _applyPerReport, _isJobProp, _pageCount,_inspectionMode,this,_isLcdsJob);
                // The load result is ignored, and the view is created whatever Load reports.
                model.Load((res) =>
                {
                    var vm = new InspectionPatternSelectionVM(model);
                    this.CreateDialogView(vm, "InspectionPatternSelectionView", callerback);

                    (this.DialogView).Closed += (sender, e) =>
                    {
                        vm.PrintWindowClose(sender, e);
                    };
                });
            }
        }
        #endregion
    }
}
