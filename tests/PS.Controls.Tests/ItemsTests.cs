/*
 * Tests for loading XML item settings and reading them. ReadSettings merges the base, _color and
 * _HOUH documents of two item kinds under one engine type. NewReader builds an ItemsReader without
 * its constructors and sets its private settings and current element by reflection. The builder
 * test creates a control from a tree group through the internal ItemsBuilder.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Linq;
using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Controls.Helper.Reflection;
using Xunit;

namespace PS.Controls.Tests
{
    public class ItemsTests
    {
        // a control as ItemsBuilder creates it: its attributes arrive between BeginInit and EndInit
        public class Item : ISupportInitialize
        {
            public List<string> Log = new List<string>();
            private string keyName;
            public string KeyName { get { return keyName; } set { keyName = value; Log.Add("KeyName"); } }
            public string Resource { get; set; }
            public void BeginInit() { Log.Add("BeginInit"); }
            public void EndInit() { Log.Add("EndInit"); }
        }

        private static ItemsSettings ReadSettings()
        {
            var files = new Collection<string>();
            foreach (var name in new[] { "ComboBoxItemsSettings", "TreeItemsSettings" })
            {
                files.Add("VELDEVAN.ClientAsset.Configs." + name + ".xml");
                files.Add("VELDEVAN.ClientAsset.Configs." + name + "_color.xml");
                // For each kind, the base document is listed first and its variants after it.
                files.Add("VELDEVAN.ClientAsset.Configs." + name + "_HOUH.xml");
            }
            var dictionary = new ItemsSettingsDictionary();
            dictionary.AddFiles("HOUH", files);
            return dictionary.Get("HOUH");
        }

        // ItemsReader's own constructors need the WPF application or a WPF control; its lookups
        // are reached here with the settings and element that those constructors would set.
        private static ItemsReader NewReader(ItemsSettings settings, string itemsKey)
        {
            // GetUninitializedObject skips every constructor, so only the two fields set below
            // hold values.
            var reader = (ItemsReader)FormatterServices.GetUninitializedObject(typeof(ItemsReader));
            typeof(ItemsReader).GetField("itemsSettings", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(reader, settings);
            typeof(ItemsReader).GetField("xmlElement", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(reader, settings.GetElement(null, itemsKey));
            return reader;
        }

        [Fact]
        public void SettingsOfAnEngineTypeMergeItsDocumentsAndTheVariantsWin()
        {
            ItemsSettings settings = ReadSettings();

            // The merged root has one element per item kind, in the order the kinds were added.
            Assert.Equal(new[] { "ComboBoxItems", "TreeItems" }, settings.Root.Elements().Select(e => e.Name.LocalName));
            Assert.Equal(new[] { "1", "2" }, settings.GetElement(null, "JobPropCombo_PaperColor").Elements().Select(e => (string)e.Attribute("Value")));
            // the _color document replaces the base document's group of the same KeyName
            Assert.Equal("Coating_Gloss", (string)settings.GetElement(null, "JobPropCombo_Coating").Element("Item").Attribute("KeyName"));
            Assert.Null(settings.GetElement(null, "Nowhere"));
            // An engine type with no loaded files gives null.
            Assert.Null(new ItemsSettingsDictionary().Get("HOUH"));
        }

        [Fact]
        public void TheReaderFindsItemsByAttributeNameAndKeyName()
        {
            ItemsReader reader = NewReader(ReadSettings(), "JobPropCombo_PaperColor");

            Assert.Equal("ComboBoxItems", reader.GetItemsSettingsRoot("ComboBoxItems").Name.LocalName);
            // GetElement matches by element name and attribute value; an unmatched value gives
            // null.
            Assert.Equal("PaperColor_Blue", (string)reader.GetElement("Item", "Value", "2").Attribute("KeyName"));
            Assert.Null(reader.GetElement("Item", "Value", "9"));
            // GetElementNamed("Blue") reaches the same item as KeyName PaperColor_Blue, with Value
            // 2.
            Assert.Equal("2", (string)reader.GetElementNamed("Blue").Attribute("Value"));
            Assert.Equal("1", (string)reader.GetElementKeyNamed("PaperColor_White").Attribute("Value"));
        }

        [Fact]
        public void TheBuilderCreatesAControlFromAnElement()
        {
            // ItemsBuilder is reached by name through reflection.
            Type builderType = typeof(ItemsReader).Assembly.GetType("VELDEVAN.Controls.Helper.DependencyInjection.ItemsBuilder");
            object builder = Activator.CreateInstance(builderType);
            MethodInfo create = builderType.GetMethod("CreateControl");
            XElement element = ReadSettings().GetElement(null, "JobPropTree_JobProperty").Elements("ItemGroup").First();

            // CreateControl builds an instance from the full type name and sets its KeyName and
            // Resource attributes from the element.
            var item = (Item)create.Invoke(builder, new object[] { typeof(Item).FullName, element });

            Assert.Equal("JobPropTree_Layout", item.KeyName);
            Assert.Equal("Strings.Layout", item.Resource);
            Assert.Equal(new[] { "BeginInit", "KeyName", "EndInit" }, item.Log);
            // A type name that resolves to no type gives null instead of a control.
            Assert.Null(create.Invoke(builder, new object[] { "PS.Controls.Tests.Nowhere", element }));
        }
    }
}
