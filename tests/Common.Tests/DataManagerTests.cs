/*
 * These tests check the registry-backed settings store and the file logger. Each test instance
 * makes its own key under HKCU with a fresh GUID, and Dispose deletes that key's whole tree. The
 * store is pointed at that key after Initialize. The first test then writes one value into each of
 * the four tables and reads each back. The second test checks that writing under a key that does
 * not exist creates nothing. The third test points the logger at a temp folder and checks that a
 * file appears only once that folder exists.
 */
using System;
using System.IO;
using Common;
using Microsoft.Win32;
using Xunit;

namespace Common.Tests
{
    public class DataManagerTests : IDisposable
    {
        private readonly string key = @"Software\PrintFrontEnd.Tests\" + Guid.NewGuid().ToString("N");

        public void Dispose()
        {
            // Passing false means a test that never created the key, such as the missing-key test,
            // still disposes without an exception.
            Registry.CurrentUser.DeleteSubKeyTree(key, false);
        }

        [Fact]
        public void TablesKeepTheirOwnValueForEachKeyword()
        {
            foreach (string table in new[] { "Current", "Default", "Preview", "Favorite" })
            {
                Registry.CurrentUser.CreateSubKey(key + @"\" + table).Close();
            }
            DataManager.Initialize();
            // The test key is assigned after Initialize, so it is the key that the following calls
            // use.
            DataManager.m_RegistryKeyName = key;

            DataManager.SetCurrent(3, 7);
            DataManager.SetDefault(3, 8);
            DataManager.SetPreview(3, 9);
            // This value is above int.MaxValue, so it checks that a full unsigned 32-bit value
            // comes back unchanged.
            DataManager.SetFavorite(3, 0xFFFFFFF0);

            Assert.Equal(7u, DataManager.GetCurrent(3));
            Assert.Equal(8u, DataManager.GetDefault(3));
            Assert.Equal(9u, DataManager.GetPreview(3));
            Assert.Equal(0xFFFFFFF0u, DataManager.GetFavorite(3));
            // Keyword 4 was never written, so reading it gives 0.
            Assert.Equal(0u, DataManager.GetCurrent(4));
        }

        [Fact]
        public void SettingUnderAMissingKeyWritesNothing()
        {
            DataManager.Initialize();
            DataManager.m_RegistryKeyName = key;

            DataManager.SetCurrent(1, 5);

            Assert.Equal(0u, DataManager.GetCurrent(1));
            // The store must not create the key on a write.
            Assert.Null(Registry.CurrentUser.OpenSubKey(key));
        }

        [Fact]
        public void LoggerWritesOnlyWhileItsFolderExists()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            CLogger.Initialize();
            CLogger.m_LogFilePath = dir;
            CLogger.m_LogFileName = Path.Combine(dir, "debugLog.txt");

            CLogger.Error("RegistrySetting.cpp", 160, "Func", "lost");
            Assert.False(File.Exists(CLogger.m_LogFileName));

            Directory.CreateDirectory(dir);
            CLogger.Warn("RegistrySetting.cpp", 161, "Func", "kept");
            string log = File.ReadAllText(CLogger.m_LogFileName);
            // The folder is removed before the asserts, so it is gone even when an assert fails.
            Directory.Delete(dir, true);

            Assert.Contains("LEVEL_WARN", log);
            // Each entry is written as "file(line) function: message".
            Assert.Contains("RegistrySetting.cpp(161) Func: kept", log);
        }
    }
}
