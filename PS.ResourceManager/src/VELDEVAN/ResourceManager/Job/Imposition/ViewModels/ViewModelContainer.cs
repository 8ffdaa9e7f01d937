/*
 * Registry of NotificationObject instances by string key, reached through a single Current
 * instance created on first access. View models use it to find shared objects, such as the binding
 * observer SheetListVM looks up, without holding direct references.
 */
using VELDEVAN.Foundation;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    public class ViewModelContainer
    {
        static ViewModelContainer _current;

        ViewModelContainer()
        {
            Instances = new Dictionary<string, NotificationObject>();
        }

        public static ViewModelContainer Current => _current ?? (_current = new ViewModelContainer());

        IDictionary<string, NotificationObject> Instances { get; set; }

        /// <summary>
        /// 뷰모델 인스턴스 등록
        /// </summary>
        /// <param name="key"></param>
        /// <param name="vm"></param>
        public void Registor(string key, NotificationObject vm)
        {
            // Keys are unique: registering an existing key throws instead of replacing it, so
            // Initialize must run before the same key is registered again.
            if (Instances.ContainsKey(key))
            {
                throw new System.ArgumentException("Same key already exists.");
            }
            Instances.Add(key, vm);
        }

        /// <summary>
        /// 뷰모델 인스턴스 조회
        /// </summary>
        /// <param name="key"></param>
        /// <returns>존재하지 않는 Key에 대해서는 null 반환</returns>
        public NotificationObject Get(string key)
        {
            // Unknown keys give null rather than throwing, so callers that cast with as must
            // expect null.
            if (!Instances.ContainsKey(key)) return null;
            return Instances[key];
        }

        /// <summary>
        /// 뷰모델 인스턴스 초기화
        /// </summary>
        public void Initialize()
        {
            // Removes every registration; Current stays the same instance.
            if (Instances.Any())
            {
                Instances.Clear();
            }
        }
    }
}
