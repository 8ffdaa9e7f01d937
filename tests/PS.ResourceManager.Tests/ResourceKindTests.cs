/*
 * Tests loading resource kinds in this process, with ServiceLocator in Standalone mode and no
 * separate domain. Each test calls a load and checks its callback's result on the next line, so
 * the callbacks must run before the calls return. A callback that runs later leaves its result
 * null or unset, and the check fails.
 */
using System;
using System.Linq;
using System.Reflection;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.ResourceSet.Models;
using VELDEVAN.Services;
using Xunit;

namespace PS.ResourceManager.Tests
{
    /// <summary>
    /// One resource kind a test, loaded through ResourceProxy and ServiceLocator in Standalone mode,
    /// as the factories load them.
    /// </summary>
    public class ResourceKindTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test sets Standalone before its body
        /// runs.
        /// </summary>
        public ResourceKindTests()
        {
            ServiceLocator.Standalone = true;
        }

        [Fact]
        public void ClusterListLoadsTheClustersOfThePrinter()
        {
            var list = new ClusterListModel();
            bool? loaded = null;
            // The result is a nullable bool, so if the callback has not run, Assert.True sees null
            // and fails.
            list.LoadAsync(ok => loaded = ok);
            Assert.True(loaded);
            PropArray expected = null;
            // The expected count comes from the printer service itself, so the list is checked
            // against the same source it loads from.
            ServiceLocator.Printer.GetClusterList(new PropDict(), (ary, ok) => expected = ary);
            Assert.Equal(expected.Length, list.Count);
            Assert.NotEmpty(list);
        }

        [Fact]
        public void ResourceSetSettingStartsAnEditFromItsRecordAndANewSetFromDefaults()
        {
            PropArray sets = null;
            ServiceLocator.ResourceSet.GetResourceSetList((dict, ok) => sets = dict.Get<PropArray>("ResourceSetList"));
            // The second record of the list is the one expected to hold RESOURCESET_MEMBER1, with
            // bFXA4 set and bA4 clear.
            var record = new ResourceSetItemModel((PropDict)sets.item[1]);

            // true with a record starts an edit from that record. false with null starts a new set
            // from defaults, with an empty name and bA4 set.
            var edit = new ResourceSetSettingModel(true, record);
            bool? loaded = null;
            edit.Load(ok => loaded = ok);
            Assert.True(loaded);
            Assert.Equal("RESOURCESET_MEMBER1", edit.SettingResourceSetName);
            Assert.True(edit.bFXA4);
            Assert.False(edit.bA4);

            var added = new ResourceSetSettingModel(false, null);
            loaded = null;
            added.Load(ok => loaded = ok);
            Assert.True(loaded);
            Assert.Equal(string.Empty, added.SettingResourceSetName);
            Assert.True(added.bA4);

            // Apply saves after ResourceSetCopyModel checks the name; that model holds a WPF dialog
            // field, which Mono cannot load, so the save that Apply then runs is called here.
            var save = typeof(ResourceSetSettingModel).GetMethod("Save", BindingFlags.NonPublic | BindingFlags.Instance);
            loaded = null;
            // Save is private, so it is called by reflection with false and the result callback,
            // in that parameter order.
            save.Invoke(edit, new object[] { false, (Action<bool>)(ok => loaded = ok) });
            Assert.True(loaded);
            // The new set is named before saving, and the list is then read again to find it.
            added.SettingResourceSetName = "RESOURCESET_NEW";
            loaded = null;
            save.Invoke(added, new object[] { false, (Action<bool>)(ok => loaded = ok) });
            Assert.True(loaded);
            ServiceLocator.ResourceSet.GetResourceSetList((dict, ok) => sets = dict.Get<PropArray>("ResourceSetList"));
            Assert.Contains(sets.item, s => ((PropDict)s).Get<string>("ResourceSetName") == "RESOURCESET_NEW");
        }

        [Fact]
        public void DeviceLinkProfileListAnswersTheRequestOfTheProfileList()
        {
            // DeviceLinkProfileModel.Load's request: the printer and the resource set.
            PropDict request = new PropDict();
            // The request takes IotId 1 as an int and RsName as the resource set's name.
            request.Add<int>("IotId", 1);
            request.Add<string>("RsName", "RESOURCESET_MEMBER1");
            CmsResResult result = CmsResResult.Error;
            PropArray profiles = null;
            ResourceProxy.GetDeviceLinkProfileResourceList(request, (rslt, ary) => { result = rslt; profiles = ary; });
            Assert.Equal(CmsResResult.OK, result);
            // Among the returned profiles, at least one must have Type "CMYK".
            Assert.Contains(profiles.item, p => ((PropDict)p).Get<string>("Type") == "CMYK");
        }
    }
}
