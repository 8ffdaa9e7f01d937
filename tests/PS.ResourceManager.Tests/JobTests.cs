using System.Runtime.Serialization;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.CustomImposer.Models;
using VELDEVAN.ResourceManager.Job.Imposition.BookletAndCalendar.Services;
using Xunit;

namespace PS.ResourceManager.Tests
{
    /// <summary>The job resource dialogs' models.</summary>
    public class JobTests
    {
        /// <summary>A saved custom imposer page as its save sends it: its thumbnails.</summary>
        private static PropArray SavedPage()
        {
            return new PropArray();
        }

        /// <summary>A custom imposer page as its load keeps it: its thumbnails under their key.</summary>
        private static PropDict LoadedPage()
        {
            var page = new PropDict();
            page.Add("customImposerThumbDataArray", new PropArray());
            return page;
        }

        [Fact]
        public void CustomImposerSaveCountsAChangedNumberOfPagesAsAChange()
        {
            var loaded = new PropArray();
            loaded.Add(LoadedPage());
            var initial = new PropDict();
            initial.Add("CustomImposerCanvasThumbDataArray", loaded);

            var saved = new PropArray();
            saved.Add(SavedPage());
            saved.Add(SavedPage());
            var save = new PropDict();
            save.Add("BookBind", (uint)BookBind.CalenderTempleteBookBind.CalenderTempleteBookBind_None);
            save.Add("CustomImposerCanvasThumbDataArray", saved);

            // The model's constructor makes a thumbnail store that this check does not use.
            var model = (CustomImposerModel)FormatterServices.GetUninitializedObject(typeof(CustomImposerModel));
            Assert.True(model.IsCheckSaveDataChange(initial, save));
        }

    }
}
