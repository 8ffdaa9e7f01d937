/*
 * Exposes the tray choices of an inspection-level chart print dialog to the view by passing each
 * property straight through to InspectionLevelChartPrintModel, and flags the dialog as a print
 * dialog when it is built. Reads and writes all go to the model object handed to the constructor.
 */
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation.Collections;
using Telerik.Windows.Controls;
using static VELDEVAN.Foundation.SystemState;
using VELDEVAN.ResourceManager.Job.Views;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class InspectionLevelChartPrintVM : PropsDialogViewModel<InspectionLevelChartPrintModel>
    {
        public InspectionLevelChartPrintVM(InspectionLevelChartPrintModel model) : base(model)
        {
            _inspectionLevelModel = model;

            // IsPrintDialog is inherited from the dialog base and is set here at construction, so
            // it already holds when the view first binds.
            this.IsPrintDialog = true;
        }

        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get { return Model.TrayCollection; }
            set { Model.TrayCollection = value; }
        }

        public FeederTrayItemModel SelectedTrayItem
        {
            get { return Model.SelectedTrayItem; }
            set { Model.SelectedTrayItem = value; }
        }

        /// <summary>
        /// The tray number and SelectedTrayItem are separate model properties, and this view model
        /// does not keep them in step itself.
        /// </summary>
        public uint SelectedTrayNum
        {
            get { return Model.SelectedTrayNum; }
            set { Model.SelectedTrayNum = value; }
        }

        private InspectionLevelChartPrintModel _inspectionLevelModel;
    }
}
