/*
 * Loads key/value pairs from XML resources embedded in loaded assemblies, chosen by the first
 * device's engine type, and serves them as typed values through one shared instance. Initialize
 * builds the dictionary from up to two resource names, each located by FindAssembly and parsed by
 * CreateXmlDocument. Initialize must run before any Get method, since the dictionary is only
 * created there. A missing key yields a fixed default for each type.
 */
using VELDEVAN.Framework.Printer;
using System;
using System.Reflection;
using System.Xml.Linq;
using System.Collections.Generic;

namespace VELDEVAN.Framework.Models
{
    /// <summary>
    /// 用于管理产品因素值，主要是用于为不同引擎的打印机用于同一套代码
    /// </summary>
    public class ProductDependValues
    {
        /// <summary>
        /// Created lazily on first access; later reads return the same object.
        /// </summary>
        public static ProductDependValues Current
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ProductDependValues();
                }
                return _instance;
            }
        }

        static ProductDependValues _instance = null;

        private Dictionary<string, string> _dict;
        private ProductDependValues() { }

        public void Initialize()
        {
            // Each call starts a fresh dictionary, so calling Initialize again drops earlier
            // values.
            _dict = new Dictionary<string, string>();
            // The resource name uses the string form of the first device's engine type; if no such
            // resource exists, the dictionary just stays empty.
            var itemsSettingFile = string.Format("VELDEVAN.ClientAsset.Configs.ProductDependValues_{0}.xml", DeviceInfo.Items[0].StringEngineType);
            var doc = CreateXmlDocument(itemsSettingFile);
            if (doc != null)
            {
                foreach (var el in doc.Root.Elements("Item"))
                {
                    // Dictionary.Add throws if a KeyName repeats, including a key that appears in
                    // both files.
                    _dict.Add(el.Attribute("KeyName").Value, el.Attribute("Value").Value);
                }
            }

            //为了兼容以前的配置，增加如下判断
            var oldItemsSettingFile = string.Format("VELDEVAN.ClientAsset.Configs.ProductDependValues_{0}.xml", DeviceInfo.Items[0].EngineType.ToString());
            // The second file is read only when its name differs from the first, so the same
            // resource is never loaded twice.
            if (!itemsSettingFile.Equals(oldItemsSettingFile))
            {
                doc = CreateXmlDocument(oldItemsSettingFile);
                if (doc != null)
                {
                    foreach (var el in doc.Root.Elements("Item"))
                    {
                        _dict.Add(el.Attribute("KeyName").Value, el.Attribute("Value").Value);
                    }
                }
            }
        }

        public XDocument CreateXmlDocument(string itemsSettingFile)
        {
            Assembly ass = FindAssembly(itemsSettingFile);

            if (ass == null)
                return null;

            var resNames = ass.GetManifestResourceNames();

            foreach (var item in resNames)
            {
                if (item == itemsSettingFile)
                {
                    // Loading happens only on an exact name match inside the assembly that
                    // FindAssembly returned.
                    return XDocument.Load(ass.GetManifestResourceStream(itemsSettingFile));
                }
            }

            return null;
        }

        private static Assembly FindAssembly(string itemsSettingFile)
        {
            // Text before the first ';' is the resource name; when a ';' is present, the segment
            // after the first '=' must also equal the assembly's manifest module name, e.g.
            // "A.xml;module=B.dll" matches only in B.dll.
            var itemNames = itemsSettingFile.Split(';');
            foreach (var ass in VELDEVAN.Portability.Helper.AssemblyHelper.GetAssemblies())
            {
                string moduleName = ass.ManifestModule.Name;

                if (!ass.IsDynamic)
                {
                    var resNames = ass.GetManifestResourceNames();
                    foreach (var item in resNames)
                    {
                        if (item == itemNames[0])
                        {
                            if (itemNames.Length >= 2)
                            {
                                var names = itemsSettingFile.Split('=');
                                if (names.Length >= 2 && names[1] == moduleName)
                                {
                                    return ass;
                                }
                            }
                            else
                            {
                                // Without a ';', the first non-dynamic assembly carrying the
                                // resource is returned.
                                return ass;
                            }
                        }
                    }
                }
            }

            return null;
        }

        public int GetInt(string key)
        {
            if (!_dict.ContainsKey(key))
            {
                // -1 marks a missing key; a present but non-numeric value makes int.Parse throw.
                return -1;
            }
            return int.Parse(_dict[key]);
        }

        public bool GetBool(string key)
        {
            if (!_dict.ContainsKey(key))
            {
                return false;
            }

            // bool.Parse accepts True or False in any letter case and throws on any other text.
            return bool.Parse(_dict[key]);
        }

        public string GetString(string key)
        {
            if (!_dict.ContainsKey(key))
            {
                return "";
            }

            return _dict[key];
        }

        public double GetDouble(string key)
        {
            if (!_dict.ContainsKey(key))
            {
                // A missing key gives 0, which callers cannot tell apart from a stored zero.
                return 0;
            }
            // double.Parse uses the invariant culture's decimal separator.
            return double.Parse(_dict[key], System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
