/*
 * Implements a dialog model over two property dictionaries. The original holds the loaded values
 * and attribute defaults, and the modified holds the user's edits. Reads prefer the edit and fall
 * back to the original. Writes go only to the edits and raise a change for the key, so the key
 * should match the bound property name. Modified means any edit exists, and Reset drops the edits
 * and re-notifies their keys.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation.Attrs;
namespace VELDEVAN.Framework.Models
{
    public abstract class PropsDialogModel : DialogModel
    {
        public PropDict _originalDict;
        public PropDict _modifiedDict;

        public PropsDialogModel()
        {
            _originalDict = new PropDict();
            _modifiedDict = new PropDict();
            LoadDefaultValues();
        }

        public PropsDialogModel(PropDict props)
        {
            _originalDict = props;
            _modifiedDict = new PropDict();
            LoadDefaultValues();
        }

        /// <summary>
        /// Each attributed property's initial value is stored in the original dictionary under the
        /// property's name. In the PropDict constructor that dictionary is the caller's own, so
        /// same-named entries there are replaced by the defaults.
        /// </summary>
        private void LoadDefaultValues()
        {
            PropertyInfo[] props = GetType().GetProperties();

            foreach (PropertyInfo prop in props)
            {
                foreach (object attrib in prop.GetCustomAttributes(typeof(DefaultValueAttribute), true))
                {
                    DefaultValueAttribute _attrib = attrib as DefaultValueAttribute;
                    this._originalDict.Set(prop.Name, _attrib.InitialValue);
                }
            }
        }

        protected void SetDefault<T>(string key, T val)
        {
            _originalDict.Set(key, val);
        }

        /// <summary>
        /// CallerMemberName lets a property getter call Get&lt;T&gt;() without a key, and the
        /// property name is used as the key.
        /// </summary>
        protected T Get<T>([CallerMemberName] string key = null)
        {
            if (_modifiedDict.Contains(key))
                return _modifiedDict.Get<T>(key);
            return _originalDict.Get<T>(key);
        }

        protected T GetFromModified<T>(string key)
        {
            return _modifiedDict.Get<T>(key);
        }

        /// <summary>
        /// Edits never touch the original dictionary, so Reset can always return to it.
        /// </summary>
        protected void Set<T>(string key, T val)
        {
            if (_modifiedDict.Contains(key))
                _modifiedDict.Set(key, val);
            else
                _modifiedDict.Add(key, val);
            OnPropertyChanged(key);
        }

        protected T? GetNullable<T>(string key) where T : struct
        {
            // Only the modified dictionary is read, so this returns null when there is no edit,
            // even if the original has a value.
            if (_modifiedDict.Contains(key))
                return (T?)_modifiedDict.Get<T>(key);
            return null;
        }

        protected void SetNullable<T>(string key, T? val) where T : struct
        {
            // Setting null removes the edit, so plain Get falls back to the original value.
            if (val != null)
                Set(key, (T)val);
            else
                Remove(key);
        }

        /// <summary>
        /// Checks only the original dictionary, so a key that exists only as an edit reports false.
        /// </summary>
        protected bool Contains([CallerMemberName] string key = null)
        {
            return _originalDict.Contains(key);
        }

        public void SetOriginalDict(PropDict props)
        {
            // A null argument throws NullReferenceException, and the current original is kept.
            if (props == null)
                throw new NullReferenceException();

            _originalDict = props;
        }

        public bool Remove(string key)
        {
            if (_modifiedDict.Contains(key) && _modifiedDict.Remove(key))
            {
                return true;
            }
            return false;
        }

        public override bool Modified
        {
            get { return _modifiedDict.Length > 0; }
        }

        /// <summary>
        /// A fresh dictionary replaces the old one before any notification, so handlers that
        /// re-read properties see the original values. Each edited key is then notified once.
        /// </summary>
        public override void Reset()
        {
            PropDict _modifiedDict_bak = _modifiedDict;
            this._modifiedDict = new PropDict();
            if (_modifiedDict_bak.item != null)
            {
                foreach (var v in _modifiedDict_bak.item)
                {
                    OnPropertyChanged(v.key);
                }
            }
        }
    }
}
