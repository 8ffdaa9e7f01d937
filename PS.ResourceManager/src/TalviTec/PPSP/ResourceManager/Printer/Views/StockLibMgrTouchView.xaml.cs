/*
 * Touch-screen manager for a stock library. It shows a data grid of stock entries and has buttons
 * for new, edit, copy, delete, export, import and refresh. Most handlers share _vm and _model,
 * which come from one of three places: the DataContext (parameterless constructor), the caller
 * (selection mode), or CreateBind. Both the grid layout and the new/edit flow branch on whether
 * the first device reports continuous sheet. Continuous-sheet devices use
 * StockLibraryTouchDialogFactory. Other devices load a StockLibPropModel asynchronously and host a
 * StockLibPropView in a fixed-size DialogView, whose closing triggers a list refresh.
 */
namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Ink;
    using TalviTec.PPSP.Controls;
    using System.Diagnostics;

    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Util;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Portability.Controls;
    using TalviTec.PPSP.ResourceManager.UILib;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
    using TalviTec.PPSP.ResourceManager.Printer.Models;
    using TalviTec.PPSP.ResourceManager.Printer.StockLib;
    using TalviTec.PPSP.ResourceManager.Job.Imposition;

    /// <summary>
    /// Touch UI 紙種名マネージャ
    /// </summary>
    public partial class StockLibMgrTouchView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Shared by the button handlers; both stay null until a DataContext arrives or a
        /// constructor branch assigns them, so handlers depend on that having happened first.
        /// </summary>
        private StockLibMgrVM _vm;
        private StockLibMgrModel _model;
        /// <summary>
        /// Holds only the most recently opened property dialog; each new/edit click overwrites it,
        /// and addDialog_Closed reads its DialogResult.
        /// </summary>
        private DialogView dialogView;
        private TalviTec.PPSP.ResourceManager.Printer.Models.StockLibPropModel _propModel;
        private TalviTec.PPSP.ResourceManager.Printer.ViewModels.StockLibPropVM _propVM;
        private StockLibPropView _propView;
        /// <summary>
        /// Fixed pixel size applied to the property dialog in both the new and the edit path.
        /// </summary>
        private const int DIALOG_HEIGHT = 800;
        private const int DIALOG_WIDTH = 1050;

        public StockLibMgrTouchView()
        {
            InitializeComponent();
            InitDataGrid();

            // Fields are re-read on every context change; if the new context is not a
            // StockLibMgrVM, _vm becomes null while _model keeps its previous value. Unlike the
            // three-argument constructor, this one makes no OnSelectedItemsChanged subscription.
            this.DataContextChanged += (s, e) =>
            {
                _vm = this.DataContext as StockLibMgrVM;
                if (_vm != null) _model = _vm.Model as StockLibMgrModel;
            };
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public StockLibMgrTouchView(bool forSelection, StockLibMgrModel model, StockLibMgrVM vm)
        {
            InitializeComponent();
            InitDataGrid();

            // With forSelection the caller supplies the model and view model, and this branch does
            // not set DataContext; otherwise CreateBind builds a fresh pair and binds it.
            if (forSelection)
            {
                _model = model;
                _vm = vm;
            }
            else
            {
                this.CreateBind();
            }

            // Runs after either branch, so _vm must be non-null here; it keeps the grid's
            // selection in step with the view model.
            _vm.OnSelectedItemsChanged += new EventHandler<LayoutItemOrderChangedEventArgs>(OnItemsSelectedChanged);
        }

        /// <summary>
        /// Chooses the column set from the first device. Continuous sheet shows columns 0, 10 and
        /// 11 (number and both stock names). Any other device shows columns 0 to 9 (number and
        /// physical attributes) and hides the name columns. Assumes at least 12 columns and a
        /// non-empty DeviceInfo.Items.
        /// </summary>
        private void InitDataGrid()
        {
            if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
            {
                this.StockRscList.Columns[0].Visibility = Visibility.Visible;  // NO
                this.StockRscList.Columns[1].Visibility = Visibility.Collapsed;  // Thick
                this.StockRscList.Columns[2].Visibility = Visibility.Collapsed;  // Weight
                this.StockRscList.Columns[3].Visibility = Visibility.Collapsed;  // TabHeight
                this.StockRscList.Columns[4].Visibility = Visibility.Collapsed;  // TabPosType
                this.StockRscList.Columns[5].Visibility = Visibility.Collapsed;  // TabSlot
                this.StockRscList.Columns[6].Visibility = Visibility.Collapsed;  // TabColor
                this.StockRscList.Columns[7].Visibility = Visibility.Collapsed;  // Grain
                this.StockRscList.Columns[8].Visibility = Visibility.Collapsed;  // Holes
                this.StockRscList.Columns[9].Visibility = Visibility.Collapsed;  // Opq/Trp
                this.StockRscList.Columns[10].Visibility = Visibility.Visible;  // StockName ja
                this.StockRscList.Columns[11].Visibility = Visibility.Visible; // StockName en
            }
            else
            {
                this.StockRscList.Columns[0].Visibility = Visibility.Visible;  // NO
                this.StockRscList.Columns[1].Visibility = Visibility.Visible;  // Thick
                this.StockRscList.Columns[2].Visibility = Visibility.Visible;  // Weight
                this.StockRscList.Columns[3].Visibility = Visibility.Visible;  // TabHeight
                this.StockRscList.Columns[4].Visibility = Visibility.Visible;  // TabPosType
                this.StockRscList.Columns[5].Visibility = Visibility.Visible;  // TabSlot
                this.StockRscList.Columns[6].Visibility = Visibility.Visible;  // TabColor
                this.StockRscList.Columns[7].Visibility = Visibility.Visible;  // Grain
                this.StockRscList.Columns[8].Visibility = Visibility.Visible;  // Holes
                this.StockRscList.Columns[9].Visibility = Visibility.Visible;  // Opq/Trp
                this.StockRscList.Columns[10].Visibility = Visibility.Collapsed;  // StockName ja
                this.StockRscList.Columns[11].Visibility = Visibility.Collapsed; // StockName en
            }
        }

        /// <summary>
        /// Builds a standalone model/view-model pair and makes it this view's DataContext.
        /// </summary>
        private void CreateBind()
        {
            _model = new StockLibMgrModel();
            _vm = new StockLibMgrVM(_model, true, null);
            this.DataContext = _vm;
        }

        //The new button
        private void btnRscNew_Click(object sender, RoutedEventArgs e)
        {
            if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
            {
                // The factory receives the current selection and the model; ShowNewDialog opens it
                // for creating an entry.
                var ldTouchFactory = new StockLibraryTouchDialogFactory(_model.StockListSelect, _model);
                ldTouchFactory.Title = ApplicationStrings.StockList_New_lbl;
                ldTouchFactory.ShowNewDialog(true);
            }
            else
            {
                //model
                _propModel = new TalviTec.PPSP.ResourceManager.Printer.Models.StockLibPropModel(null, _model, null);
                // Load reports through a callback; the dialog is built only when it reports true,
                // so on false nothing is shown. The null first constructor argument is what
                // separates "new" from the edit path, which passes the selected entry.
                _propModel.Load((result) =>
                {
                    if (result)
                    {
                        //propVm
                        _propVM = new TalviTec.PPSP.ResourceManager.Printer.ViewModels.StockLibPropVM(_propModel);
                        dialogView = new TalviTec.PPSP.Framework.Views.DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                        _propView = new StockLibPropView();
                        dialogView.DialogContent = _propView;

                        dialogView.DataContext = _propVM;
                        dialogView.Height = DIALOG_HEIGHT;
                        dialogView.Width = DIALOG_WIDTH;

                        dialogView.Title = ApplicationStrings.StockLib_Resource_New_Title;


                        dialogView.Show(false, null, true);
                        // Hooks closing to addDialog_Closed, which refreshes the list.
                        dialogView.Closed += new EventHandler(addDialog_Closed);
                    }
                });
            }
        }

        //The Edit button
        private void btnRscEdit_Click(object sender, RoutedEventArgs e)
        {
            if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
            {


                var ldTouchFactory = new StockLibraryTouchDialogFactory(_model.StockListSelect, _model);
                // Without the "StockLibMgrView_Edit" authority, the entry opens for reference
                // only: the title changes and the dialog offers only Cancel.
                if (!TalviTec.PPSP.Foundation.SystemState.LogonState.HasAuthority("StockLibMgrView_Edit"))
                {
                    ldTouchFactory.Title = ApplicationStrings.StockLib_Resource_Reference_Title;
                    ldTouchFactory.Buttons = DialogViewButtons.Cancel;
                }
                else
                {
                    ldTouchFactory.Title = ApplicationStrings.StockList_Edit_lbl;
                }
                ldTouchFactory.ShowDialog();
            }
            else
            {

                //model
                _propModel = new TalviTec.PPSP.ResourceManager.Printer.Models.StockLibPropModel(_model.StockListSelect, _model, null);
                _propModel.Load((result) =>
                {
                    if (result)
                    {
                        //propVm
                        _propVM = new TalviTec.PPSP.ResourceManager.Printer.ViewModels.StockLibPropVM(_propModel);
                        _propView = new StockLibPropView();

                        // Same authority check as the continuous-sheet branch. A user without it
                        // gets a Cancel-only reference dialog.
                        if (!TalviTec.PPSP.Foundation.SystemState.LogonState.HasAuthority("StockLibMgrView_Edit"))
                        {
                            dialogView = new TalviTec.PPSP.Framework.Views.DialogView(DialogViewButtons.Cancel);
                            dialogView.Title = ApplicationStrings.StockLib_Resource_Reference_Title;
                        }
                        else
                        {
                            dialogView = new TalviTec.PPSP.Framework.Views.DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                            dialogView.Title = ApplicationStrings.StockLib_Resource_Edit_Title;
                        }
                        dialogView.DialogContent = _propView;

                        dialogView.DataContext = _propVM;
                        dialogView.Height = DIALOG_HEIGHT;
                        dialogView.Width = DIALOG_WIDTH;
                        dialogView.DisableContentExecute(dialogView.DialogContent, "StockLibPropView");
                        dialogView.Show(false, null, true);
                        dialogView.Closed += new EventHandler(addDialog_Closed);
                    }
                });
            }
        }

        //Selecting other items in the right panel
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // The grid selection is cleared and then filled from args.MovedItemd, so it ends up
            // matching exactly the items reported. An empty list leaves nothing selected.
            StockRscList.SelectedItems.Clear();

            foreach (var item in args.MovedItemd)
            {
                StockRscList.SelectedItems.Add(item);
            }
        }

        /// <summary>
        /// Copy and delete are handled entirely by the view model; this view passes it no
        /// arguments.
        /// </summary>
        private void btnRscCopy_Click(object sender, RoutedEventArgs e)
        {
            _vm.CopyStockList();
        }
        private void btnRscDelete_Click(object sender, RoutedEventArgs e)
        {
            _vm.DeleteStockList();
        }

        private void btnRscExport_Click(object sender, RoutedEventArgs e)
        {
            // Export is given the model, while the import factory below is created with no
            // arguments.
            var factory = new StockLibraryExportFactory(_model);
            factory.Title = ApplicationStrings.Stock_Resource_Export_title;
            factory.ShowDialog();
        }

        private void btnRscImport_Click(object sender, RoutedEventArgs e)
        {
            var factory = new StockLibraryImportFactory();
            factory.Title = ApplicationStrings.Stock_Resource_Import_title;
            factory.ShowDialog();
        }

        private void btnRscRefresh_Click(object sender, RoutedEventArgs e)
        {
            // Same refresh call that runs after a property dialog closes.
            _vm.StockListRefresh(null);
        }

        /// <summary>
        /// Runs whenever a new/edit dialog closes, whether by OK or Cancel, and refreshes the list
        /// either way. Exceptions are only written to the debug log as a stack trace and not
        /// rethrown.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var row = new ServerEventArgs(true);
                // DialogResult is a nullable bool; comparing it with true maps both null and false
                // to false.
                row.ArgsAdd("result", (bool)(this.dialogView.DialogResult == true ? true : false));
                row.ArgsAdd("modified", true);

                _vm.StockListRefresh(null);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

    }
}
