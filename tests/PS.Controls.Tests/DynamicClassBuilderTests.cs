/*
 * Tests the runtime builder of data-grid row types: a row class made from a dictionary of column
 * names and types, with a typed property per column and INotifyPropertyChanged. The builder is
 * created through its non-public constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using VELDEVAN.Controls.Helper.Reflection.Emit;
using Xunit;

namespace PS.Controls.Tests
{
    public class DynamicClassBuilderTests
    {
        [Fact]
        public void TheRowTypeHasTheColumnsAsPropertiesAndNotifies()
        {
            var builder = (DynamicClassBuilder)Activator.CreateInstance(typeof(DynamicClassBuilder), true);
            Type row = builder.GetDataGridItemClass(new Dictionary<string, Type> { { "Name", typeof(string) }, { "Copies", typeof(int) } });

            object item = Activator.CreateInstance(row);
            row.GetProperty("Name").SetValue(item, "job 1");
            row.GetProperty("Copies").SetValue(item, 3);
            Assert.Equal("job 1", row.GetProperty("Name").GetValue(item));
            Assert.Equal(3, row.GetProperty("Copies").GetValue(item));

            // the emitted add and remove accessors keep the handler list
            var handlers = row.GetField("PropertyChanged", BindingFlags.Instance | BindingFlags.NonPublic);
            var notifying = (INotifyPropertyChanged)item;
            PropertyChangedEventHandler handler = (s, e) => { };
            notifying.PropertyChanged += handler;
            // With one subscriber, the emitted backing field holds that very delegate; removing it
            // sets the field back to null.
            Assert.Same(handler, handlers.GetValue(item));
            notifying.PropertyChanged -= handler;
            Assert.Null(handlers.GetValue(item));

            // A second call, even with an empty column set, returns the type built first.
            Assert.Same(row, builder.GetDataGridItemClass(new Dictionary<string, Type>()));
            // The collection type is ObservableCollection of the row type.
            Assert.Equal(typeof(ObservableCollection<>).MakeGenericType(row), builder.BuildDataGridItemCollectionClass(row));
        }
    }
}
