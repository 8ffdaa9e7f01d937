/*
 * Fills the collection once, in the constructor, from the "JobPropCombo_CreaseMode" item group of
 * the "ComboBoxItems" settings. Each Item element becomes an available entry whose text, value and
 * image come from its Resource, Value and Icon attributes. Without that group the collection stays
 * empty.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media.Imaging;
using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// Drop-down list of creasing modes, built from the "JobPropCombo_CreaseMode" group of the item
    /// definitions, in their order.
    /// </summary>
    public class CreaseModeCollection : ObservableCollection<FinishingItemModel>
    {
        public CreaseModeCollection(FinishingComboType comboType = FinishingComboType.Normal, uint historyId = 0)
        {
            var root = new ItemsReader().GetItemsSettingsRoot("ComboBoxItems");
            var group = root.Elements("ItemGroup").FirstOrDefault(el => el.Attribute("KeyName").Value == "JobPropCombo_CreaseMode");
            if (group == null)
                return;
            foreach (var el in group.Elements("Item"))
            {
                // Only the part after the first dot names the string: "A.B" looks up "B"; with no
                // dot, IndexOf gives -1 and the whole text is used.
                var resource = el.Attribute("Resource").Value;
                Add(new FinishingItemModel
                {
                    DisplayName = JobPropertyStrings.ResourceManager.GetString(resource.Substring(resource.IndexOf('.') + 1)),
                    Value = el.Attribute("Value").Value,
                    ItemImage = (BitmapImage)Portability.Application.Current.Resources[el.Attribute("Icon").Value],
                    Available = true
                });
            }
        }
    }
}
