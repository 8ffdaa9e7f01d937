/*
 * Copies each public, writable, non-indexed property value of one object onto another object of
 * the same runtime type, using reflection. Nothing is copied when the two objects are equal by
 * Equals or when their runtime types differ.
 */
using System;
using System.Reflection;

namespace VELDEVAN.Framework
{
    public class CloneTool
    {
        /// <summary>
        /// 数据对象进行复制
        /// </summary>
        /// <param name="oldObj">源对象</param>
        /// <param name="newObj">新对象</param>
        public static void CloneEntityObject(object oldObj, object newObj)
        {
            //判断数据类型是否相同
            if (oldObj.Equals(newObj))
            {
                return;
            }
            if (oldObj.GetType() != newObj.GetType())
            {
                return;
            }
            //获取实体模型的结构类型        
            Type type = oldObj.GetType();
            foreach (var item in type.GetProperties())
            {
                // Indexers need index arguments that the copy does not supply.
                if (!item.CanWrite || item.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                //新老对象属性赋值
                newObj.GetType().GetProperty(item.Name).SetValue(newObj, oldObj.GetType().GetProperty(item.Name).GetValue(oldObj, null), null);
            }
        }
    }
}
