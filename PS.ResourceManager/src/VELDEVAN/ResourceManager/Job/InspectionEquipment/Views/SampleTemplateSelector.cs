namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    /// <summary>
    /// Selects the name-only template inside a toggle button, otherwise the name and value template.
    /// </summary>
    public class SampleTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // The cast assumes the container is a ContentPresenter; both resource keys must
            // resolve from it or FindResource throws.
            ContentPresenter presenter = (ContentPresenter)container;
            if (presenter.TemplatedParent is ToggleButton)
            {
                return (DataTemplate)presenter.FindResource("Name");
            }

            return (DataTemplate)presenter.FindResource("NameAndValue");
        }
    }
}
