/*
 * Exposes a read-only Strings object; the class never assigns it, so derived types must set it.
 */
using VELDEVAN.Portability;

namespace VELDEVAN.Controls.Helper.Resources
{
    using System.Windows;

    public class StringResources
    {
        protected object strings;

        public StringResources()
        {
        }

        public object Strings
        {
            get
            {
                return strings;
            }
        }
    }
}
