/*
 * Holds length limits for resource names and comments, and an EventArgs subclass that carries one
 * value of any type.
 */
using System;

namespace VELDEVAN.Framework
{
    public class InputFilter
    {
        public const int PRT_RESOURCE_NAME_LENGTH = 64;
        public static int RESOURCE_COMMENT_LETTER_LENGTH = 80;
    }

    //EventArgs实现范型
    public class EventArgs<T> : EventArgs
    {
        public T Value;
        public EventArgs(T val)
        {
            this.Value = val;
        }
    }
}
