/*
 * Touch list view for Form resources: it builds a FormModel and FormVM, hands the view model to
 * the base through vm, binds it, and can scroll the grid to the model's selected entry.
 */
using System.Windows;

using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// Service::Form Resource 관리
    /// </summary>    
    public class FormTouchView : SettingCommonTouchView
    {
        FormModel _formModel;       // 리소스관리 form
        FormVM _formVM;

        /// <summary>
        /// 생성자
        /// </summary>
        public FormTouchView()
        {
            _formModel = new FormModel();
            _formVM = new FormVM(_formModel, null);            
            vm = _formVM;
            this.DataContext = _formVM;
        }
        /// <summary>
        /// 선택된 것으로 Scroll
        /// </summary>
        public void ScrollSelectView()
        {
            // Scrolls at the first column and does nothing when no entry is selected.
            var _column = this.dgRecList.Columns[0];

            if (_formModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(_formModel.JobRscListSelect, _column);
            }
        }
    }
}
