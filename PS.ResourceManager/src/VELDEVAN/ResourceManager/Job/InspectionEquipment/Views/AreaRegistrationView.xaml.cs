/*
 * Code-behind for the area registration view. It resets the view model's output index whenever the
 * user clicks in the layout root or moves focus to one of the listed combos, the data list or the
 * edit, delete and copy buttons. The reset is skipped when the view model's inspection mode is
 * FullInspection. Both handlers read the view model from DataContext and apply the same rule.
 */
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Views
{
    using System.Windows;
    using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
    using VELDEVAN.Controls;

    /// <summary>
    /// Interaction logic for AreaRegistration.xaml
    /// </summary>
    public partial class AreaRegistrationView : UserControl
    {
        public AreaRegistrationView()
        {
            this.InitializeComponent();

            // Mouse Click
            this.LayoutRoot.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.LayoutRoot_MouseClick);
            // MouseDown and MouseUp share one handler, so a single click calls ResetOutputIndex
            // twice when the mode allows it.
            this.LayoutRoot.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.LayoutRoot_MouseClick);

            // GotFocus
            this.paperSizeTypeCombo.GotFocus += new RoutedEventHandler(this.Combo_GotFocus);
            // Despite its name, Combo_GotFocus is also attached to the data list and the three
            // resource list buttons.
            this.layoutCombo.GotFocus += new RoutedEventHandler(this.Combo_GotFocus);
            this.DataList.GotFocus += new RoutedEventHandler(this.Combo_GotFocus);
            this.btnRscListEdit.GotFocus += new RoutedEventHandler(this.Combo_GotFocus);
            this.btnRscListDelete.GotFocus += new RoutedEventHandler(this.Combo_GotFocus);
            this.btnRscListCopy.GotFocus += new RoutedEventHandler(this.Combo_GotFocus);
        }

        /// <summary>
        /// Combo GotFocus.
        /// </summary>
        /// <param name="sender">the sender.</param>
        /// <param name="e">the parameter.</param>
        private void Combo_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // This is a hard cast: a null DataContext passes through to the null check, but a
            // DataContext of any other type throws InvalidCastException.
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext;
            if ((vm != null) && (vm.Model.InspectionMode != InspectionMode.FullInspection))
            {
                vm.ResetOutputIndex();
            }
        }

        /// <summary>
        /// LayoutRoot MouseClick.
        /// </summary>
        /// <param name="sender">the sender.</param>
        /// <param name="e">the parameter.</param>
        private void LayoutRoot_MouseClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            InspectionEditorViewModel vm = (InspectionEditorViewModel)this.DataContext;
            if ((vm != null) && (vm.Model.InspectionMode != InspectionMode.FullInspection))
            {
                vm.ResetOutputIndex();
            }
        }
    }
}
