/*
 * Checks that a job's printer settings survive a droplet save and load, and that the job name a
 * stub printer receives is either the custom name or, when it is null, the uploaded file's name.
 * xUnit creates a new instance for each test, so every test gets its own constructor run: it
 * writes a 1000-byte temp file and points the job at a server with printer list "Q1,10". Dispose
 * removes that file after each test.
 */
using System;
using System.IO;
using System.Linq;
using CALTAVIA.ClientTool.DropUtilityCommon;
using CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties;
using PrinterHttpStub;
using VELDEVAN.PrintService;
using Xunit;

namespace ProdcutDropUtilityApp.Tests
{
    /// <summary>
    /// The job's settings kept in a droplet, and the job's name as the printer gets it.
    /// </summary>
    public class JobTests : IDisposable
    {
        private readonly string file = Path.GetTempFileName();
        private readonly PrintDataProp job = new PrintDataProp();

        public JobTests()
        {
            // Send uploads this file, and its name is the expected job name when JobName is null.
            File.WriteAllBytes(file, new byte[1000]);
            ServerInfo server = new ServerInfo("Proof", "127.0.0.1");
            server.AddPrinterList("Q1,10");
            job.SetPrintServerInfo(server);
        }

        public void Dispose()
        {
            File.Delete(file);
        }

        private static PropDict Settings()
        {
            PropDict settings = new PropDict();
            settings.Add<uint>("NumOfCopies", 3);
            settings.Add<string>("JobName", "Proof");
            return settings;
        }

        [Fact]
        public void TheJobSettingsSavedInADropletLoadAgain()
        {
            string droplet = Path.GetTempFileName();
            try
            {
                // As the footer's "make droplet" saves them.
                job.SetPrinterConfig(Settings().Serialize());
                ExternalFileAccessor.SaveDropLetConfig(job, droplet);

                PrintDataProp loaded = ExternalFileAccessor.LoadDropLetConfig(droplet);
                PropDict settings = PropDict.Deserialize(loaded.GetPrinterConfig());
                Assert.Equal(3u, settings.Get<uint>("NumOfCopies"));
                Assert.Equal("Proof", settings.Get<string>("JobName"));
                // Q1 comes from the "Q1,10" list the constructor gave the server, so the loaded
                // droplet also carries the current printer.
                Assert.Equal("Q1", loaded.GetCurrentPrinter().PrinterName);
            }
            finally
            {
                // The delete is in finally so that a failed assertion doesn't leave the droplet
                // file behind.
                File.Delete(droplet);
            }
        }

        private PrinterJob Send(PrinterHttpStub.PrinterHttpStub printer)
        {
            // As the progress window sends the first file.
            new UploadRequest(job, PrinterDriverAPPRSC.PROTOCOL_VERSION, new FileInfo(file), null).Send();
            // Last() returns the stub's most recent job, so calling Send twice in one test checks
            // the second upload's fields.
            return printer.Jobs.Last();
        }

        [Fact]
        public void ACustomisedJobNameIsTheNameThePrinterGets()
        {
            using (PrinterHttpStub.PrinterHttpStub printer = new PrinterHttpStub.PrinterHttpStub("Q1,10"))
            {
                job.JobName = "Monthly report";
                Assert.Equal("Monthly report", Send(printer).Fields["JJN"]);

                // Automatic naming: the file's name.
                job.JobName = null;
                Assert.Equal(Path.GetFileName(file), Send(printer).Fields["JJN"]);
            }
        }
    }
}
