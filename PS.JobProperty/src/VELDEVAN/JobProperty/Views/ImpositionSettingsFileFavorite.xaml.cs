/*
 * Code-behind for a job property view that, after loading its markup, raises the favorite-file
 * unit's minimum width to 750 on touch systems or to 600 when the first printer device uses
 * continuous sheets.
 */
using System.Windows;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
	/// <summary>
	/// ImpositionSettingsFileFavorite.xaml の相互作用ロジック
	/// </summary>
	public partial class ImpositionSettingsFileFavorite : VELDEVAN.Controls.UserControl,IJobProperty
	{
		public ImpositionSettingsFileFavorite()
		{
			InitializeComponent();
			// if secondary resolution TH, reset width
			if(SystemConfiguration.Current.PointingDevice==PointingDeviceType.AltabexTouch)
			{
				ImpositionSettingsFileFavoriteUnit.MinWidth=750;
			}
			else if(VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
			{
				ImpositionSettingsFileFavoriteUnit.MinWidth=600;
			}

		}
	}
}
