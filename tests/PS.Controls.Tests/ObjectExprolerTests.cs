/*
 * Exercises the ObjectExproler reflection helpers: reading and writing properties by name, calling
 * methods chosen by name and argument types, building objects from class names or from every class
 * of a namespace, turning text into an enum value, and the private TryCreate that builds a value
 * from text through a string constructor. The Samples namespace holds exactly the classes
 * EnumlationClasses is expected to see, so its result can be compared as a whole.
 */
using System;
using System.Linq;
using System.Reflection;
using VELDEVAN.Controls.Helper.Reflection;
using Xunit;

namespace PS.Controls.Tests.Samples
{
    /// <summary>
    /// Public, private, static and privately set properties, and two Describe overloads that differ
    /// only in parameter type.
    /// </summary>
    public class Sample
    {
        public static string Shared { get; set; } = "shared";
        public string Name { get; set; }
        private string Secret { get; set; } = "hidden";
        public int Touched { get; private set; }

        public void Touch() { Touched++; }
        public string Describe(string text) { return "text " + text; }
        public string Describe(Sample other) { return "sample"; }
    }

    public class Other
    {
    }

    // left out of EnumlationClasses by its name
    public class JobPropsPanel
    {
    }
}

namespace PS.Controls.Tests
{
    using PS.Controls.Tests.Samples;

    public class ObjectExprolerTests
    {
        // a property type that is built from its text by a string constructor
        public class Caption
        {
            public Caption() { }
            public Caption(string text) { Text = text; }
            public string Text { get; set; }
        }

        [Fact]
        public void PropertiesAreReadAndSetByName()
        {
            var sample = new Sample();

            // Private and static properties are both read, and a null object gives null rather
            // than an exception.
            Assert.Equal("hidden", ObjectExproler.GetProperty(sample, "Secret"));
            Assert.Equal("shared", ObjectExproler.GetProperty(sample, "Shared"));
            Assert.Null(ObjectExproler.GetProperty(null, "Name"));
            // HasProperty reports the private Secret but not the static Shared, although
            // GetProperty reads both.
            Assert.True(ObjectExproler.HasProperty(sample, "Secret"));
            Assert.False(ObjectExproler.HasProperty(sample, "Shared"));

            Assert.True(ObjectExproler.SetProperty(sample, "Name", "front"));
            Assert.Equal("front", sample.Name);
            // The private setter of Secret is used too; an unknown name gives false.
            Assert.True(ObjectExproler.SetProperty(sample, "Secret", "open"));
            Assert.Equal("open", ObjectExproler.GetProperty(sample, "Secret"));
            Assert.False(ObjectExproler.SetProperty(sample, "Missing", "x"));
        }

        [Fact]
        public void MethodsAreCalledByNameAndArgumentTypes()
        {
            var sample = new Sample();

            // the form ObjectBinder calls: the arguments one by one
            Assert.Equal(true, ObjectExproler.CallMethod(sample, "Touch"));
            Assert.Equal(1, sample.Touched);
            Assert.Equal("text a", ObjectExproler.CallMethod(sample, "Describe", "a"));
            // The overload is picked by the argument's type: a Sample goes to Describe(Sample),
            // not Describe(string).
            Assert.Equal("sample", ObjectExproler.CallMethod(sample, "Describe", new Sample()));
            Assert.Null(ObjectExproler.CallMethod(sample, "Missing"));

            // a static TryParse hands its out value back through the arguments
            object[] args = { "42", 0 };
            // The parameter types, with int passed by reference, choose TryParse(string, out int);
            // Invoke writes the out value back into args, so args[1] reads 42.
            Assert.Equal(true, ObjectExproler.CallMethod(0, typeof(int), "TryParse", args, new[] { typeof(string), typeof(int).MakeByRefType() }));
            Assert.Equal(42, args[1]);
        }

        [Fact]
        public void ObjectsAreCreatedFromClassNames()
        {
            Assert.IsType<Sample>(ObjectExproler.CreateObject("PS.Controls.Tests.Samples.Sample"));
            Assert.Equal(string.Empty, ObjectExproler.CreateObject("System.String"));
            // An unknown class name and an empty name both give null.
            Assert.Null(ObjectExproler.CreateObject("PS.Controls.Tests.Samples.Nowhere"));
            Assert.Null(ObjectExproler.CreateObject(""));

            var created = ObjectExproler.EnumlationClasses(typeof(Sample).Assembly, "PS.Controls.Tests.Samples");
            // One instance for each class of the namespace, JobPropsPanel left out; the names are
            // sorted because their order is not asserted.
            Assert.Equal(new[] { "Other", "Sample" }, created.Select(o => o.GetType().Name).OrderBy(n => n));

            Assert.Equal(DayOfWeek.Friday, ObjectExproler.ConvertToEnum(typeof(DayOfWeek), "Friday"));
        }

        [Fact]
        public void TextIsTurnedIntoAnObjectByItsStringConstructor()
        {
            // the step SetProperty takes for a string set on a property of another type
            MethodInfo tryCreate = typeof(ObjectExproler).GetMethod("TryCreate", BindingFlags.Static | BindingFlags.NonPublic);

            var created = tryCreate.Invoke(null, new object[] { "Hello", typeof(Caption) });

            // The result is a new Caption made by Caption(string), holding the given text.
            Assert.Equal("Hello", Assert.IsType<Caption>(created).Text);
        }
    }
}
