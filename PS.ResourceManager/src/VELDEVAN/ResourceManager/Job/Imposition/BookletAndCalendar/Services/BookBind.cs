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
            /// A template without a binding, which a new custom imposition starts with: one sheet
            /// canvas per page instead of book spreads (the layout views test BookBind 8).
            /// </summary>
            CalenderTempleteBookBind_None = 8,
        }
    }
}
