/*
 * Keeps a process-wide registry of objects by string key, reached through Current, which creates
 * the single instance on first use.
 */
using System.Collections.Generic;
using System.Linq;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class ModelContainer
    {
        private static ModelContainer _current;
        private ModelContainer()
        {
            Instances = new Dictionary<string, object>();
        }
        public static ModelContainer Current
        {
            get
            {
                var current = _current ?? new ModelContainer();
                _current = current;
                return current;
            }
        }

        private IDictionary<string, object> Instances { get; set; }

        /// <summary>
        /// Each key can be registered once; a second Registor with the same key throws
        /// ArgumentException until Initialize clears the registry.
        /// </summary>
        public void Registor(string key, object m)
        {
            if (Instances.ContainsKey(key))
            {
                throw new System.ArgumentException("Same key already exists.");
            }
            Instances.Add(key, m);
        }

        /// <summary>
        /// Returns null both when the key is missing and when the stored object is not a T, because
        /// of the as cast.
        /// </summary>
        public T GetInstance<T>(string key)
            where T : class
        {
            if (!Instances.ContainsKey(key))
            {
                return default(T);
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
