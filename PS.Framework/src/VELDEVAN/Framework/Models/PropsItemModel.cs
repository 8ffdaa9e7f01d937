/*
 * Provides an item model whose properties live in a single PropDict. Setting a value writes to it
 * and raises a change named by the key, so keys should match the bound property names.
 */
using VELDEVAN.PrintService;
using System;
using System.Collections.Generic;
using System.Linq;
namespace VELDEVAN.Framework.Models
{
    public abstract class PropsItemModel : ItemModel
    {
        public PropsItemModel()
        {
            _dict = new PropDict();
        }

        public PropsItemModel(PropDict dict)
        {
            // The given dictionary is used as is, not copied, so edits made here are seen by
            // anyone else holding it.
            _dict = dict;
        }

        protected T Get<T>(string key)
        {
            return _dict.Get<T>(key);
        }

        protected bool Contains(string key)
        {
            return _dict.Contains(key);
        }

        protected void Set<T>(string key, T val)
        {
            _dict.Set(key, val);
            OnPropertyChanged(key);
        }

        public bool Remove(string key)
        {
            // No change notification is raised here, so bound views keep showing the old value
            // until the key is set again.
            return _dict.Remove(key);
        }

        protected PropDict _dict;
    }
}
