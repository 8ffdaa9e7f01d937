/*
 * Gives access to elements of an ItemsSettings XML tree. The parameterless constructor only picks
 * the settings that the application's IItemsSettingsManager holds for its current engine type. The
 * IControl constructor instead takes the settings from the control's ControlBuilder and resolves
 * the control's own element by its ItemsKey. The three GetElement lookups search that element's
 * direct children, so they need the IControl constructor, while GetItemsSettingsRoot needs only
 * the settings.
 */
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;

using VELDEVAN.Portability;
using VELDEVAN.Controls.Helper.Reflection;

namespace VELDEVAN.Controls.Helper.DependencyInjection
{
    public class ItemsReader
    {
        private ItemsSettings itemsSettings;
        // This is for inject from the outside.
        private IControl control;
        /// <summary>
        /// Set only by the IControl constructor; it is the base element the GetElement lookups
        /// search.
        /// </summary>
        System.Xml.Linq.XElement xmlElement = null;

        public ItemsReader()
        {
            // When the application object is not an IItemsSettingsManager, or its dictionary is
            // null, itemsSettings stays null.
            if (System.Windows.Application.Current is IItemsSettingsManager)
            {
                IItemsSettingsManager manager = System.Windows.Application.Current as IItemsSettingsManager;
                ItemsSettingsDictionary dict = manager.ItemsSettingsDict;

                if (dict != null)
                {
                    itemsSettings = dict.Get(manager.CurrentEngineType);
                }
            }
        }

        public ItemsReader(IControl control)
        {
            object controlBuilderObj = ObjectExproler.GetProperty(control, "ControlBuilder");
            ControlBuilder builder = controlBuilderObj as ControlBuilder;
            if (builder != null)
            {
                itemsSettings = builder.ItemsSettings;
            }

            this.control = control;

            xmlElement = itemsSettings.GetElement(this.control, this.control.ItemsKey);
        }

        /// <summary>
        /// Returns the first direct child of the settings root with the given name, or null when
        /// there is none.
        /// </summary>
        public System.Xml.Linq.XElement GetItemsSettingsRoot(string controlRootName)
        {
            return itemsSettings.Root.Element(System.Xml.Linq.XName.Get(controlRootName));
        }

        /// <summary>
        /// Returns the first child named elementName whose attributeName value compares equal to
        /// attributeValue under current-culture string comparison, or null. Every such child must
        /// carry attributeName, since its Value is read without a null check.
        /// </summary>
        public XElement GetElement(string elementName, string attributeName, string attributeValue)
        {
            System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> elementList
                = xmlElement.Elements(System.Xml.Linq.XName.Get(elementName));

            foreach (System.Xml.Linq.XElement element in elementList)
            {
                if (element.Attribute(System.Xml.Linq.XName.Get(attributeName)).Value.CompareTo(attributeValue) == 0)
                {
                    return element;
                }
            }

            return null;
        }

        /// <summary>
        /// Same search over all direct children, matching the Name attribute, which each child must
        /// carry.
        /// </summary>
        public XElement GetElementNamed(string nameAttributeValue)
        {
            System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> elementList = xmlElement.Elements();

            foreach (System.Xml.Linq.XElement element in elementList)
            {
                if (element.Attribute(System.Xml.Linq.XName.Get("Name")).Value.CompareTo(nameAttributeValue) == 0)
                {
                    return element;
                }
            }

            return null;
        }

        /// <summary>
        /// Matches KeyName, the same attribute ItemsBuilder uses to order items.
        /// </summary>
        public XElement GetElementKeyNamed(string nameAttributeValue)
        {
            System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> elementList = xmlElement.Elements();

            foreach (System.Xml.Linq.XElement element in elementList)
            {
                if (element.Attribute(System.Xml.Linq.XName.Get("KeyName")).Value.CompareTo(nameAttributeValue) == 0)
                {
                    return element;
                }
            }

            return null;
        }
    }
}
