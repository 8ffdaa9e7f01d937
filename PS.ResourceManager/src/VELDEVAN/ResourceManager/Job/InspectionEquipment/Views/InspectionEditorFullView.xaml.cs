/*
 * Connects the editor's diagram to its view model, reporting each change in shape selection. The
 * keyboard is read when the event fires, not taken from the event arguments. If Ctrl+A is held,
 * every enabled shape is selected, every disabled one is deselected, and the view model is told
 * once. In any other case the view model is told, unless Ctrl+V or Delete is down.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Views
{
    /// <summary>
    /// InspectionEditorFullView.xaml の相互作用ロジック
    /// </summary>
    public partial class InspectionEditorFullView : VELDEVAN.Controls.UserControl
    {
        public InspectionEditorFullView()
        {
            InitializeComponent();

            // The handler is attached after InitializeComponent, because the named diagram view
            // and its diagram exist only once the XAML has loaded.
            InspectionEditorDiagramView.diagram.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(Diagram_SelectionChanged);
        }

        /// <summary>
        /// Diagram 選択変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Diagram_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The direct cast throws if DataContext holds a different type, but a null DataContext
            // passes through and is caught by the check below.
            InspectionEditorViewModel vm = (InspectionEditorViewModel)DataContext;

            if (vm != null)
            {
                //全て選択
                if ((Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)))
                {
                    if (Keyboard.IsKeyDown(Key.A))
                    {
                        // The foreach casts each diagram item to
                        // VELDEVAN.Controls.RadDiagramShape, so an item of any other type makes
                        // the loop throw InvalidCastException.
                        foreach (VELDEVAN.Controls.RadDiagramShape item in InspectionEditorDiagramView.diagram.Items)
                        {
                            if (item.IsEnabled == false)
                            {
                                item.IsSelected = false;
                                continue;
                            }
                            item.IsSelected = true;
                        }

                        // The view model is notified once, after all selection flags are set, not
                        // once per shape.
                        vm.Shape_FocusChange("ShapeFocusChange");
                        // Returning here skips the general notification below, so a select-all
                        // reaches the view model only once.
                        return;
                    }
                }


                //貼り付け or DELETE 以外
                if (!((Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)) && Keyboard.IsKeyDown(Key.V)) && 
                    !Keyboard.IsKeyDown(Key.Delete))
                {
                    // A selection change made while Ctrl+V or Delete is held is not reported here.
                    vm.Shape_FocusChange("ShapeFocusChange");
                }
            }
        }
    }
}
