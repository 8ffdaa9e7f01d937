/*
 * Builds the form list view: the constructor wires a new FormModel, this view and a FormVM
 * together, and ScrollSelectView scrolls the grid to the model's selected resource.
 */
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Common;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class FormView : SettingCommonView
    {
        private FormModel _formModel;
        private FormVM _formVM;

        /// <summary>
        /// Constructor
        /// </summary>
        public FormView()
        {
            _formModel = new FormModel();
            _formModel.SetView(this);
            // The model already holds this view when FormVM is built from it; the second argument
            // is null.
            _formVM = new FormVM(_formModel, null);
            vm = _formVM;

            // XAML bindings resolve against the same FormVM that is stored in the inherited vm
            // field.
            this.DataContext = _formVM;
        }

        /// <summary>
        /// Scroll select item
        /// </summary>
        public void ScrollSelectView()
        {
            Telerik.Windows.Controls.GridViewColumn column = this.dgRecList.Columns[0];

            // ジョブリソースリストを選択アイテムまでスクロール
            if (_formModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(_formModel.JobRscListSelect, column);
            }
        }
    }
}
