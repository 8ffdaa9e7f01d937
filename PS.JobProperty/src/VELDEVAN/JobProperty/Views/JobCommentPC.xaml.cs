/*
 * Sets up the job comment box with a 255-character limit, an input filter and a height that
 * depends on the pointing device. Line breaks are switched on when the bound model's print option
 * kind is neither Driver nor DropUtility.
 */
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.ViewModels;

namespace VELDEVAN.JobProperty.Views
{

	public partial class JobComment : UserControl, IJobProperty
	{
		public JobComment()
		{
			InitializeComponent();

			// 入力制限
			UserCommentText.MaxLength = 255;
			new TextInputFilter().AddTextChangedEventHander(UserCommentText);
			// Touch panels get a 170-unit box, and any other pointing device gets 100.
			UserCommentText.Height = SystemConfiguration.Current.PointingDevice == PointingDeviceType.TouchPanel ? 170 : 100;

			this.DataContextChanged += JobComment_DataContextChanged;
		}

		/// <summary>
		/// モデル変更時に表示切替を行う
		/// </summary>
		void JobComment_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			var vm = this.DataContext as JobPropsViewModel;
			// Driver, Dropユーティリティ以外は改行在り
			if (vm != null && vm.Model.OptionKind != Models.PrintOptionKind.Driver && vm.Model.OptionKind != Models.PrintOptionKind.DropUtility)
			{
				// This handler only switches these settings on, so a later Driver or DropUtility
				// model keeps them.
				UserCommentText.MaxLinesForFilter = 1;
				UserCommentText.AcceptsReturn = true;
			}
		}
	}
}
