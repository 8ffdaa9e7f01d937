/*
 * Shows a DetectLevelList of check boxes whose toggling is routed through an
 * InspectionLevelPropVM. On load in edit mode the list comes from InspectionLevelCheckInit. After
 * that, a mouse-down on a check box sets clickFlg and leaving clears it. The following mouse-up
 * finds the CheckBox, works out its new state and lets InspectionLevelCheck return the replacement
 * list. progressFlg keeps a second mouse-up from starting while one is being processed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using System.Reflection;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// InspectionLevbrilaNixtLevelView.xaml の相互作用ロジック
    /// </summary>
    public partial class InspectionLevbrilaNixtLevelView : VELDEVAN.Controls.UserControl
    {
        private bool clickFlg = false;
        private bool progressFlg = false;
        public InspectionLevbrilaNixtLevelView()
        {
            this.InitializeComponent();
            this.Loaded += (s, e) =>
            {
                if ((this.DataContext is InspectionLevelPropVM) &&
                    (((InspectionLevelPropVM)this.DataContext).editMode == Visibility.Visible))
                {
                    // The list is filled only when the DataContext is an InspectionLevelPropVM
                    // with editMode Visible; otherwise ItemsSource is left as it is.
                    var model = ((InspectionLevelPropVM)this.DataContext).InspectionLevelCheckInit(this);
                    this.DetectLevelList.ItemsSource = model;
                }
            };
        }

        /// <summary>
        /// マウスクリック(押下開始)
        /// </summary>
        private void checkbox_MouseDown(object sender, MouseEventArgs e)
        {
            clickFlg = true;
            // Marking the press handled stops it routing further, and the check state is decided
            // on mouse-up instead.
            e.Handled = true;
        }

        /// <summary>
        /// マウスクリック(押下終了)
        /// </summary>
        private void checkbox_MouseUp(object sender, MouseEventArgs e)
        {
            if (clickFlg && !progressFlg)
            {
                progressFlg = true; //多重起動禁止 Start
                // The event source is a template part, so its TemplatedParent is read by
                // reflection to reach the CheckBox. If none is found, both flags are reset and the
                // method returns.
                var checkbox = GetValueByKeyName(e.OriginalSource, "TemplatedParent") as CheckBox;
                if (checkbox == null)
                {
                    clickFlg = false;
                    progressFlg = false;//多重起動禁止 End
                    return;
                }
                // The new state is the opposite of the current one. An indeterminate (null) box
                // counts as unchecked, so it becomes checked.
                var isChecked = !(checkbox.IsChecked ?? false); //Rev.2.6.SR6.7
                // The check box's Name is sent as the column name, alongside the row's RowId.
                var columnName = checkbox.Name;
                var dataContext = checkbox.DataContext;
                if (!(dataContext is DetectLevel))
                {
                    clickFlg = false;
                    progressFlg = false;//多重起動禁止 End
                    return;
                }
                var dataItem = dataContext as DetectLevel;
                var rowId = dataItem.RowId;
                //[S]Rev.2.6.SR6.7 多重起動時の画面崩れ改修
                var model = ((InspectionLevelPropVM)this.DataContext).InspectionLevelCheck(rowId, columnName, isChecked, this);
                this.DetectLevelList.ItemsSource = model;
                //[E]Rev.2.6.SR6.7 多重起動時の画面崩れ改修
                clickFlg = false;
                progressFlg = false;//多重起動禁止 End
            }
        }

        /// <summary>
        /// オブジェクトからキー名が一致する値を取得
        /// </summary>
        private static object GetValueByKeyName(object obj, string name)
        {
            // Returns the value of the first public, non-indexed property whose name matches
            // exactly, or null when there is none. obj must not be null.
            object value = null;
            foreach (var prop in obj.GetType().GetProperties())
            {
                if (prop.GetIndexParameters().Length == 0 && prop.Name.Equals(name))
                {
                    value = prop.GetValue(obj, null);
                    break;
                }
            }
            return value;
        }

        /// <summary>
        /// チェックボックスクリックフラグリセット（マウスポインタがホストボタン上にないとき）
        /// </summary>
        private void checkbox_MouseLeave(object sender, MouseEventArgs e)
        {
            // Without this reset, pressing on a check box and releasing elsewhere would still
            // count as a click on a later mouse-up over a check box.
            clickFlg = false;
        }
    }
}
