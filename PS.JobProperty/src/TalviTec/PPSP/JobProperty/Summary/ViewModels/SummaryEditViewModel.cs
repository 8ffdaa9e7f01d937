/*
 * Supplies the content of the summary edit dialog. It asks the job property model for the view
 * type of the selected summary item, creates an instance of that type by reflection and adds it to
 * ViewContents. The new element's DataContext is the parent JobPropsViewModel, so the editor binds
 * to the same view model as the main screen. If the model returns a null type, ViewContents stays
 * null.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Summary.ViewModels
{
    /// <summary>
    /// サマリーリストの項目編集時に親ViewModelとなるView Model
    /// This is view model.
    /// </summary>
    public class SummaryEditViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        private JobPropsViewModel _vm;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SummaryEditViewModel(JobPropsViewModel vm) : base(vm.Model)
        {
            _vm = vm;

            Type type = _vm.Model.GetSelectedItemType();

            if (type != null)
            {
                // Activator.CreateInstance needs the type to have a public parameterless
                // constructor.
                FrameworkElement element = Activator.CreateInstance(type) as FrameworkElement;
                element.Margin = new Thickness(0, 5, 0, 5);
                element.DataContext = _vm;
                this.ViewContents = new ObservableCollection<UIElement>();
                this.ViewContents.Add(element);
            }

        }

        /// <summary>
        /// 動的に追加したViewのコレクション
        /// </summary>
        public ObservableCollection<UIElement> ViewContents { get; set; }
    }
}
