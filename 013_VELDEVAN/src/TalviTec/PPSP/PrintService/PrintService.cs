using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TalviTec.PPSP.PrintService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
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
 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeForce", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeForceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string filePath;
        
        public removeForceRequest() {
        }
        
        public removeForceRequest(string filePath) {
            this.filePath = filePath;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeForceResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeForceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public removeForceResponse() {
        }
        
        public removeForceResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="logon", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class logonRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        public logonRequest() {
        }
        
        public logonRequest(string username, string password) {
            this.username = username;
            this.password = password;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="logonResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class logonResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint logonLevel; 
        
        public logonResponse() {
        }
        
        public logonResponse(ServiceResult status, uint logonLevel) {
            this.status = status;
            this.logonLevel = logonLevel;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="autoLogon", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class autoLogonRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;
        
        public autoLogonRequest() {
        }
        
        public autoLogonRequest(string username) {
            this.username = username;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="autoLogonResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class autoLogonResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint logonLevel; 
        
        public autoLogonResponse() {
        }
        
        public autoLogonResponse(ServiceResult status, uint logonLevel) {
            this.status = status;
            this.logonLevel = logonLevel;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addUser", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public uint auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string comment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public PropArray groupList;
        
        public addUserRequest() {
        }
        
        public addUserRequest(string username, string password, uint auth, string comment, PropArray groupList) {
            this.username = username;
            this.password = password;
            this.auth = auth;
            this.comment = comment;
            this.groupList = groupList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addUserResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public addUserResponse() {
        }
        
        public addUserResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editUser", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class editUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public uint auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string comment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public PropArray groupList;
        
        public editUserRequest() {
        }
        
        public editUserRequest(string username, string password, uint auth, string comment, PropArray groupList) {
            this.username = username;
            this.password = password;
            this.auth = auth;
            this.comment = comment;
            this.groupList = groupList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editUserResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class editUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public editUserResponse() {
        }
        
        public editUserResponse(ServiceResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeUser", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;
        
        public removeUserRequest() {
        }
        
        public removeUserRequest(string username) {
            this.username = username;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeUserResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public removeUserResponse() {
        }
        
        public removeUserResponse(ServiceResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="changeUserPassword", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class changeUserPasswordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string oldPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string newPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string comment;
        
        public changeUserPasswordRequest() {
        }
        
        public changeUserPasswordRequest(string username, string oldPassword, string newPassword, string comment) {
            this.username = username;
            this.oldPassword = oldPassword;
            this.newPassword = newPassword;
            this.comment = comment;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="changeUserPasswordResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class changeUserPasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public changeUserPasswordResponse() {
        }
        
        public changeUserPasswordResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeUserGroupResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeUserGroupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public removeUserGroupResponse() {
        }
        
        public removeUserGroupResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setUnitSearchHost", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setUnitSearchHostRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string address;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public uint autoSearch;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string comment;
        
        public setUnitSearchHostRequest() {
        }
        
        public setUnitSearchHostRequest(string address, uint type, uint autoSearch, string comment) {
            this.address = address;
            this.type = type;
            this.autoSearch = autoSearch;
            this.comment = comment;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setUnitSearchHostResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setUnitSearchHostResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public setUnitSearchHostResponse() {
        }
        
        public setUnitSearchHostResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeUnitSearchHost", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeUnitSearchHostRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string address;
        
        public removeUnitSearchHostRequest() {
        }
        
        public removeUnitSearchHostRequest(string address) {
            this.address = address;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeUnitSearchHostResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeUnitSearchHostResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public removeUnitSearchHostResponse() {
        }
        
        public removeUnitSearchHostResponse(ServiceResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addPatlite", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addPatliteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string addr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint port;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool enabled;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public uint iotId;
        
        public addPatliteRequest() {
        }
        
        public addPatliteRequest(string addr, uint port, bool enabled, uint iotId) {
            this.addr = addr;
            this.port = port;
            this.enabled = enabled;
            this.iotId = iotId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addPatliteResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addPatliteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public addPatliteResponse() {
        }
        
        public addPatliteResponse(ServiceResult result) {
            this.result = result;
        }
    }
}
