/*
 * Shows cluster records in a data grid and opens dialogs to view or edit, export or import them.
 * Construction either builds its own model and view model and sets that view model as DataContext,
 * or takes a caller's pair for selection use. In both modes it listens to the view model's
 * selection event and mirrors the selected items into the grid. The edit button and a double-click
 * share one path: the selected cluster's property model loads through a callback, and the dialog
 * is built only when loading succeeds.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Printer.Cluster;
using VELDEVAN.Services;
using DataGrid = VELDEVAN.Controls.DataGrid;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;


namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// ClusterView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ClusterView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Set once in the constructor and then read by every button handler; the edit handler
        /// reads the current selection from the model's ClusterListSelect.
        /// </summary>
        private ClusterViewModel _vm;
        private ClusterModel _model;
        /// <summary>
        /// Holds the property dialog opened most recently; addDialog_Closed reads DialogResult from
        /// this field rather than from its sender.
        /// </summary>
        private DialogView dialogView;
        private ClusterPropModel _propModel;
        private ClusterPropViewModel _propVM;
        private ClusterPropView _propView;

        private const int DIALOG_HEIGHT_CF_SL = 820;
        private const int DIALOG_HEIGHT_CF = 800;
        private const int DIALOG_HEIGHT = 750;
        private const int DIALOG_HEIGHT_SL = 780;
        private const int DIALOG_WIDTH = 900;
        private const int DIALOG_TH_WIDTH = 700;

        #region ctor
        /// <summary>
        /// The standalone form passes false, so the main constructor creates its own model and view
        /// model.
        /// </summary>
        public ClusterView()
            : this(false, null, null) 
        {
        }

        /// <summary>
        /// When forSelection is true, vm must be non-null, because the constructor subscribes to
        /// its event after the branch; when it is false, model and vm are ignored.
        /// </summary>
        public ClusterView(bool forSelection, ClusterModel model, ClusterViewModel vm)
        {
            InitializeComponent();

            InitDataGrid();

            if (forSelection)
            {
                _model = model;
                _vm = vm;
            }
            else
            {
                CreateBind();
            }

            // Both branches assign _vm before this subscription, so the grid follows whichever
            // view model is in use.
            _vm.OnSelectedItemsChanged += this.OnItemsSelectedChanged;
        }
        #endregion

        #region Event Handlers
        private void InitDataGrid()
        {
            // Expects the grid to define at least two columns; columns 0 and 1 are made visible
            // whatever their XAML setting.
            ClusterList.Columns[0].Visibility = Visibility.Visible;
            ClusterList.Columns[1].Visibility = Visibility.Visible;
        }

        //바인딩
        private void CreateBind()
        {
            _model = new ClusterModel();
            // AssignEventHandler runs before the view model becomes the DataContext, so its
            // handlers are in place when bindings first read it.
            _vm = new ClusterViewModel(_model, true, null);
            _vm.AssignEventHandler();
            this.DataContext = _vm;
        }

        //Add Dilaog    
        private void btnRscEdit_Click(object sender, RoutedEventArgs e)
        {
            // Builds the property model from the model's current selection; Load reports through
            // the callback, and when it passes false no dialog is created.
            _propModel = new ClusterPropModel(_model.ClusterListSelect, _model, null);

            //create content
            _propModel.Load(result =>
            {
                //add content
                if (result == true)
                {
                    _propVM = new ClusterPropViewModel(_propModel);
                    _propView = new ClusterPropView();
                    _propVM.IsPropView = true;

                    // Users without the ClusterView_Edit authority get a Close-only dialog with
                    // the reference title; all others get OK and Cancel with the edit title.
                    if(!SystemState.LogonState.HasAuthority("ClusterView_Edit"))
                    {
                        dialogView = new DialogView(DialogViewButtons.Close);
                        dialogView.Title = ApplicationStrings.Cluster_Resource_Reference_Title;
                    }
                    else
                    {
                        dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                        dialogView.Title = ApplicationStrings.Cluster_Resource_Edit_Title;
                    }

                    dialogView.DialogContent = _propView;
                    dialogView.DataContext = _propVM;
                    dialogView.Height = DIALOG_HEIGHT;
                    dialogView.Width = DIALOG_WIDTH;

                    dialogView.DisableContentExecute(dialogView.DialogContent, "ClusterPropView");
                    dialogView.Show();

                    dialogView.Closed += new EventHandler(addDialog_Closed);
                }
            });
        }

        private void btnRscExport_Click(object sender, RoutedEventArgs e)
        {
            // The exporter receives the whole list model, whereas the importer below is created
            // without one.
            ClusterExportFactory dlg = new ClusterExportFactory(_model);
            dlg.Title = ApplicationStrings.Cluster_Resource_Export_title;
            dlg.ShowDialog();
        }

        private void btnRscImport_Click(object sender, RoutedEventArgs e)
        {
            ClusterImportFactory dlg = new ClusterImportFactory();
            dlg.Title = ApplicationStrings.Cluster_Resource_Import_title;
            dlg.ShowDialog();
        }

        //Current item
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first and then adding each item from MovedItemd leaves exactly the event's
            // items selected, with no earlier selection kept.
            ClusterList.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                ClusterList.SelectedItems.Add(item);
            }
        }

        //BTN Refresh
        private void btnRscRefresh_Click(object sender, RoutedEventArgs e)
        {
            _vm.ClusterListRefresh(null);
        }

        //Button OK.Cancel 처리
        private void addDialog_Closed(object sender, EventArgs e)
        {  
            // An exception while reading the dialog result is caught, and only its stack trace is
            // logged at debug level, so closing the dialog never throws from this handler.
            try
            {
                ServerEventArgs arg = new ServerEventArgs(true);
                arg.ArgsAdd("result", dialogView.DialogResult == true);
                arg.ArgsAdd("modified", true);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }           
        }
        #endregion Event Handlers

        #region Delegate Command
        private void ClusterList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Reuses the edit handler, so a double-click acts on the model's current selection
            // exactly as the edit button does.
            btnRscEdit_Click(sender, e);
        }
        #endregion Delegate Command
    }
}
