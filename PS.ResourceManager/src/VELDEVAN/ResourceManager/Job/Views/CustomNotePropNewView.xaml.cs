/*
 * Custom Note screens: two property editors that cap and filter their name and comment boxes, one
 * of which fills its name and path boxes from a file picker, and a desktop and a touch list view
 * that each build their own CustomNoteModel and CustomNoteVM pair and bind to the view model.
 * ScrollSelectView reads the selection from the model built in the constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using VELDEVAN.Framework;
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// New/Copy/Edit Custom Note (프로퍼티)
    /// </summary>
    public partial class CustomNotePropNewView : VELDEVAN.Controls.UserControl
    {
        public CustomNotePropNewView()
        {
            InitializeComponent();

            // The name box is capped at the shared resource-name length and gets a filter that
            // bans Windows default characters, checked on each text change.
            this.txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter _filter = new TextInputFilter();
            _filter.ProhibitWinDefaultChars();
            _filter.AddTextChangedEventHander(txtRecName);

            // The comment box gets its own filter without that character ban, allows line breaks
            // and is held to four lines by the filter.
            this.txtRecComment.MaxLength = TextInputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            TextInputFilter _filter1 = new TextInputFilter();
            this.txtRecComment.MaxLinesForFilter = 4;
            txtRecComment.AcceptsReturn = true;
            _filter1.AddTextChangedEventHander(txtRecComment);
        }

        private void SelectFileClicked(object sender, RoutedEventArgs e)
        {
            
        }
    }

    /// <summary>
    /// Custom Note ManagerView
    /// </summary>
    public class CustomNoteView : SettingCommonView
    {
        CustomNoteModel _customModel;       // 리소스관리 Custom Note
        CustomNoteVM _customVM;

        /// <summary>
        /// 생성자
        /// </summary>
        public CustomNoteView()
        {
            _customModel = new CustomNoteModel();
            _customModel.SetView(this);
            _customVM = new CustomNoteVM(_customModel, null);

            // Hands the view model to the base view through its inherited vm member, and also
            // binds it as the DataContext.
            vm = _customVM;

            this.DataContext = _customVM;
        }
        /// <summary>
        /// 선택된 것으로 Scroll
        /// </summary>
        public void ScrollSelectView()
        {
            // The grid needs at least one column here; the selection is scrolled into view at the
            // first column, and a null selection leaves the scroll position as it is.
            var _column = this.dgRecList.Columns[0];

            if (_customModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(_customModel.JobRscListSelect, _column);
            }
        }
    }

    /// <summary>
    /// New/Copy/Edit Custom Note (프로퍼티)
    /// </summary>
    public partial class CustomNotePropView : VELDEVAN.Controls.UserControl
    {
        public CustomNotePropView()
        {
            InitializeComponent();

            this.txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter _filter = new TextInputFilter();
            _filter.ProhibitWinDefaultChars();
            _filter.AddTextChangedEventHander(txtRecName);

            this.txtRecComment.MaxLength = TextInputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            TextInputFilter _filter1 = new TextInputFilter();
            this.txtRecComment.MaxLinesForFilter = 4;
            txtRecComment.AcceptsReturn = true;
            _filter1.AddTextChangedEventHander(txtRecComment);
        }

        private void SelectFileClicked(object sender, RoutedEventArgs e)
        {            
            string dir = "";
            VELDEVAN.Controls.OpenFileDialog dlg = new VELDEVAN.Controls.OpenFileDialog();

            dlg.Multiselect = true;
            // Only .ps files are offered; several may be picked, but only FileName is copied into
            // the boxes.
            dlg.Filter = "Custom Note Resource Files (.ps)|*.ps";

            bool? result = dlg.ShowDialog();

            if (result == true)
            {
                // With elevated permissions or automation available, the picked directory is used;
                // otherwise the path is built on the user's Personal folder. For DirectoryName "D"
                // and FileName "n.ps", the name box gets "n.ps" and the path box "D\n.ps".
                if (VELDEVAN.Portability.Application.Current.HasElevatedPermissions || VELDEVAN.Portability.AutomationFactory.IsAvailable)
                {
                    dir = dlg.DirectoryName;
                }
                else
                {
                    dir = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }

                this.txtRecName.Text = dlg.FileName;
                this.txtRecFileName.Text = dir + "\\" + dlg.FileName;
                dlg = null;
            }
        }
    }

    /// <summary>
    /// Service::Custom Note Resource 관리
    /// </summary>    
    public class CustomNoteTouchView : SettingCommonTouchView
    {
        CustomNoteModel _customModel;       // 리소스관리 Custom Note
        CustomNoteVM _customVM;

        /// <summary>
        /// 생성자
        /// </summary>
        public CustomNoteTouchView()
        {
            _customModel = new CustomNoteModel();
            // Only the DataContext receives the view model here; neither the base vm member nor
            // the model's view link is set.
            _customVM = new CustomNoteVM(_customModel, null);            
            this.DataContext = _customVM;
        }
        /// <summary>
        /// 선택된 것으로 Scroll
        /// </summary>
        public void ScrollSelectView()
        {
            var _column = this.dgRecList.Columns[0];

            if (_customModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(_customModel.JobRscListSelect, _column);
            }
        }
    }
}
