using System;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class ButtonTabControl : TabControl
    {
        /// <summary>
        /// Each instance merges its own copy of the dictionary. The pack URI depends on the
        /// assembly name VELDEVAN.Controls.
        /// </summary>
        public ButtonTabControl()
        {
            ResourceDictionary resourceDictionary = new ResourceDictionary();
            resourceDictionary.Source = new Uri("/VELDEVAN.Controls;component/ButtonTabControlResourceDictionary.xaml", UriKind.RelativeOrAbsolute);

            Resources.MergedDictionaries.Add(resourceDictionary);
        }
    }
}
