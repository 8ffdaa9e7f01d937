/*
 * Forwards list interactions to the view model held in DataContext. Each selection change hands
 * the grid's current SelectedItems to it, and a double-click asks it to edit, passing this view.
 * Both handlers are wired in the constructor and do nothing while DataContext is null.
 */
using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;
using VELDEVAN.Framework;

using System.Windows.Controls.Primitives;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Views
{
    public partial class InspectionPatternSelectionView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Overwritten on each selection change; the double-click handler reads DataContext into
        /// its own local instead.
        /// </summary>
        public InspectionPatternSelectionVM vm;
       
        public InspectionPatternSelectionView()
        {
            InitializeComponent();
            //DataList_SelectionChanged
            this.DataList.SelectionChanged += new SelectionChangedEventHandler(DataList_SelectionChanged);
            //db dataGrid dblclick event
            this.DataList.MouseDoubleClick += new MouseButtonEventHandler(DataList_MouseDoubleClick);
        }
        private void DataList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null DataContext casts to null and is skipped; a DataContext of any other type
            // throws InvalidCastException here.
            vm = (InspectionPatternSelectionVM)this.DataContext;
            if (vm != null)
            {
                vm.SetSelectedItems(this.DataList.SelectedItems);
            }
        }
        private void DataList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            InspectionPatternSelectionVM vm = (InspectionPatternSelectionVM)this.DataContext;
            if (vm != null)
            {
                vm.EditExecute(this);
            }
        }
    }
}
