using System;

namespace VELDEVAN.Framework.Attributes
{
    /// <summary>
    /// Names the key under which a job property takes part in the change conditions.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ChgConditionKeyAttribute : Attribute
    {
        public ChgConditionKeyAttribute(string key)
        {
            Key = key;
        }

        public string Key { get; }
    }

    /// <summary>
    /// Names the option UI key that shows a job property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class OptionUiKeyMappingAttribute : Attribute
    {
        public OptionUiKeyMappingAttribute(string uiKey)
        {
            UiKey = uiKey;
        }

        public string UiKey { get; }
    }

    /// <summary>
    /// Maps a preset property of one option kind onto the key it writes, for another option kind.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class OptionKeyMappingAttribute : Attribute
    {
        public OptionKeyMappingAttribute(object sourceKind, string key, object targetKind)
        {
            SourceKind = sourceKind;
            Key = key;
            TargetKind = targetKind;
        }

        public object SourceKind { get; }

        public string Key { get; }

        public object TargetKind { get; }
    }

    /// <summary>
    /// Names the pre-icons that a preset property marks.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PreIconsAttribute : Attribute
    {
        public PreIconsAttribute(params string[] preIcons)
        {
            PreIcons = preIcons;
        }

        public string[] PreIcons { get; }
    }

    /// <summary>
    /// The kinds of expression that <see cref="ExpressionAttribute"/> names.
    /// </summary>
    public enum ExpressionKind
    {
        LocalExpression
    }

    /// <summary>
    /// Names the expression that a view-state property of a model stands for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ExpressionAttribute : Attribute
    {
        public ExpressionAttribute(ExpressionKind kind, string name)
        {
            Kind = kind;
            Name = name;
        }

        public ExpressionKind Kind { get; }

        public string Name { get; }
    }
}
