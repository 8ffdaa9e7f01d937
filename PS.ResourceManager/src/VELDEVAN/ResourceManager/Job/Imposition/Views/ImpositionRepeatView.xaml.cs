/*
 * Keeps the repeat and gang-up numeric controls in step with values pushed from the imposition
 * editor view model. When the data context becomes that view model, a handler is attached. The
 * handler gets a dictionary naming a property and a value, and writes that value into the matching
 * control. Outside WPF, the constructor sets the shared current view model as its own data
 * context.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;


namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for ImpositionRepeatView.xaml
    /// </summary>
    public partial class ImpositionRepeatView : Controls.UserControl
    {
        public ImpositionRepeatView()
        {
            InitializeComponent();
            DataContextChanged += LayoutLayoutView_DataContextChanged;
            // The DataContextChanged handler is already subscribed, so a change made by this
            // assignment also reaches it.
            if (!Portability.Application.IsWpf)
            {
                if (ViewModels.ImpositionEditorViewModel.Current != null)
                    this.DataContext = ViewModels.ImpositionEditorViewModel.Current;
            }
        }

        private void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vm = DataContext as ViewModels.ImpositionEditorViewModel;
            if (vm != null)
            {
                vm.UpdateNumericUpDownValueHandler += (s2, e2) => 
                {
                    // The payload comes in as the sender: a dictionary with "property" and "val"
                    // keys. Any other sender makes the handler return without doing anything.
                    var dict = s2 as Dictionary<string, object>;
                    if (dict == null)
                        return;
                    var property = (ViewModels.ImpositionEditorViewModel.UpdateNumericUpDownProperty)dict["property"];
                    // "val" has to hold a boxed double, since an unboxing cast to double accepts
                    // nothing else.
                    var val = (double)dict["val"];
                    Controls.NumericUpDown ctrl = null;
                    // Each of the four properties picks one control. For example, LayoutRepeatY
                    // selects layoutRepeatY_NumericUpDown.
                    if (property == ViewModels.ImpositionEditorViewModel.UpdateNumericUpDownProperty.LayoutRepeatX)
                        ctrl = layoutRepeatX_NumericUpDown;
                    if (property == ViewModels.ImpositionEditorViewModel.UpdateNumericUpDownProperty.LayoutRepeatY)
                        ctrl = layoutRepeatY_NumericUpDown;
                    if (property == ViewModels.ImpositionEditorViewModel.UpdateNumericUpDownProperty.ImpositionGangUpX)
                        ctrl = impositionGangUpX_NumericUpDown;
                    if (property == ViewModels.ImpositionEditorViewModel.UpdateNumericUpDownProperty.ImpositionGangUpY)
                        ctrl = impositionGangUpY_NumericUpDown;
                    // The control is written only when its value differs, so a value it already
                    // shows is not assigned again.
                    if (ctrl.Value != val)
                        ctrl.Value = val;
                };
            }
        }
    }
}
