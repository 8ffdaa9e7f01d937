namespace VELDEVAN.Controls
{
    /// <summary>The kind of values a filtered column holds, which decides the filter operators it offers.</summary>
    public enum FilterDataType
    {
        StringType,
        NumericType,
        DateTimeType,
    }
}
