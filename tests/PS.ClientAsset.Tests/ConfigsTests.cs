using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using VELDEVAN.Controls.Helper.DependencyInjection;
using Xunit;

namespace PS.ClientAsset.Tests
{
    public class ConfigsTests
    {
        // the settings of one engine type as DeviceInfo loads them
        private static ItemsSettings ReadShippedSettings()
        {
            // loaded at start by the theme's pack URI; the settings are looked up in the loaded assemblies
            Assembly.Load("PS.ClientAsset");

            // the base names of DeviceInfo.GetItemsSettingsFiles (the variant names embed nothing)
            var files = new Collection<string>();
            foreach (var name in new[]
            {
                "AccordionItemsSettings", "ComboBoxItemsSettings", "GridItemsSettings", "MenuItemsSettings",
                "TabItemsSettings", "TreeItemsSettings", "ListBoxItemsSettings",
                "JobProperty.AccordionItemsSettings", "JobProperty.ComboBoxItemsSettings", "JobProperty.GridItemsSettings",
                "JobProperty.MenuItemsSettings", "JobProperty.TabItemsSettings", "JobProperty.TreeItemsSettings",
                "JobProperty.ListBoxItemsSettings", "JobProperty.JobPropertySettings", "JobProperty.JobPropertyUnitConstituents",
                "JobProperty.SummaryConstituents", "JobProperty.SummaryConstituentsLcds", "JobProperty.SummaryConstituentsIpds",
                "JobProperty.SummaryConstituentsAfpds", "JobProperty.SummaryConstituentsOneBitTiff",
                "JobProperty.SummaryConstituentsFIMP", "SystemItemsSettings"
            })
            {
                files.Add("VELDEVAN.ClientAsset.Configs." + name + ".xml");
            }
            var dictionary = new ItemsSettingsDictionary();
            dictionary.AddFiles("HOUH", files);
            return dictionary.Get("HOUH");
        }

        [Fact]
        public void TheItemsSettingsThatDeviceInfoLoadsHoldEveryRootTheReadersWalk()
        {
            ItemsSettings settings = ReadShippedSettings();

            // the roots that MediaWeightInfo, LogCharCodeCollection, the job property models and
            // the summary take from ItemsReader.GetItemsSettingsRoot and walk without a null check
            foreach (var root in new[]
            {
                "ComboBoxItems", "TabItems", "TreeItems", "JobPropertyItems", "JobPropertyUnitConstituents",
                "SummaryConstituents", "SummaryConstituentsLcds", "SummaryConstituentsIpds", "SummaryConstituentsAfpds",
                "SummaryConstituentsOneBitTiff", "SummaryConstituentsFIMP"
            })
            {
                Assert.NotNull(settings.Root.Element(root));
            }
        }

        [Fact]
        public void TheJobPropertyTreeHoldsItsGroupsWithTheSettingGroupAsDefault()
        {
            // walked as JobPropsBaseModel.SetDefaultTree walks it: each ItemGroup's KeyName read
            // without a check, the last one marked IsDefault is the group first selected
            XElement tree = ReadShippedSettings().GetElement(null, "JobPropTree_JobProperty");
            Assert.NotNull(tree);
            string defaultGroup = null;
            foreach (XElement group in tree.Elements("ItemGroup"))
            {
                string keyName = group.Attribute("KeyName").Value;
                if (string.Equals((string)group.Attribute("IsDefault"), "true", StringComparison.OrdinalIgnoreCase))
                {
                    defaultGroup = keyName;
                }
            }

            // the group that the view model selects in a new tree
            Assert.Equal("JobPropTree_JobProperty_SettingGroupView", defaultGroup);
            // the views hide these items by returning false to their parent item, so each lies under a group
            foreach (var item in new[] { "SettingGroupView_PclView", "PaperGroupView_SpecialPagesView", "ImageGroupView_ImageAlarmView",
                "OutputGroupView_FinishingView_StaplePunchFoldView", "OutputGroupView_FinishingView_CreaseTopTailTrimView",
                "OutputGroupView_FinishingView_TrimSquareBackView" })
            {
                XElement element = tree.Descendants().Single(e => (string)e.Attribute("KeyName") == "JobPropTree_JobProperty_" + item);
                Assert.Equal("ItemGroup", element.Parent.Name.LocalName);
                Assert.NotSame(tree, element.Parent);
            }
        }
    }
}
