using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.ResourceManager.Job.PCL.Models;
using Xunit;

namespace PS.ResourceManager.Tests
{
    /// <summary>
    /// The PCL item's custom media dialog (PCLItemSettingVM opens it on the exception page tray over
    /// the item's model): the job property's custom media model over the item's values.
    /// </summary>
    public class CustomMediaTests
    {
        /// <summary>The item's values under their keys, as PCLItemSettingModel keeps them; records what is written back.</summary>
        private sealed class Item : ICustomMediaModel
        {
            private readonly Dictionary<string, object> Values = new Dictionary<string, object> { { "MediaPaperColor", "3" } };

            public readonly Dictionary<string, object> Written = new Dictionary<string, object>();

            public T GetParameter<T>(string key)
            {
                return Values.TryGetValue(key, out var value) ? (T)value : default(T);
            }

            public void SetParameter<T>(string key, T val)
            {
                Written[key] = val;
            }

            public PaperSizeListModel GetPaperSizeListModel()
            {
                return null;
            }
        }

        /// <summary>
        /// The printer's shared paper size list, which the dialog's size list reads, put in place as
        /// its constructor leaves it (empty, before its load), without that constructor: it asks WPF
        /// whether it runs in a designer (PS.Portability's DesignerProperties.IsInDesignTool builds a
        /// Button), and Mono has no PresentationFramework.
        /// </summary>
        private static void PrinterPaperSizeList()
        {
            var list = (CommonPaperSizeList)FormatterServices.GetUninitializedObject(typeof(CommonPaperSizeList));
            typeof(ObservableCollection<PropDict>).GetConstructor(Type.EmptyTypes).Invoke(list, null);
            typeof(CommonPaperSizeList).GetField("_instances", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, new ObservableCollection<CommonPaperSizeList> { list });
        }

        [Fact]
        public void PclCustomMediaReadsTheItemsMediaAndWritesTheUsersColourBack()
        {
            PrintServiceDomain.Run(service =>
            {
                // The dialog loads on the screen's thread: its paper size list posts its load there.
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
                PrinterPaperSizeList();
                var item = new Item();
                var model = new PCLCustomMediaModel(PaperTrayEnum.ExceptionPage, item);
                Assert.True(PrintServiceDomain.Apply(model.Load));
                Assert.Equal("3", model.MediaPaperColor);

                model.MediaCustomPaperColor = "Ivory";
                Assert.True(PrintServiceDomain.Apply(model.Apply));

                Assert.Equal(new Dictionary<string, object> { { "MediaCustomPaperColor", "Ivory" } }, item.Written);
            });
        }
    }
}
