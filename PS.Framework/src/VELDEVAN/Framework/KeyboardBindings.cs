/*
 * Loads named keyboard shortcuts from XML resources embedded in the loaded assemblies and attaches
 * them to WPF elements as KeyBindings. The single instance is built on first access to Current. It
 * reads a common file and then a file named after the first device's engine type, putting each
 * Binding element's Name, Key and Modifiers into a name-keyed map. Callers then look bindings up
 * by name or register a command for one on a view.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Portability;
using VELDEVAN.Portability.Helper;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Input;
using System.Xml.Linq;

namespace VELDEVAN.Framework
{
    public class KeyboardBindings
    {
        const string KEY_BINDING_XML_FILE = "VELDEVAN.ClientAsset.Configs.KeyboardBindings";

        private static KeyboardBindings _current = null;
        /// <summary>
        /// Created on first access; the map is filled once in the constructor and never reloaded.
        /// </summary>
        public static KeyboardBindings Current { get { return _current ?? (_current = new KeyboardBindings()); } }

        public class KeyBindingItem
        {
            public Key Key { get; set; }
            public ModifierKeys ModifierKeys { get; set; }

            /// <summary>
            /// Digit keys drop the leading D of their enum name, and modifiers are added as
            /// prefixes one at a time so the result reads Ctrl+Shift+Alt+Win+key. For example,
            /// Control and Shift with D5 give Ctrl+Shift+5.
            /// </summary>
            public string DisplayString()
            {
                var str = Key.ToString();
                switch (Key)
                {
                    case Key.D0:
                    case Key.D1:
                    case Key.D2:
                    case Key.D3:
                    case Key.D4:
                    case Key.D5:
                    case Key.D6:
                    case Key.D7:
                    case Key.D8:
                    case Key.D9:
                        str = str.Substring(1);
                        break;
                }
                if ((ModifierKeys & ModifierKeys.Windows) != 0)
                    str = "Win+" + str;
                if ((ModifierKeys & ModifierKeys.Alt) != 0)
                    str = "Alt+" + str;
                if ((ModifierKeys & ModifierKeys.Shift) != 0)
                    str = "Shift+" + str;
                if ((ModifierKeys & ModifierKeys.Control) != 0)
                    str = "Ctrl+" + str;
                return str;
            }
        }

        Dictionary<string, KeyBindingItem> _keyMap = new Dictionary<string, KeyBindingItem>();

        private KeyboardBindings()
        {
            _Initialize();
        }

        /// <summary>
        /// Modifiers is a comma-separated list of ModifierKeys names, parsed case-insensitively and
        /// OR-ed together. A parse failure, or a name already in the map (which makes
        /// Dictionary.Add throw), is logged and skipped. So the first definition of a name wins,
        /// and the common file takes precedence over the engine-specific one.
        /// </summary>
        void AddKeyBinding(string name, string key, string modifiers)
        {
            try
            {
                var mod = ModifierKeys.None;
                foreach (var modifier in modifiers.Split(','))
                    mod |= (ModifierKeys)Enum.Parse(typeof(ModifierKeys), modifier.Trim(), true);
                _keyMap.Add(name,
                    new KeyBindingItem
                    {
                        Key = (Key)Enum.Parse(typeof(Key), key, true),
                        ModifierKeys = mod
                    });
            }
            catch (Exception)
            {
                Logger.Error("failed to add binding: name={0} key={1} modifiers={2}", name, key, modifiers);
            }
        }

        private void _Initialize()
        {
            string KEY_BINDING_XML_PART_FILE = KEY_BINDING_XML_FILE + ".xml";

            XDocument doc = CreateXmlDocument(KEY_BINDING_XML_PART_FILE);

            if (doc != null)
            {
                // The attribute lookups sit outside AddKeyBinding's try, so a Binding element
                // without Name, Key or Modifiers throws out of the constructor.
                foreach (var elem in doc.Root.Elements("Binding"))
                {
                    AddKeyBinding(elem.Attribute("Name").Value, elem.Attribute("Key").Value, elem.Attribute("Modifiers").Value);
                }
            }

            // Requires at least one entry in DeviceInfo.Items. If the engine-specific resource is
            // not found, doc is null and that file is skipped.
            string KEY_BINDING_XML_FILE1 = KEY_BINDING_XML_FILE + "_" + DeviceInfo.Items[0].EngineType.ToString() + ".xml";
            doc = CreateXmlDocument(KEY_BINDING_XML_FILE1);
            if (doc != null)
            {
                foreach (var elem in doc.Root.Elements("Binding"))
                {
                    AddKeyBinding(elem.Attribute("Name").Value, elem.Attribute("Key").Value, elem.Attribute("Modifiers").Value);
                }
            }
        }

        /// <summary>
        /// Create XDocument for items setting according to file path
        /// </summary>
        /// <param name="itemsSettingFile">settings file</param>
        public XDocument CreateXmlDocument(string itemsSettingFile)
        {
            // Returns null when no assembly holds a resource with exactly this name.
            Assembly ass = FindAssembly(itemsSettingFile);

            if (ass == null)
            {
                return null;
            }

            foreach (string name in ass.GetManifestResourceNames())
            {
                //load the resource only if it exists
                if (name == itemsSettingFile)
                {
                    return XDocument.Load(ass.GetManifestResourceStream(itemsSettingFile));
                }
            }
            return null;
        }

        /// <summary>
        /// find target assembly
        /// </summary>
        /// <param name="itemsSettingFile">file object</param>
        private static Assembly FindAssembly(string itemsSettingFile)
        {
            // The name may carry an assembly filter after a semicolon. The part before ';' is the
            // resource name, and if there is a second part, the text after '=' must equal the
            // assembly's manifest module name. So "A.xml;x=B.dll" looks for A.xml only in B.dll.
            // Dynamic assemblies are skipped, and the first match is returned.
            string[] strFiles = itemsSettingFile.Split(';');

            List<Assembly> listAssemblies = new List<Assembly>(AssemblyHelper.GetAssemblies());

            foreach (Assembly ass in listAssemblies)
            {
                string sModuelName = ass.ManifestModule.Name;

                if (ass.IsDynamic == false)
                {
                    string[] strResNames = ass.GetManifestResourceNames();

                    foreach (string rescurceName in strResNames)
                    {
                        if (rescurceName == strFiles[0])
                        {
                            string[] strModuel;
                            if (strFiles.Length >= 2)
                            {
                                strModuel = itemsSettingFile.Split('=');

                                if (strModuel.Length >= 2)
                                {
                                    if (strModuel[1] == sModuelName)
                                    {
                                        return ass;
                                    }
                                }
                            }
                            else
                            {
                                return ass;
                            }
                        }
                    }
                }
            }

            return null;
        }

        public KeyBindingItem GetKeyBinding(string name)
        {
            if (_keyMap.ContainsKey(name))
                return _keyMap[name];
            return null;
        }

        /// <summary>
        /// Does nothing when the name has no binding.
        /// </summary>
        public void RegisterKeyBindingCommand(System.Windows.UIElement view, string name, ICommand cmd)
        {
            KeyBindingItem item = GetKeyBinding(name);
            if (item != null)
                view.InputBindings.Add(new KeyBinding(cmd, item.Key, item.ModifierKeys));
        }
    }
}
