using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// プリセットバックグラウンド追加画面
    /// </summary>
    public partial class FormFactoryView : SettingCommonView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FormFactoryView(){
        }

        /// <summary>
        /// プリセットバックグラウンド追加画面
        /// </summary>
        /// <param name="viewModel"></param>
        public FormFactoryView(FormVM viewModel)
        {            
            // Like the other factory views, InitializeComponent is called here.
            InitializeComponent();
            this.vm = viewModel;

            // Obtaining search keyword
            this.searchTextBox.TextChanged += new TextChangedEventHandler(this.searchTextBox_TextChanged);
        }
    }
}
