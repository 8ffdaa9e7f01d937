/*
 * These tests run the setup custom action against the machine's registry and special folders.
 * Install is checked to register the file type, its shell open command, the drop handler CLSID
 * with its in-process server, and the approval. It is also checked to make desktop and SendTo
 * shortcuts. Uninstall and DeleteSaveData are checked to remove what they own, including when
 * there is nothing to remove. The constructor clears anything an earlier run left and makes the
 * keys and folders the code needs, and Dispose clears again. A second class checks product choice
 * by name and the mapping of the UI culture onto a shipped locale.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.Globalization;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using Xunit;
using RSC = CustomInstaller.Properties.CustomInstallerRSC;

namespace CustomInstaller.Tests
{
    /// <summary>
    /// Install and Uninstall as the Windows Installer calls them, on Mono's registry and the machine's
    /// folders; the install folder is a temp folder.
    /// </summary>
    public class CustomInstallerTests : IDisposable
    {
        private readonly ProductInfoAbstract product = new GalnetorInfo();
        private readonly DropAppSetUp setup = new DropAppSetUp();
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own install folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "CustomInstallerTests-" + Guid.NewGuid().ToString("N"));

        public CustomInstallerTests()
        {
            // No desktop here: the uninstall question box fails at once instead of waiting.
            Environment.SetEnvironmentVariable("DISPLAY", null);
            // What every Windows machine holds and Mono's registry and home may not.
            Registry.ClassesRoot.CreateSubKey("CLSID").Close();
            // RemoveTheProduct calls DeleteValue on the result of opening this key, so the key
            // must exist or that call would fail on null.
            Registry.LocalMachine.CreateSubKey(RSC.RegistryKeyApproved).Close();
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            // Clearing first means the asserts only see what this test installed.
            RemoveTheProduct();
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            RemoveTheProduct();
            Directory.Delete(dir, true);
        }

        private void RemoveTheProduct()
        {
            // Every removal passes false or uses File.Delete, so cleanup runs the same whether or
            // not Install ran.
            Registry.ClassesRoot.DeleteSubKeyTree(product.Extension, false);
            Registry.ClassesRoot.DeleteSubKeyTree(product.FileType, false);
            Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + product.ProductCLSID, false);
            using (var approved = Registry.LocalMachine.OpenSubKey(RSC.RegistryKeyApproved, true))
                approved.DeleteValue(product.ProductCLSID, false);
            File.Delete(setup.GetShortCutPath());
            File.Delete(setup.GetSendToPath());
        }

        /// <summary>
        /// This gives a fresh installer whose context holds the two parameters the tests supply:
        /// the product name and the install folder.
        /// </summary>
        private static CustomInstaller Installer(string dir)
        {
            var installer = new CustomInstaller { Context = new InstallContext() };
            installer.Context.Parameters["name"] = "Galnetor";
            installer.Context.Parameters["dir"] = dir;
            return installer;
        }

        /// <summary>Uninstall ends with a question box, which needs a desktop that Mono has not here.</summary>
        private static void UninstallUpToTheQuestion(CustomInstaller installer, IDictionary state)
        {
            var e = Record.Exception(() => installer.Uninstall(state));
            // This passes only if Uninstall got as far as loading a Windows Forms type for its
            // dialog. The message shows what was thrown instead, or null if nothing was thrown.
            Assert.True(e is TypeInitializationException t && t.TypeName.StartsWith("System.Windows.Forms"), e?.ToString());
        }

        private static string Value(RegistryKey root, string key, string name = "")
        {
            // A missing key gives null through the null-conditional call, and the name "" reads
            // the key's default value.
            using (var k = root.OpenSubKey(key))
                return (string)k?.GetValue(name);
        }

        [Fact]
        public void Install_RegistersTheDropletTypeItsHandlerAndTheApproval()
        {
            Installer(dir).Install(new Hashtable());

            Assert.Equal(product.FileType, Value(Registry.ClassesRoot, product.Extension));
            // The expected open command is the resource format with the install folder put in.
            Assert.Equal(string.Format(RSC.RegistryValueCommandLine, dir),
                Value(Registry.ClassesRoot, product.FileType + @"\" + RSC.RegistryKeyShellOpen + @"\" + RSC.RegistryKeyCommand));
            Assert.Equal(product.ProductCLSID,
                Value(Registry.ClassesRoot, product.FileType + @"\" + RSC.RegistryKeyShellEXDropHandler));
            // The CLSID's InprocServer32 key holds the handler DLL as its default value and the
            // threading model under its own name.
            string inproc = @"CLSID\" + product.ProductCLSID + @"\" + RSC.RegistryKeyInProcServer32;
            Assert.Equal(product.ShellExtensionDLL, Value(Registry.ClassesRoot, inproc));
            Assert.Equal(RSC.RegistryValueApartment, Value(Registry.ClassesRoot, inproc, RSC.RegistryValueNameThreadingmodel));
            Assert.Equal(product.Description, Value(Registry.LocalMachine, RSC.RegistryKeyApproved, product.ProductCLSID));
        }

        [Fact]
        public void Install_MakesTheDesktopAndSendToShortcutsToTheGenericApp()
        {
            Installer(dir).Install(new Hashtable());

            // The target is joined with a backslash, as it is stored in the link.
            string target = dir + @"\" + RSC.GENERIC_APP_NAME;
            foreach (var shortcut in new[] { setup.GetShortCutPath(), setup.GetSendToPath() })
            {
                byte[] link = File.ReadAllBytes(shortcut);
                // A Windows .lnk file starts with its header size, 0x4C.
                Assert.Equal(0x4C, link[0]);
                // The target path is looked for in the file's bytes as decoded by the default
                // encoding.
                Assert.Contains(target, System.Text.Encoding.Default.GetString(link));
            }
        }

        [Fact]
        public void Uninstall_RemovesWhatInstallMade()
        {
            var installer = Installer(dir);
            var state = new Hashtable();
            installer.Install(state);

            // The same state dictionary that Install filled is passed on, as the Windows Installer
            // does.
            UninstallUpToTheQuestion(installer, state);

            Assert.Null(Registry.ClassesRoot.OpenSubKey(product.Extension));
            Assert.Null(Registry.ClassesRoot.OpenSubKey(product.FileType));
            Assert.Null(Registry.ClassesRoot.OpenSubKey(@"CLSID\" + product.ProductCLSID));
            Assert.Null(Value(Registry.LocalMachine, RSC.RegistryKeyApproved, product.ProductCLSID));
            Assert.False(File.Exists(setup.GetShortCutPath()));
            Assert.False(File.Exists(setup.GetSendToPath()));
        }

        [Fact]
        public void DeleteSaveData_RemovesTheUserSettingsKeyAndTheSharedDataFolder()
        {
            // The settings key is given a value, so DeleteSaveData has a real key to remove.
            Registry.CurrentUser.CreateSubKey(RSC.RegistryKeyExternalInfo).SetValue(RSC.RegistryKeyProductIndex, 1);
            string shared = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + RSC.DROPUTILITY_PATH;
            Directory.CreateDirectory(Path.Combine(shared, product.ProductName));

            setup.DeleteSaveData();

            Assert.Null(Registry.CurrentUser.OpenSubKey(RSC.RegistryKeyExternalInfo));
            Assert.False(Directory.Exists(shared));
        }

        [Fact]
        public void Install_IntoAMissingFolder_SkipsPrecompilingAndStillRegistersAndMakesShortcuts()
        {
            // This subfolder is never created, so Install runs against a folder that does not
            // exist.
            Installer(Path.Combine(dir, "missing")).Install(new Hashtable());

            Assert.Equal(product.FileType, Value(Registry.ClassesRoot, product.Extension));
            Assert.True(File.Exists(setup.GetShortCutPath()));
        }

        [Fact]
        public void Uninstall_WhenNothingIsInstalled_RunsThroughToTheQuestion()
        {
            // A fresh state with nothing installed must still get through to the question without
            // failing earlier.
            UninstallUpToTheQuestion(Installer(dir), new Hashtable());

            Assert.Null(Registry.ClassesRoot.OpenSubKey(product.Extension));
        }

        [Fact]
        public void DeleteSaveData_WithoutTheUserSettingsKey_StillRemovesTheSharedDataFolder()
        {
            // The settings key is removed first, so DeleteSaveData meets it absent.
            Registry.CurrentUser.DeleteSubKeyTree(RSC.RegistryKeyExternalInfo, false);
            string shared = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + RSC.DROPUTILITY_PATH;
            Directory.CreateDirectory(shared);

            setup.DeleteSaveData();

            Assert.False(Directory.Exists(shared));
        }
    }

    public class ProductAndLocaleTests
    {
        [Theory]
        [InlineData("Galnetor")]
        [InlineData("Orca")]
        public void Factory_GivesGalnetorForItsNameAndForAnyOther(string productname)
        {
            // "Orca" is not a product name here, and the factory still gives Galnetor.
            var product = new ProductInfoFactory().CreateInstance(productname);

            Assert.IsType<GalnetorInfo>(product);
            Assert.Equal(RSC.Galnetor_Extension, product.Extension);
        }

        [Theory]
        [InlineData("ja-JP", "ja-JP")]
        [InlineData("zh-HK", "zh-TW")]
        [InlineData("fr-FR", "en-US")]
        public void ApplicationLocale_MapsTheUICultureOntoAShippedOne(string uiCulture, string expected)
        {
            // The UI culture is set on the test thread that GetApplicationLocale reads. zh-HK maps
            // onto zh-TW, and an unshipped culture such as fr-FR falls back to en-US.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(uiCulture);

            Assert.Equal(expected, CustomInstaller.GetApplicationLocale());
        }
    }
}
