/*
 * Tests for the settings that last beyond one run: saved destinations, the product settings file,
 * the build layout, file-type names, and the registry hand-over of a job to the product
 * application. Each test instance uses a product name made unique with a GUID, so its folders and
 * registry keys never collide with real settings or other runs. Each test removes what it wrote in
 * finally.
 */
using System;
using System.IO;
using CALTAVIA.ClientTool.DropUtilityCommon;
using CALTAVIA.ClientTool.DropUtilityCommon.Properties;
using CALTAVIA.ClientTool.GenericDropUtilityApp;
using Microsoft.Win32;
using Xunit;

namespace GenericDropUtility.Tests
{
    /// <summary>
    /// Destinations kept per product, the product settings file, and the registry hand-over to the
    /// product application.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// "N" formats the GUID as 32 hex digits with no hyphens, so it can serve as a folder and
        /// registry key name.
        /// </summary>
        private readonly string product = "Test" + Guid.NewGuid().ToString("N");

        [Fact]
        public void DestinationsAreSavedPerProduct()
        {
            ServerInfo server = new ServerInfo("Proof", "127.0.0.1");
            // A slash separates the "queue,code" entries, so the server gets the two printers Q1
            // and Q2.
            server.AddPrinterList("Q1,10/Q2,20");
            // Index 1 makes Q2 the current printer, which the saved and reloaded settings must
            // keep.
            server.SelectIndex = 1;
            DropUtilityConfig config = new DropUtilityConfig();
            config.AddPrintServer(server);
            // IsAlreadySave finds the server by its unique name.
            Assert.True(config.IsAlreadySave("Proof"));

            string folder = DropUtilityCommonRSC.DROPUTILITY_PATH + product;
            try
            {
                Assert.True(ExternalFileAccessor.SaveDestinationSetting(config, product));
                DropUtilityConfig loaded = ExternalFileAccessor.LoadDestinationSetting(product);

                Assert.Equal("Proof", loaded.GetCurrentServer().UniqueName);
                Assert.Equal("Q2", loaded.GetCurrentServer().GetCurrentPrinter().PrinterName);
                Assert.True(loaded.DeletePrintServer(0));
                // The only server is gone, so a second delete at index 0 is refused.
                Assert.False(loaded.DeletePrintServer(0));
                // With no servers left, GetCurrentServer still returns a server, whose address is
                // empty.
                Assert.Equal("", loaded.GetCurrentServer().Address);
            }
            finally
            {
                File.Delete(folder + "\\" + DropUtilityCommonRSC.DESTINATION_LIST_FILE_NAME);
                Directory.Delete(folder, true);
            }
            // With the file gone, loading returns null but creates the product folder again, which
            // is why it is deleted a second time.
            Assert.Null(ExternalFileAccessor.LoadDestinationSetting(product));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TheProductSettingFileNamesTheProduct()
        {
            string folder = Path.Combine(Path.GetTempPath(), product);
            // Before anything is written, ReadFile returns null.
            Assert.Null(SerializeIOTInfo.ReadFile(folder));
            SerializeIOTInfo.WriteFile(folder, new IOTFormat("10", "Proof", "ProofServer"));
            try
            {
                IOTFormat iot = SerializeIOTInfo.ReadFile(folder);
                Assert.Equal("10", iot.IOTNumber);
                Assert.Equal("Proof", iot.IOTName);
                Assert.Equal("ProofServer", iot.ServerName);
            }
            finally
            {
                // Only the settings file is removed here.
                File.Delete(folder + "\\" + SerializeIOTInfo.FILENAME);
            }
        }

        [Fact]
        public void TheBuildLaysOutTheProductBesideTheGenericDropUtility()
        {
            // The folder of GenericDropUtilityApp.exe as the build leaves it, with no product index saved,
            // as at a first start: the index comes from DefaultSelectedIot.ini.
            string app = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../GenericDropUtilityApp/bin/Debug/net48"));
            // -1 leaves no product index saved, so Run reads the index from the ini file as at a
            // first start.
            APPToAPPObject.SetProductComboIndex(-1);
            string[] products = LayoutReader.Run(app, "generic");

            // Run reports one line for the product entry and one for the selected index together
            // with a flag.
            Assert.Equal(new[] { "Galnetor|Galnetor|Galnetor|Galnetor", "0|True" }, products);
            // ProductAppProcess starts the product application in its folder, which reads its setting there.
            string product = Path.Combine(app, "Galnetor");
            Assert.True(File.Exists(Path.Combine(product, "PrinterDriverApplication.exe")));
            // Run in the product folder reports the product's own setting there.
            Assert.Equal(new[] { "Galnetor" }, LayoutReader.Run(product, "product"));
        }

        /// <summary>
        /// The smallest product that can be built; only the extension lookup it inherits is tested.
        /// </summary>
        private class Product : ProductUniqueInfo
        {
            public override string DropletExtention { get { return ".drp"; } }
            public override string ProductFolderName { get { return "Proof"; } }
            public override object BackgroundImage { get { return null; } }
            public override string JobPropertyWndTitle { get { return "Proof"; } }
        }

        [Fact]
        public void FileTypesAreNamedByExtensionWhateverTheCase()
        {
            Product info = new Product();
            // Extensions are matched regardless of case, and unknown extensions and null both map
            // to the unknown type name.
            Assert.Equal(DropUtilityCommonRSC.DROP_FILEINFO_EXT_PDF, info.ConvExtenstionToTypeName(".PDF"));
            Assert.Equal(DropUtilityCommonRSC.DROP_FILEINFO_EXT_TIFF, info.ConvExtenstionToTypeName(".tiff"));
            Assert.Equal(DropUtilityCommonRSC.DROP_FILEINFO_EXT_UNKNOWN, info.ConvExtenstionToTypeName(".docx"));
            Assert.Equal(DropUtilityCommonRSC.DROP_FILEINFO_EXT_UNKNOWN, info.ConvExtenstionToTypeName(null));
        }

        [Fact]
        public void TheProductApplicationGetsTheJobOnceThroughTheRegistry()
        {
            string file = Path.GetTempFileName();
            string droplet = Path.GetTempFileName();
            // A droplet in data-contract XML; the option dictionary inside PrinterConfig is in no
            // namespace.
            File.WriteAllText(droplet, "<PrintDataProp xmlns=\"http://schemas.datacontract.org/2004/07/CALTAVIA.ClientTool.DropUtilityCommon\">"
                + "<Address>127.0.0.1</Address><JobName>Job</JobName>"
                + "<PrinterConfig><PropDict xmlns=\"\"><pair><key>NumOfCopies</key><val>2</val></pair></PropDict></PrinterConfig></PrintDataProp>");
            PrintDataProp prop = ExternalFileAccessor.LoadDropLetConfig(droplet);
            try
            {
                // Writes the job and its files under the product's key in the current user's
                // registry.
                APPToAPPObject.SetObjectToRegstry(product, prop, new PrintFilesInfo(new[] { file }));
                PrintDataProp passed = null;
                PrintFilesInfo files = null;
                APPToAPPObject.GetObject(product, ref passed, ref files);

                Assert.Equal("127.0.0.1", passed.Address);
                Assert.Equal("Job", passed.JobName);
                Assert.Equal("2", passed.GetPrinterConfig().Element("pair").Element("val").Value);
                Assert.Equal(file, files.GetFirstFile().FullName);
                // A second read finds nothing, so GetObject hands over a job only once.
                APPToAPPObject.GetObject(product, ref passed, ref files);
                Assert.Null(passed);

                APPToAPPObject.SetNextFilesInfoToRegstry(product, new PrintFilesInfo(new[] { file }), prop);
                Assert.True(APPToAPPObject.GetNextFilesInfoFromRegstry(product, out files, out passed));
                Assert.Equal(1, files.GetCount());
                // The next-files entry is likewise handed over once: true on the first read, false
                // after.
                Assert.False(APPToAPPObject.GetNextFilesInfoFromRegstry(product, out files, out passed));

                APPToAPPObject.SetProductComboIndex(2);
                Assert.Equal(2, APPToAPPObject.GetProductComboIndex());
            }
            finally
            {
                File.Delete(file);
                File.Delete(droplet);
                // The false argument makes the delete quiet when the key is already missing.
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\DRAVONOR\DropUtility\" + product, false);
            }
        }
    }
}
