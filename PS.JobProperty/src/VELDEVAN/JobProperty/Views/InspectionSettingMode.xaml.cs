/*
 * Sets up the inspection setting view by capping both text boxes at the resource name length and
 * attaching one shared input filter to each.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
	public partial class InspectionSettingMode : UserControl, IJobProperty
	{
		public InspectionSettingMode()
		{
            InitializeComponent();
			// Add an input restriction.
			InspectionSettingTemplateText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
			TextInputFilter filter = new TextInputFilter();
			filter.ProhibitWinDefaultChars();
			filter.AddTextChangedEventHander(InspectionSettingTemplateText);

			InspectionSettingLevelText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
			// Reuses the filter configured above, so both boxes get the same character
			// restriction.
			filter.AddTextChangedEventHander(InspectionSettingLevelText);
        }
    }
}
