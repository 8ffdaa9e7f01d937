using System.Collections.ObjectModel;
using System.Reflection;
using VELDEVAN.Controls.Helper.DependencyInjection;
using Xunit;

namespace PS.ClientAsset.Tests
{
    public class ConfigsTests
    {
        [Fact]
        public void TheItemsSettingsThatDeviceInfoLoadsHoldEveryRootTheReadersWalk()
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

            // the roots that MediaWeightInfo, LogCharCodeCollection, the job property models and
            // the summary take from ItemsReader.GetItemsSettingsRoot and walk without a null check
            foreach (var root in new[]
            {
                "ComboBoxItems", "TabItems", "TreeItems", "JobPropertyItems", "JobPropertyUnitConstituents",
                "SummaryConstituents", "SummaryConstituentsLcds", "SummaryConstituentsIpds", "SummaryConstituentsAfpds",
                "SummaryConstituentsOneBitTiff", "SummaryConstituentsFIMP"
            })
            {
                Assert.NotNull(dictionary.Get("HOUH").Root.Element(root));
            }
        }
    }
}
