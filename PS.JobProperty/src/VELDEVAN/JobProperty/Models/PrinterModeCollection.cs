/*
 * Fills itself on construction with one available entry per Item of the printer mode group in the
 * combo box item settings, in document order; each entry shows a localized name and carries the
 * item's Value.
 */
using System.Collections.ObjectModel;
using System.Linq;
using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// Drop-down list of printer modes, built from the "JobPropCombo_PrinterMode" group of the item
    /// definitions, in their order.
    /// </summary>
    public class PrinterModeCollection : ObservableCollection<FinishingItemModel>
    {
        public PrinterModeCollection()
        {
            var root = new ItemsReader().GetItemsSettingsRoot("ComboBoxItems");
            var group = root.Elements("ItemGroup").FirstOrDefault(el => el.Attribute("KeyName").Value == "JobPropCombo_PrinterMode");
            // When no group has that KeyName, the collection is left empty.
            if (group == null)
                return;
            foreach (var el in group.Elements("Item"))
            {
                var resource = el.Attribute("Resource").Value;
                // The resource key is the text after the first dot, so "A.B.C" gives "B.C"; with
                // no dot, IndexOf returns -1 and the whole string is used.
                Add(new FinishingItemModel
                {
                    DisplayName = JobPropertyStrings.ResourceManager.GetString(resource.Substring(resource.IndexOf('.') + 1)),
                    Value = el.Attribute("Value").Value,
                    Available = true
                });
            }
        }
    }
}
