/*
 * Imposition Manager list views on the touch base and the Fenviro touch base, each taking an
 * existing ImpositionManagerVM and handing it to the base through vm, plus an empty copy view on
 * the shared touch copy base.
 */
using System.Windows;
using System.Windows.Controls;

using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{  
    /// <summary>
    /// Service::Imposition Manager Resource 관리
    /// </summary>    
    public class ImpositionManagerFactoryTouchView : SettingCommonTouchView
    {
        /// <summary>
        /// Parameterless construction skips InitializeComponent and leaves vm untouched.
        /// </summary>
        public ImpositionManagerFactoryTouchView()
        {
        }
        public ImpositionManagerFactoryTouchView(ImpositionManagerVM viewModel)
        {
            InitializeComponent();
            vm = viewModel;          
        }
    }

    /// <summary>
    /// 항스망치박스 SettingCommon Kyth용
    /// </summary>
    public class ImpositionManagerFactoryTouchView_Fenviro : SettingCommonTouchView_Fenviro
    {
        public ImpositionManagerFactoryTouchView_Fenviro()
        {
        }
        public ImpositionManagerFactoryTouchView_Fenviro(ImpositionManagerVM viewModel)
        {
            InitializeComponent();
            vm = viewModel;

            // Of the two views, only the Fenviro one hooks the inherited search handler to the
            // search box's text changes.
            searchTextBox.TextChanged += new TextChangedEventHandler(searchTextBox_TextChanged);
        }
    }

    public class ImpositionCopyTouchView : JobResCopyCommonTouchView
    {
        public ImpositionCopyTouchView()
        {
            
        }
    }
}
