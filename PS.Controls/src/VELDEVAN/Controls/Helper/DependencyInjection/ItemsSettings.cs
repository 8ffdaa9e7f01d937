using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using VELDEVAN.Portability.Helper;

namespace VELDEVAN.Controls.Helper.DependencyInjection
{
    /// <summary>
    /// The application that holds the item definitions of each engine type.
    /// </summary>
    public interface IItemsSettingsManager
    {
        ItemsSettingsDictionary ItemsSettingsDict { get; set; }
        string CurrentEngineType { get; set; }
    }

    /// <summary>
    /// The item definitions of one engine type: the settings documents merged under one Root,
    /// one section a document root name (e.g. TreeItemsSettings). A later document's element
    /// replaces an earlier one of the same KeyName, so a variant file overrides the base file.
    /// </summary>
    public class ItemsSettings
    {
        public ItemsSettings()
        {
            Root = new XElement("ItemsSettings");
        }

        public XElement Root { get; private set; }

        public void Add(XElement document)
        {
            XElement section = Root.Element(document.Name);
            if (section == null)
            {
                Root.Add(new XElement(document));
                return;
            }
            foreach (XElement element in document.Elements())
            {
                XElement old = FindKeyNamed(section.Elements(), (string)element.Attribute("KeyName"));
                if (old != null)
                {
                    old.ReplaceWith(new XElement(element));
                }
                else
                {
                    section.Add(new XElement(element));
                }
            }
        }

        /// <summary>
        /// The definition of the items of control under key: the element of that KeyName in any
        /// section, or null.
        /// </summary>
        public XElement GetElement(object control, string key)
        {
            return FindKeyNamed(Root.Elements().SelectMany(section => section.Elements()), key);
        }

        private static XElement FindKeyNamed(IEnumerable<XElement> elements, string key)
        {
            if (key == null)
            {
                return null;
            }
            return elements.FirstOrDefault(element => (string)element.Attribute("KeyName") == key);
        }
    }

    /// <summary>
    /// Item definitions by engine type, read from the settings documents that the loaded
    /// assemblies embed.
    /// </summary>
    public class ItemsSettingsDictionary : Dictionary<string, ItemsSettings>
    {
        public ItemsSettings Get(string engineType)
        {
            ItemsSettings settings;
            return engineType != null && TryGetValue(engineType, out settings) ? settings : null;
        }

        /// <summary>
        /// Reads each named resource, in order, into the settings of engineType; names that no
        /// loaded assembly embeds are passed over.
        /// </summary>
        public void AddFiles(string engineType, Collection<string> files)
        {
            ItemsSettings settings = new ItemsSettings();
            var assemblies = AssemblyHelper.GetAssemblies().Where(assembly => !assembly.IsDynamic).ToList();
            foreach (string file in files)
            {
                foreach (var assembly in assemblies)
                {
                    if (!assembly.GetManifestResourceNames().Contains(file))
                    {
                        continue;
                    }
                    using (Stream stream = assembly.GetManifestResourceStream(file))
                    {
                        settings.Add(XDocument.Load(stream).Root);
                    }
                    break;
                }
            }
            this[engineType] = settings;
        }
    }
}
