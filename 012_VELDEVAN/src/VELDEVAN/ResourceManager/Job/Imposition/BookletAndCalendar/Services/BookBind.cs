namespace VELDEVAN.ResourceManager.Job.Imposition.BookletAndCalendar.Services
{
    /// <summary>
    /// Binding methods of custom imposition templates.
    /// </summary>
    public static class BookBind
    {
        public enum CalenderTempleteBookBind : uint
        {
            /// <summary>
            /// A template without a binding, which a new custom imposition starts with.
            /// </summary>
            CalenderTempleteBookBind_None = 0,
        }
    }
}
