/*
 * Marks an interface with the single mock type given to the constructor, readable later through
 * MockType; at most one per interface.
 */
using System;

namespace VELDEVAN.Services.Attrs
{
    /// <summary>
    /// モックを処理を実装している ServiceImpl に対する Mock クラスを取得する。
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false)]
    public class ServiceMockAttribute : Attribute
    {
        public ServiceMockAttribute(Type t)
        {
            MockType = t;
        }

        public Type MockType
        {
            get;
            private set;
        }
    }
}
