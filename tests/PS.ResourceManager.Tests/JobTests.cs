/*
 * Builds each job dialog's input by hand as PropDict and PropArray values keyed as the model reads
 * them, then calls the model directly. The covered cases are the custom imposer's change check,
 * trapping defaults, a thumbnail member round trip, mark list loading, the user mark manager's
 * slot names and the paper size lookup. The mark test registers a UserMarkFileManager in
 * ModelContainer.Current, which later tests in the process find again.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.CustomImposer.Models;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Imposition.BookletAndCalendar.Services;
using VELDEVAN.ResourceManager.Job.ThumbnailEditor.Models;
using Xunit;
using static VELDEVAN.Services.CommonInfoEnum;

namespace PS.ResourceManager.Tests
{
    /// <summary>The job resource dialogs' models.</summary>
    public class JobTests
    {
        /// <summary>A saved custom imposer page as its save sends it: its thumbnails.</summary>
        private static PropArray SavedPage()
        {
            // A saved page with no thumbnails, so the only difference from the loaded pages is how
            // many there are.
            return new PropArray();
        }

        /// <summary>A custom imposer page as its load keeps it: its thumbnails under their key.</summary>
        private static PropDict LoadedPage()
        {
            var page = new PropDict();
            // The loaded page's thumbnails are empty too, so its contents match a saved page.
            page.Add("customImposerThumbDataArray", new PropArray());
            return page;
        }

        [Fact]
        public void CustomImposerSaveCountsAChangedNumberOfPagesAsAChange()
        {
            var loaded = new PropArray();
            // One page is loaded and two are saved, so the page count differs.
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
            // GetUninitializedObject skips the constructor and the field initializers, so this
            // passes only while IsCheckSaveDataChange reads nothing beyond its two arguments.
            Assert.True(model.IsCheckSaveDataChange(initial, save));
        }

        [Fact]
        public void TrappingEditOfARecordWithoutInksOpensOnTheFourProcessInks()
        {
            var record = new PropDict();
            record.Add("JobRecListName", "Trap A");
            // The record holds only a name and no ink entries.
            var model = new TrappingPropModel(new TrappingItemModel(record), null);

            bool? loaded = null;
            // The result is asserted right after Load, so Load must call back before it returns.
            model.Load(ok => loaded = ok);

            Assert.True(loaded);
            // Four inks are filled in, and Cyan is the first.
            Assert.Equal(4, model.InkListCount);
            Assert.Equal("Cyan", model.InkStyleList[0].InkListName);
        }

        [Fact]
        public void ThumbnailEditMemberReadsBackItsOwnDictionary()
        {
            var member = new PropDict();
            member.Add("OrgJobId", 7u);
            member.Add("JobName", "Report");
            member.Add("MemberId", 1u);
            member.Add("ColorMode", "1");
            var model = new ThumbnailMemberItemModel(member);

            // A copy rebuilt from ToPropDict must carry every field back.
            var copy = new ThumbnailMemberItemModel(model.ToPropDict());

            Assert.Equal(model.ColorMode, copy.ColorMode);
            // The copy is a separate instance, so this checks the model's own equality, not its
            // reference.
            Assert.Equal(model, copy);
        }

        /// <summary>A face's stamp mark as a job holds it: its user mark number.</summary>
        private static PropDict Mark(uint no)
        {
            var mark = new PropDict();
            mark.Add("No", no);
            return mark;
        }

        [Fact]
        public void FaceMarksAllLoadWhenAMarkNumberHasNoMarkFile()
        {
            // The face's mark list reads the resource manager's user mark slots, all empty here.
            var manager = ModelContainer.Current.GetInstance<UserMarkFileManager>("UserRegistMark");
            // The manager is looked up by name and registered only once per process; Initialize
            // then resets whichever instance is found.
            if (manager == null)
            {
                manager = new UserMarkFileManager("");
                ModelContainer.Current.Registor("UserRegistMark", manager);
            }
            manager.Initialize();
            // Returns no mark files, so neither mark number has a file.
            manager.GetMarkFileList = () => new List<UserMarkFile>();

            var marks = new PropArray();
            marks.Add(Mark(1));
            marks.Add(Mark(2));
            var list = new MarkItemListModel(marks, null);

            // Both marks stay in the list and the sizes still count as loaded.
            Assert.Equal(2, list.Count);
            Assert.True(list.MarkSizeLoaded);
        }

        [Fact]
        public void MarkUsedStateFromTheManagersOwnSlotsKeepsTheirNames()
        {
            var slot = new PropDict();
            slot.Add("UserMark", true);
            slot.Add("UserMarkFile", "Logo");
            var slots = new PropArray();
            slots.Add(slot);
            var manager = new UserMarkFileManager("");
            // One slot is in use and is named Logo; slots are numbered from 1.
            manager.Initialize(slots);
            // With no file list, UpdateMarkUsedState has only the manager's own slots to go on.
            manager.GetMarkFileList = null;

            manager.UpdateMarkUsedState();

            Assert.Equal("Logo", manager.GetResourceName(1));
        }

        [Fact]
        public void PaperSizeLookupOfCustomFindsAUserSizeNamedAsTheFixedCustom()
        {
            // a user-defined size named Custom, then the fixed Custom entry that the lists end with
            var user = new PropDict();
            user.Add("PaperSizeName", COMM_MEDIA_SIZE.SIZE_CUSTOM.GetString());
            user.Add("PaperSizeValue", (uint)COMM_MEDIA_SIZE.SIZE_CUSTOM);
            user.Add("nPaperSizeType", 1u);
            var fixedCustom = new PropDict();
            fixedCustom.Add("PaperSizeName", COMM_MEDIA_SIZE.SIZE_CUSTOM.GetString());
            fixedCustom.Add("PaperSizeValue", (uint)COMM_MEDIA_SIZE.SIZE_CUSTOM);
            // The same name and value as the user size, with type 0 instead of 1.
            fixedCustom.Add("nPaperSizeType", 0u);
            var sizes = new List<PaperSizeItemModel> { new PaperSizeItemModel(user), new PaperSizeItemModel(fixedCustom) };

            // The lookup uses the size's value as a string together with its name, and both
            // entries match.
            var found = PaperSizeInfoHelper.GetPaperSizeBy(((uint)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString(), COMM_MEDIA_SIZE.SIZE_CUSTOM.GetString(), sizes);

            // The first match in list order wins, so the user size comes back rather than the
            // fixed Custom.
            Assert.Same(sizes[0], found);
        }
    }
}
