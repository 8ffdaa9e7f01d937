/*
 * Marks an interface with the single implementation type given to the constructor, readable later
 * through ImplType; only one per interface.
 */
using System;

namespace VELDEVAN.Services.Attrs
{
    /// <summary>
    /// 本番値取得または設定の処理を実装している ServiceImpl クラスを取得する。
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false)]
    public class ServiceImplAttribute: Attribute
    {

        public ServiceImplAttribute(Type t)
        {
            ImplType = t;
        }

        public Type ImplType {
            get;
            private set;
        }
    }
}
