using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Controls.Helper.Reflection;

namespace VELDEVAN.Controls.Helper
{
    /// <summary>
    /// Builds a configured control once its markup has set its properties (EndInit): the style
    /// named by StyleResource, the title (icon and resource text) written to the property named
    /// by TitlePropertyName, the visibility bound to KeyName, and the items that the items
    /// settings hold under ItemsKey.
    /// </summary>
    public class ControlBuilder
    {
        private const string TitlePanelName = "ControlBuilderPanel";

        private readonly IControl control;

        public ControlBuilder(IControl control)
        {
            this.control = control;
        }

        /// <summary>The property that receives the title; without one no title is built.</summary>
        public string TitlePropertyName { get; set; }

        /// <summary>The control this one was built into, before it stands in the visual tree.</summary>
        public object LogicalParent { get; set; }

        private ItemsSettings itemsSettings;

        /// <summary>
        /// The item definitions; unless set, those of the application's current engine type.
        /// </summary>
        public ItemsSettings ItemsSettings
        {
            get
            {
                IItemsSettingsManager manager = System.Windows.Application.Current as IItemsSettingsManager;
                if (itemsSettings == null && manager != null && manager.ItemsSettingsDict != null)
                {
                    itemsSettings = manager.ItemsSettingsDict.Get(manager.CurrentEngineType);
                }
                return itemsSettings;
            }
            set { itemsSettings = value; }
        }

        public void ConstructControl()
        {
            if (!string.IsNullOrEmpty(control.StyleResource))
            {
                Style style = FindResource(control.StyleResource) as Style;
                if (style != null)
                {
                    ObjectExproler.SetProperty(control, "Style", style);
                }
            }

            if (control.Icon != null || control.Resource != null)
            {
                CreateItemTitle();
            }

            ObjectBinder.BindVisibilityProperty(control, control.KeyName);

            if (control.ItemsKey != null && ItemsSettings != null && control is FrameworkElement)
            {
                var element = ItemsSettings.GetElement(control, control.ItemsKey);
                if (element != null)
                {
                    new ItemsBuilder().Build((FrameworkElement)control, element);
                }
            }
        }

        /// <summary>Writes a new title to the property named by TitlePropertyName.</summary>
        public void CreateItemTitle()
        {
            if (TitlePropertyName != null)
            {
                ObjectExproler.SetProperty(control, TitlePropertyName, CloneItemTitle());
            }
        }

        /// <summary>
        /// A new title panel: the icon image (IconMargin) and the resource text (LabelMargin), side
        /// by side, each bound to its resource.
        /// </summary>
        public UIElement CloneItemTitle()
        {
            StackPanel panel = new StackPanel { Name = TitlePanelName, Orientation = Orientation.Horizontal };
            if (control.Icon != null)
            {
                Image image = new Image { Stretch = Stretch.None, Margin = control.IconMargin };
                ObjectBinder.BindStaticResource(image, "Source", control.Icon, control);
                panel.Children.Add(image);
            }
            if (control.Resource != null)
            {
                TextBlock text = new TextBlock { Margin = control.LabelMargin, VerticalAlignment = VerticalAlignment.Center };
                ObjectBinder.BindStringResource(text, "Text", control.Resource, control);
                panel.Children.Add(text);
            }
            return panel;
        }

        /// <summary>The resource under key, looked up from the control up its parents, then in the application.</summary>
        private object FindResource(string key)
        {
            for (object current = control; current != null; current = ObjectExproler.GetParent(current))
            {
                ResourceDictionary resources = ObjectExproler.GetProperty(current, "Resources") as ResourceDictionary;
                if (resources != null && resources.Contains(key))
                {
                    return resources[key];
                }
            }
            return System.Windows.Application.Current == null ? null : System.Windows.Application.Current.TryFindResource(key);
        }
    }
}
