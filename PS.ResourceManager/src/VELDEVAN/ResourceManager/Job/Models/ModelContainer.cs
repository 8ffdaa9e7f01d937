/*
 * Process-wide registry of objects keyed by string, created lazily the first time Current is read.
 * Registor rejects a key that is already present with an ArgumentException. GetInstance returns
 * null for a missing key or for a value of another type. Initialize empties the registry so the
 * same keys can be registered again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class ModelContainer
    {
        private static ModelContainer _current;

        public static ModelContainer Current
        {
            get
            {
                var model = _current ?? new ModelContainer();
                _current = model;
                return model;
            }

        }

        private ModelContainer()
        {
            Instances = new Dictionary<string, object>();
        }

        private IDictionary<string, object> Instances
        {
            get;
            set;
        }

        public void Registor(string key, object m)
        {
            if (Instances.ContainsKey(key))
            {
                throw new ArgumentException("Same key already exists.");
            }

            Instances.Add(key, m);
        }

        /// <summary>
        /// Because of the as cast, a stored value of the wrong type looks the same to the caller as
        /// a missing key.
        /// </summary>
        public T GetInstance<T>(string key) where T : class
        {
            if (!Instances.ContainsKey(key))
            {
                return null;
            }

            return Instances[key] as T;
        }

        public void Initialize()
        {
            if (Instances.Any())
            {
                Instances.Clear();
            }
        }
    }
}
