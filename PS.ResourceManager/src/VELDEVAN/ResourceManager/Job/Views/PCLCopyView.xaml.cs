/*
 * Copy view for PCL resources. The class is internal, and its empty constructor leaves all
 * behaviour to JobResCopyCommonView.
 */
using System.Windows;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Services;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Job.PCL;
using VELDEVAN.Controls;
using VELDEVAN.PrintService;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// PCLView.xaml の相互作用ロジック
    /// </summary>
    class PCLCopyView : JobResCopyCommonView
    {
        public PCLCopyView()
        {
        }
    }
}
