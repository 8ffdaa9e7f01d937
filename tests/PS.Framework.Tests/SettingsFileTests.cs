/*
 * Each test writes a PropDict or PropArray through FileAccessor under a ResourceType and a fixed
 * name, loads it back and compares the typed values. The files are deleted in finally blocks. The
 * date test changes the shared InternationalPreference and restores its previous format
 * afterwards.
 */
using System;
using System.IO;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using Xunit;

namespace PS.Framework.Tests
{
    /// <summary>
    /// Stored settings read back as they were written: FileAccessor's ".dat" files and the date
    /// patterns of InternationalPreference.
    /// </summary>
    public class SettingsFileTests
    {
        /// <summary>
        /// The subfolder that Initialize is given; the cleanup below rebuilds its path under
        /// LocalApplicationData/PrtSrv/DriverResource.
        /// </summary>
        private const string Folder = "PS.Framework.Tests";
        private const string FileName = "SettingsFileTests";

        [Fact]
        public void FileAccessorReadsBackAnEnumAndTheEntriesAfterIt()
        {
            // Initialize must come before Save and Load so they know which folder to use.
            FileAccessor.Initialize(Folder);
            try
            {
                var props = new PropDict();
                // The enum comes back as its underlying number: Tuesday is 2, so Get<uint> reads
                // 2u.
                props.Add("day", DayOfWeek.Tuesday);
                props.Add("shown", true);
                FileAccessor.Save(ResourceType.Tags, props, FileName);

                object obj;
                // Load returns 0 when it succeeds.
                Assert.Equal(0, FileAccessor.Load(ResourceType.Tags, out obj, FileName));
                var loaded = (PropDict)obj;
                Assert.Equal(2u, loaded.Get<uint>("day"));
                // The entry after the enum is checked so that an enum read with the wrong width
                // would show up here.
                Assert.True(loaded.Get<bool>("shown"));
            }
            finally
            {
                FileAccessor.Delete(ResourceType.Tags, FileName);
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PrtSrv", "DriverResource", Folder);
                // The folder is removed only when it is empty, so nothing else kept there is
                // deleted.
                if (Directory.Exists(folder) && Directory.GetFileSystemEntries(folder).Length == 0)
                    Directory.Delete(folder);
            }
        }

        [Fact]
        public void FileAccessorReadsBackALongAndAShortInAnArrayWithTheirTypes()
        {
            FileAccessor.Initialize(Folder);
            try
            {
                var entry = new PropDict();
                // 5000000000 is above uint.MaxValue (4294967295), so a value cut to 32 bits would
                // not compare equal.
                entry.Add("size", 5000000000L);
                // Read back with Get<short>, so the stored type must come through as well as the
                // value.
                entry.Add("count", (short)3);
                var array = new PropArray();
                array.Add(entry);
                FileAccessor.Save(ResourceType.Custom, array, FileName);

                object obj;
                FileAccessor.Load(ResourceType.Custom, out obj, FileName);
                var loaded = ((PropArray)obj).Get<PropDict>(0);
                Assert.Equal(5000000000L, loaded.Get<long>("size"));
                Assert.Equal((short)3, loaded.Get<short>("count"));
            }
            finally
            {
                FileAccessor.Delete(ResourceType.Custom, FileName);
            }
        }

        [Fact]
        public void PortugueseDatesAreDayFirstWithA24HourClock()
        {
            // Current is shared across the process, so its format is saved here and put back in
            // finally.
            var preference = InternationalPreference.Current;
            string format = preference.CurrentDateFormat;
            try
            {
                preference.CurrentDateFormat = "pt-PT";
                // 5 March 2020 13:05:09 shows the day first, with no zero padding and a 24-hour
                // hour of 13.
                Assert.Equal("5/3/2020 13:05:09", preference.ConvertShortDateTimeString(new DateTime(2020, 3, 5, 13, 5, 9)));
                Assert.Equal("d/M/yyyy", preference.getShortDateFormat("pt-PT"));
            }
            finally
            {
                preference.CurrentDateFormat = format;
            }
        }
    }
}
