/*
 * Tests two private static helpers of ObjectBinder, reached by reflection, and the public
 * AssemblyResource.GetResourceString. GetDependencyProperty turns an owner object and a name into
 * the registered DependencyProperty, looking through base types and refusing a field of the right
 * name that does not hold one. FindStringResourceDictionary picks, from a resource dictionary, the
 * entry whose object can answer a dotted key.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows;
using VELDEVAN.Controls.Helper.Reflection;
using VELDEVAN.Controls.Helper.Resources;
using Xunit;

namespace PS.Controls.Tests
{
    public class ObjectBinderTests
    {
        public class Holder : DependencyObject
        {
            /// <summary>
            /// Registered under "Level", and found through this static LevelProperty field.
            /// </summary>
            public static readonly DependencyProperty LevelProperty =
                DependencyProperty.Register("Level", typeof(int), typeof(Holder));

            /// <summary>
            /// Named as the property field for "Wrong" would be, but it holds a string, so the
            /// lookup for "Wrong" throws.
            /// </summary>
            public static readonly string WrongProperty = "not a dependency property";
        }

        public class DerivedHolder : Holder
        {
        }

        // a string table as the application's resources hold it: "Strings.Title" is its Title
        public class Strings
        {
            public static string Title { get { return "Print"; } }
        }

        public class StringsEntry
        {
            public Strings Strings { get; } = new Strings();
        }

        /// <summary>
        /// Invoke wraps whatever the called method throws in TargetInvocationException; the inner
        /// exception is rethrown so Assert.Throws sees its real type.
        /// </summary>
        private static object CallPrivate(string name, params object[] args)
        {
            MethodInfo method = typeof(ObjectBinder).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic);
            try
            {
                return method.Invoke(null, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        [Fact]
        public void TheDependencyPropertyIsFoundByNameUpTheBaseTypes()
        {
            // DerivedHolder declares no field itself, so "Level" is only found on Holder.
            Assert.Same(Holder.LevelProperty, CallPrivate("GetDependencyProperty", new DerivedHolder(), "Level"));
            Assert.Throws<InvalidOperationException>(() => CallPrivate("GetDependencyProperty", new Holder(), "Wrong"));
        }

        [Fact]
        public void AStringResourceIsTheEntryWhoseSourceHoldsTheKey()
        {
            var entry = new StringsEntry();
            IDictionary resources = new Hashtable { { "other", "text" }, { "strings", entry } };

            // Only the "strings" entry is returned, not the plain text under "other"; a key naming
            // a property the entry lacks gives null.
            Assert.Same(entry, CallPrivate("FindStringResourceDictionary", "Strings.Title", resources));
            Assert.Null(CallPrivate("FindStringResourceDictionary", "Strings.Missing", resources));

            // the text itself, as the controls' titles and the combo value converter take it
            Assert.Equal("Print", AssemblyResource.GetResourceString("Strings.Title", resources));
            // A key without the leading "Strings." part yields null, not the text.
            Assert.Null(AssemblyResource.GetResourceString("Title", resources));
        }
    }
}
