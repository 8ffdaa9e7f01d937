/*
 * Builds the header of every tab in the first tab control as a centered text block bound to that
 * tab's string resource, with only the preset group tab in bold. On the en-US locale, when the
 * first device entry reports an SCX or ColorPass engine, the my-settings tab also gets a minimum
 * width of 94.
 */
#region Using Directives
using VELDEVAN.Controls.Helper.Reflection;
using VELDEVAN.Framework;
using System.Windows;
using System.Windows.Controls;
#endregion
namespace VELDEVAN.JobProperty.Panels.Views
{
	// From file Panels/Views/JobProperty.xaml
	#region Partial Class
	public partial class JobProperty : VELDEVAN.Controls.UserControl
	{
	public JobProperty()
	{
		InitializeComponent();

		foreach (VELDEVAN.Controls.TabItem continueTabItem in FirstTab.Items)
		{
			if(Framework.AppSettings.Current.CurrentLocale == "en-US")
			{
				if(VELDEVAN.Framework.Printer.DeviceInfo.Items[0].EngineType == VELDEVAN.Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_SCX || VELDEVAN.Framework.Printer.DeviceInfo.Items[0].EngineType == VELDEVAN.Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_COLORPASS)
				{
					if(continueTabItem.KeyName == "JobPropTab_JobProperty_MySettingsView")
					{
						continueTabItem.MinWidth = 94;
					}
				}
			}

			//框Name為JobPropTab_JobProperty_PresetGroupView的TabItem加Bold Style
			if (continueTabItem.KeyName == "JobPropTab_JobProperty_PresetGroupView")
			{
				continueTabItem.Header = CreateTabItemHeader(continueTabItem, true);
			}
			else
			{
				continueTabItem.Header = CreateTabItemHeader(continueTabItem, false);
			}
			
		}
	}

	private TextBlock CreateTabItemHeader(VELDEVAN.Controls.TabItem tabItem, bool isBold = false)
	{
		var textBlock = new TextBlock();

		// Only the Aero theme applies the shared TabItemContent style; other themes keep the
		// default text block look.
		if (SystemConfiguration.Current.Theme == ThemeType.Aero)
		{
			textBlock.Style = (Style)Application.Current.Resources["TabItemContent"];
		}

		textBlock.TextAlignment = System.Windows.TextAlignment.Center;

		if (isBold)
		{
			textBlock.FontWeight = System.Windows.FontWeights.Bold;
		}

		// The text comes from the tab's Resource key through the binder, replacing whatever Header
		// the tab was declared with.
		ObjectBinder.BindStringResource(textBlock, nameof(textBlock.Text), tabItem.Resource, null);

		return textBlock;
	}
	}
	#endregion
}
