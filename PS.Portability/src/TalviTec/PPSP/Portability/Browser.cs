/*
 * Exposes HtmlPage.Document and HtmlPage.Window through private setters that HtmlPage never
 * assigns, so both read as null; HtmlWindow.Eval ignores its code.
 */
using System;

namespace TalviTec.PPSP.Portability
{
    public class Browser
    {
        public class HtmlDocument
        {
            public Uri DocumentUri { get; private set; }
        }

        public class HtmlWindow
        {
            public void Eval(string code)
            { }
        }

        public static class HtmlPage
        {
            public static HtmlDocument Document { get; private set; }
            public static HtmlWindow Window { get; private set; }
        }
    }
}
