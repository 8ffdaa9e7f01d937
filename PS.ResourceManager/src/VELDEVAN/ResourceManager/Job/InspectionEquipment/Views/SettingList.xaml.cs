/*
 * Handles printing and Excel export of the inspection summary grid. Both build a name from a fixed
 * base plus a suffix: the job name when vm.Model.IsJobProp is true, otherwise vm.Name. The print
 * title joins the base and the suffix with '_'. The export file name gets ".xlsx" only when a view
 * model is present. A failed export is logged and an error message is shown.
 */
using Microsoft.Win32;
using System;
using System.Windows;
using System.Windows.Controls;
using WinForms = System.Windows.Forms;
using VELDEVAN.Controls;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Common;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
using Telerik.Windows;
using Telerik.Windows.Controls;
using System.Windows.Controls;
using System.Drawing.Printing;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Views
{
	/// <summary>
	/// SettingList.xaml の相互作用ロジック
	/// </summary>
	public partial class SettingList : VELDEVAN.Controls.UserControl
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SettingList()
		{
			InitializeComponent();			
		}

		/// <summary>
		/// Print_Button_Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Print_Button_Click(object sender, RoutedEventArgs e)
		{
			// For a job named A the title becomes the localized summary title followed by "_A".
			string title4View = Foundation.Resources.Messages.ApplicationStrings.InspectionEquipmentSummaryPrint_title + '_';

			// With no InspectionEditorViewModel as DataContext, the title keeps only the base and
			// the trailing underscore.
			var vm = DataContext as InspectionEditorViewModel;
			if (vm != null)
			{
				if (vm.Model.IsJobProp)
				{
					title4View += vm.Model.JobName;
				}
				else
				{
					title4View += vm.Name;
				}
			}

			VELDEVAN.Framework.GridViewExtensions.Print(summaryDataGrid, null, title4View);
		}

		/// <summary>
		/// Elsx_Button_Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Elsx_Button_Click(object sender, RoutedEventArgs e)
		{
			// Without a view model the suggested name stays "InspectionSummary_", with no
			// extension.
			string fileName4DialogSave = "InspectionSummary_";

			var vm = DataContext as InspectionEditorViewModel;
			if (vm != null)
			{
				if (vm.Model.IsJobProp)
				{
					fileName4DialogSave += vm.Model.JobName;
				}
				else
				{
					fileName4DialogSave += vm.Name;
				}

				fileName4DialogSave += ".xlsx";
			}

			string strErr = "";
			// Export_Elsx returns false on failure and puts the error text in strErr, which is
			// then logged.
			if (!VELDEVAN.Framework.GridViewExtensions.Export_Elsx(summaryDataGrid, fileName4DialogSave, out strErr))
			{
				Foundation.Logger.Error("Export_Elsx Exception : {0}", strErr);
				// Shows the error message registered under "GridView_saveFailed", passing null as
				// the first argument.
				Framework.AsyncMessage.ShowErrorMessage(null, "GridView_saveFailed");
			}
		}

		/// <summary>
		/// summaryDataGrid_SelectionChanged
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void summaryDataGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
		}
    }
}
