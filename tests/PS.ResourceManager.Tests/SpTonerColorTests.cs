using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using Xunit;
using static VELDEVAN.Services.UPRTStructuresEnum;
using static VELDEVAN.Services.UPRTStructuresSABAEnum;

namespace PS.ResourceManager.Tests
{
    /// <summary>
    /// The special toner values that CmsCommonUtils works out from the first printer's toners, which
    /// the inspection editor and the raster image viewer read for each side.
    /// </summary>
    public class SpTonerColorTests
    {
        /// <summary>
        /// The first printer takes special toner on both sides, with the back's toner first and the
        /// front's last in its toner list, as CmsCommonUtils reads them. The list is put in place
        /// without its constructor: it asks WPF whether it runs in a designer (Mono has no
        /// PresentationFramework).
        /// </summary>
        private static void Toners(UPD_IOT_COL back, UPD_IOT_COL front)
        {
            DeviceInfo device = DeviceInfo.Items[0];
            foreach (string side in new[] { "SpTonerSupported", "SpTonerSupportedFront", "SpTonerSupportedBack" })
                typeof(DeviceInfo).GetProperty(side).SetValue(device, true);
            var toners = (InkUsageListModel)FormatterServices.GetUninitializedObject(typeof(InkUsageListModel));
            typeof(ObservableCollection<InkUsageItemModel>).GetConstructor(Type.EmptyTypes).Invoke(toners, null);
            foreach (UPD_IOT_COL color in new[] { back, front })
                toners.Add(new InkUsageItemModel(new PropDict(), device.EngineType) { Color = color });
            typeof(DeviceInfo).GetField("_inkUsageListModel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(device, toners);
        }

        [Fact]
        public void LightMagentaOnTheBackWithKpTonerOffLeavesTheFrontsValues()
        {
            PrintServiceDomain.Run(service =>
            {
                Toners(UPD_IOT_COL.LIGHT_MAGENTA, UPD_IOT_COL.BLUE);

                Assert.Equal(2, CmsCommonUtils.GetSpTonerColor(SpTonerKind.EnvironmentFRONT));
                Assert.Equal(2, CmsCommonUtils.GetSpTonerColor(SpTonerKind.RIVSTARTFRONT));
                Assert.Equal(0, CmsCommonUtils.GetSpTonerColor(SpTonerKind.RIVSTARTBACK));
            });
        }
    }
}
