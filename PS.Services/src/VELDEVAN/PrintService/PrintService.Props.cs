using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace VELDEVAN.PrintService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ff:ppsp")]
    public class PropArray {
        
        private object[] itemField;
        
        private int dField;
        
        [System.Xml.Serialization.XmlElementAttribute("item", IsNullable=true, Order=0)]
        public object[] item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int d {
            get {
                return this.dField;
            }
            set {
                this.dField = value;
            }
        }

        public int Length {
            get {
                if (this.item != null)
                    return this.item.Length;
                else
                    return 0;
            }
        }

        public object this[int index]
        {
            get { return this.item[index]; }
            set { this.item[index] = value; }
        }

        public int IndexOf(object obj)
        {
            if (this.item == null)
                return -1;

            for (var i = 0; i < this.item.Length; ++i)
            {
                if (this.item[i] == obj)
                    return i;
            }

            return -1;
        }

        public void Add<T>(T val)
        {
            if (this.itemField == null)
                this.itemField = new object[1];
            else
                Array.Resize<object>(ref itemField, itemField.Length + 1);

            this.itemField[this.itemField.Length - 1] = val;
        }

        public T Get<T>(int index)
        {
            if (this.item == null)
                throw new ArgumentException("empty array");

            if (this.item[index] is T)
                return (T)this.item[index];

            throw new ArgumentException("type mismatch");
        }

        public void Set<T>(int index, T val)
        {
            if (this.item == null)
                throw new ArgumentException("empty array");

            this.item[index] = val;
        }

        public void Remove(int index)
        {
            if (this.item.Length == 0)
                throw new ArgumentException("empty array");

            object[] newArr = new object[this.item.Length - 1];
            if (index > 0)
                Array.Copy(this.item, 0, newArr, 0, index);
            if (index < this.item.Length - 1)
                Array.Copy(this.item, index + 1, newArr, index, this.item.Length - index - 1);
            this.item = newArr;
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("PropArray {");
            for (int i = 0; i < Length; ++i)
            {
                builder.Append("[");
                builder.Append(i);
                builder.Append("]=");
                builder.Append(this.item[i].ToString());
                builder.Append(" ");
            }
            builder.Append("}");
            return builder.ToString();
        }

        public System.Xml.Linq.XElement Serialize()
        {
            System.Xml.Linq.XElement root = new System.Xml.Linq.XElement("PropArray",
                new System.Xml.Linq.XAttribute("count", this.Length));

            foreach (var obj in this.item ?? new object[0])
            {
                System.Xml.Linq.XElement itemElem = new System.Xml.Linq.XElement("item");
                root.Add(itemElem);
                object val = obj;
                // expand enum to its inner base type for storage
                if (val is System.Enum) {
                    Type pt = System.Enum.GetUnderlyingType(val.GetType());
                    val = System.Convert.ChangeType(val, pt);
                }
                string type = val.GetType().FullName;
                itemElem.Add(new System.Xml.Linq.XAttribute("type", type));
                if (val is PropDict)
                {
                    System.Xml.Linq.XElement elem = (val as PropDict).Serialize();
                    itemElem.Add(elem);
                }
                else if (val is PropArray)
                {
                    System.Xml.Linq.XElement elem = (val as PropArray).Serialize();
                    itemElem.Add(elem);
                }
                else
                {
                    itemElem.Add(val.ToString());
                }
            }

            return root;
        }

        public static PropArray Deserialize(System.Xml.Linq.XElement rootElem)
        {
            if (rootElem.Name != "PropArray")
                throw new InvalidOperationException("not a PropArray");

            PropArray array = new PropArray();
            int count = int.Parse(rootElem.Attribute("count").Value);
            var itemElems = rootElem.Elements("item").ToList();
            if (count != itemElems.Count)
                throw new InvalidOperationException("PropArray count mismatch");
            array.itemField = new object[count];
            int startIdx = 0;
            foreach (var itemElem in itemElems)
            {
                string type = itemElem.Attribute("type").Value;
                object val = null;
                if (type == typeof(PropDict).FullName)
                {
                    val = PropDict.Deserialize(itemElem.Elements().First());
                }
                else if (type == typeof(PropArray).FullName)
                {
                    val = PropArray.Deserialize(itemElem.Elements().First());
                }
                else if (type == typeof(string).FullName)
                {
                    val = itemElem.Value;
                }
                else
                {
                    val = ParseValue(type, itemElem.Value);
                }
                array.itemField[startIdx++] = val;
            }

            return array;
        }

        private static object ParseValue(string typeName, string text)
        {
            Type t = typeof(PropArray).Assembly.GetType(typeName, false) ?? typeof(object).Assembly.GetType(typeName, false);
            if (t == null || t.IsGenericType)
                throw new InvalidOperationException("unsupported type " + typeName);
            var parse = t.GetMethod("Parse", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static,
                null, new Type[] { typeof(string) }, null);
            if (parse == null || parse.ReturnType != t)
                throw new InvalidOperationException("unsupported type " + typeName);
            return parse.Invoke(null, new object[] { text });
        }

        public void Resize(int newSize)
        {
            this.itemField = new object[newSize];
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ff:ppsp")]
    public class PropDict {
        
        private PropKeyValue[] itemField;
        
        private int dField;
        
        [System.Xml.Serialization.XmlElementAttribute("item", IsNullable=true, Order=0)]
        public PropKeyValue[] item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int d {
            get {
                return this.dField;
            }
            set {
                this.dField = value;
            }
        }

        public int Length
        {
            get {
                if (this.item != null)
                    return this.item.Length;
                else
                    return 0;
            }
        }

        public int IndexOf(string key)
        {
            if (this.item == null)
                return -1;

            for (var i = 0; i < this.item.Length; ++i)
            {
                if (this.item[i].key == key)
                    return i;
            }

            return -1;
        }

        public bool Contains(string key)
        {
            return this.IndexOf(key) != -1;
        }

        public void Add<T>(string key, T val)
        {
            if (this.IndexOf(key) >= 0)
                throw new ArgumentException(key + " already exists");

            _AddPair(key, val);
        }

        public void Add(string key, object val)
        {
            if (this.IndexOf(key) >= 0)
                throw new ArgumentException(key + " already exists");

            _AddPair(key, val);
        }

        private void _AddPair(string key, object val)
        {
            var newKV = new PropKeyValue { key = key, val = val };
            if (this.itemField == null)
                this.itemField = new PropKeyValue[1];
            else
                Array.Resize<PropKeyValue>(ref itemField, itemField.Length + 1);

            this.itemField[this.itemField.Length - 1] = newKV;
        }

        public T Get<T>(string key)
        {
            if (this.item != null)
            {
                foreach (var pair in this.item)
                {
                    if (pair.key == key)
                        return (T)pair.val; 
                }
            }

            throw new ArgumentException(key + " not found");
        }

        public void Set<T>(string key, T val)
        {
            if (this.item != null)
            {
                foreach (var pair in this.item)
                {
                    if (pair.key == key)
                    {
                        pair.val = val;
                        return;
                    }
                }
            }
            _AddPair(key, val);
        }

        public bool Remove(string key)
        {
            int idx = this.IndexOf(key);
            if (idx < 0)
                return false;

            var lst = new List<PropKeyValue>(this.item);
            lst.RemoveAt(idx);
            this.item = lst.ToArray();
            return true;
        }

        public void Merge(PropDict source)
        {
            if (source.item == null)
                return;

            foreach (var pair in source.item)
                this.Set(pair.key, pair.val);
        }
        
        public Dictionary<string, object> ToDictionary()
        {
            var dict = new Dictionary<string, object>();
            if (this.item != null)
            {
                foreach (var p in this.item)
                    dict[p.key] = p.val;
            }

            return dict;
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("PropDict { ");
            if (this.item != null)
            {
                foreach (var p in this.item)
                {
                    builder.Append(p.key.ToString());
                    builder.Append("=");
                    builder.Append(p.val.ToString());
                    builder.Append(" ");
                }
            }
            builder.Append("}");
            return builder.ToString();
        }

        public System.Xml.Linq.XElement Serialize() 
        {
            System.Xml.Linq.XElement root = new System.Xml.Linq.XElement("PropDict",
                new System.Xml.Linq.XAttribute("count", this.Length));

            foreach (var pair in this.item ?? new PropKeyValue[0])
            {
                System.Xml.Linq.XElement pairElem = new System.Xml.Linq.XElement("pair");
                root.Add(pairElem);

                System.Xml.Linq.XElement keyElem = new System.Xml.Linq.XElement("key");
                keyElem.Add(pair.key.ToString());
                pairElem.Add(keyElem);

                System.Xml.Linq.XElement valElem = new System.Xml.Linq.XElement("val");
                object val = pair.val;
                // expand enum to its inner base type for storage
                if (val is System.Enum) {
                    Type pt = System.Enum.GetUnderlyingType(val.GetType());
                    val = System.Convert.ChangeType(val, pt);
                }
                string type = val.GetType().FullName;
                valElem.Add(new System.Xml.Linq.XAttribute("type", type));
                pairElem.Add(valElem);
                if (val is PropDict)
                {
                    System.Xml.Linq.XElement elem = (val as PropDict).Serialize();
                    valElem.Add(elem);
                }
                else if (val is PropArray)
                {
                    System.Xml.Linq.XElement elem = (val as PropArray).Serialize();
                    valElem.Add(elem);
                }
                else
                {
                    valElem.Add(val.ToString());
                }
            }

            return root;
        }

        public static PropDict Deserialize(System.Xml.Linq.XElement rootElem)
        {
            if (rootElem.Name != "PropDict")
                throw new InvalidOperationException("not a PropDict");

            PropDict dict = new PropDict();
            int count = int.Parse(rootElem.Attribute("count").Value);
            var pairElems = rootElem.Elements("pair").ToList();
            if (count != pairElems.Count)
                throw new InvalidOperationException("PropDict count mismatch");
            dict.itemField = new PropKeyValue[count];
            int startIdx = 0;
            foreach(var pairElem in pairElems)
            {
                string key = pairElem.Element("key").Value;
                var valElem = pairElem.Element("val");
                string type = valElem.Attribute("type").Value;
                object val = null;
                if (type == typeof(PropDict).FullName)
                {
                    val = PropDict.Deserialize(valElem.Elements().First());
                }
                else if (type == typeof(PropArray).FullName)
                {
                    val = PropArray.Deserialize(valElem.Elements().First());
                }
                else if (type == typeof(string).FullName)
                {
                    val = valElem.Value;
                }
                else
                {
                    val = ParseValue(type, valElem.Value);
                }

                var newKV = new PropKeyValue() { key = key, val = val };
                dict.itemField[startIdx++] = newKV;
            }

            return dict;
        }

        private static object ParseValue(string typeName, string text)
        {
            Type t = typeof(PropDict).Assembly.GetType(typeName, false) ?? typeof(object).Assembly.GetType(typeName, false);
            if (t == null || t.IsGenericType)
                throw new InvalidOperationException("unsupported type " + typeName);
            var parse = t.GetMethod("Parse", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static,
                null, new Type[] { typeof(string) }, null);
            if (parse == null || parse.ReturnType != t)
                throw new InvalidOperationException("unsupported type " + typeName);
            return parse.Invoke(null, new object[] { text });
        }
    }
 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ff:ppsp")]
    public class PropKeyValue {
        
        private object valField;
        
        private string keyField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public object val {
            get {
                return this.valField;
            }
            set {
                this.valField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ff:ppsp")]
    public class ServerEvent {
        
        private PropDict argsField;
        
        private int idField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public PropDict args {
            get {
                return this.argsField;
            }
            set {
                this.argsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
