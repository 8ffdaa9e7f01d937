using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Xml.Linq;

using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Controls.Helper.Resources;

namespace VELDEVAN.Controls.Converter
{
    /// <summary>
    /// Shows a value as the text of the item that stands for it in the items settings: parameter
    /// is the KeyName of the item list (e.g. "JobPropCombo_PaperColor"), the item is the one whose
    /// Value is the value, and the text is its Resource string. A value with no such item, or an
    /// item without text, is shown as it is.
    /// </summary>
    public class DataGridTextColumnConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value == null ? null : value.ToString();
            IItemsSettingsManager manager = Application.Current as IItemsSettingsManager;
            ItemsSettings settings = manager == null || manager.ItemsSettingsDict == null
                ? null : manager.ItemsSettingsDict.Get(manager.CurrentEngineType);
            XElement list = settings == null ? null : settings.GetElement(null, parameter as string);
            XElement item = list == null ? null : list.Elements().FirstOrDefault(e => (string)e.Attribute("Value") == text);
            string resource = item == null ? null : (string)item.Attribute("Resource");
            if (resource == null)
            {
                return text;
            }
            return AssemblyResource.GetResourceString(resource, Application.Current.Resources) as string ?? text;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
