/*
 * Tests for the upload path to a printer, run against a stub HTTP printer on the loopback address.
 * Uploads, cancels, failures and printer-list queries go through the request classes. The
 * RequestSync status and the RequestCounter slots are singletons shared by every test, so the
 * constructor and Dispose reset the status. Test parallelization is turned off for the assembly so
 * two tests never touch these singletons or the printer port at the same time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using CALTAVIA.ClientTool.DropUtilityCommon;
using CALTAVIA.ClientTool.GenericDropUtilityApp.Properties;
using PrinterHttpStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GenericDropUtility.Tests
{
    /// <summary>
    /// The jobs that talk to the printer, against the stand-in printer on 127.0.0.1.
    /// </summary>
    public class PrinterTests : IDisposable
    {
        /// <summary>
        /// A fresh temporary file per test instance; xUnit builds a new instance for each test, so
        /// tests never share it.
        /// </summary>
        private readonly string file = Path.GetTempFileName();

        public PrinterTests()
        {
            // Writes 10000 bytes whose values wrap every 256 because of the byte cast; the upload
            // test later expects a SendingSize of exactly 10000.
            File.WriteAllBytes(file, Enumerable.Range(0, 10000).Select(i => (byte)i).ToArray());
            // Clears any error or cancel left in the shared status by an earlier test, because a
            // held error makes the next upload fail without reaching the printer.
            RequestSync.GetInstance().Reset();
        }

        public void Dispose()
        {
            File.Delete(file);
            RequestSync.GetInstance().Reset();
        }

        private static PrintDataProp Destination(string printer)
        {
            ServerInfo server = new ServerInfo("Proof", "127.0.0.1");
            server.AddPrinterList(printer);
            PrintDataProp prop = new PrintDataProp();
            prop.SetPrintServerInfo(server);
            return prop;
        }

        private void Upload(string printer)
        {
            // The asserts run right after Send, so the send is complete when it returns or throws.
            new UploadRequest(Destination(printer), GenericDropUtilityRSC.PROTOCOL_VERSION, new FileInfo(file), null).Send();
        }

        [Fact]
        public void AddingADestinationListsThePrintersOfTheServer()
        {
            // Each stub argument is one "queue,code" entry that the stub reports as a printer of
            // the server.
            using (new PrinterHttpStub.PrinterHttpStub("Q1,10", "Q2,20"))
            {
                ServerInfo server = new ServerInfo("Proof", "127.0.0.1");
                // The server is passed by ref and its printer list is filled from the stub's
                // answer.
                new PrinterListRequest(server.Address, GenericDropUtilityRSC.PROTOCOL_VERSION).Send(ref server);

                Assert.Equal(new[] { "Q1", "Q2" }, server.PrinterList.Select(p => p.PrinterName));
                Assert.Equal(new[] { "10", "20" }, server.PrinterList.Select(p => p.IOTProdctCode));
                // The first listed printer becomes the current one.
                Assert.Equal("Q1", server.GetCurrentPrinter().PrinterName);
            }
        }

        [Fact]
        public void SendingAFileUploadsItInOneSession()
        {
            using (PrinterHttpStub.PrinterHttpStub printer = new PrinterHttpStub.PrinterHttpStub("Q1,10"))
            {
                PrintFilesInfo files = new PrintFilesInfo(new[] { file });
                new UploadRequest(Destination("Q1,10"), GenericDropUtilityRSC.PROTOCOL_VERSION, files.GetFirstFile(), null).Send();

                // Single proves the whole file went in one job, and Ended shows that job was
                // closed.
                PrinterJob job = printer.Jobs.Single();
                Assert.True(job.Ended);
                Assert.Equal(File.ReadAllBytes(file), job.Data);
                // The job name field carries only the file name, and the user field carries the
                // logged-on user name.
                Assert.Equal(Path.GetFileName(file), job.Fields["JJN"]);
                Assert.Equal(Environment.UserName, job.Fields["JUN"]);
                ProgressInfo progress = new ProgressInfo();
                Assert.Equal(DP_REQUEST_STATUS.SEND_END, RequestSync.GetInstance().Getstatus(ref progress));
                // After a finished send, Getstatus reports SEND_END with progress 100 and the full
                // 10000 bytes as the sending size.
                Assert.Equal(100, progress.Progress);
                Assert.Equal(10000, progress.SendingSize);
            }
        }

        [Fact]
        public void ACancelBeforeTheSendStopsItQuietly()
        {
            using (PrinterHttpStub.PrinterHttpStub printer = new PrinterHttpStub.PrinterHttpStub("Q1,10"))
            {
                // A cancel set before the upload makes it return without throwing and without
                // opening any job.
                RequestSync.GetInstance().SetStatus(DP_REQUEST_STATUS.SEND_DP_CANCEL);
                Upload("Q1,10");

                Assert.Empty(printer.Jobs);
            }
        }

        [Fact]
        public void AFailedUploadBlocksTheNextUntilReset()
        {
            using (PrinterHttpStub.PrinterHttpStub printer = new PrinterHttpStub.PrinterHttpStub("Q1,10"))
            {
                // Queue Q9 is not held by the stub, so the start fails with code 2102 and the
                // shared status is left at SEND_ERROR.
                Assert.Contains("ErrorCode:2102", Assert.Throws<DropUtilityException>(() => Upload("Q9,10")).Message);
                Assert.Equal(DP_REQUEST_STATUS.SEND_ERROR, RequestSync.GetInstance().GetStatus());
                // While SEND_ERROR is held, the next upload fails at once with 3001 and never
                // reaches the printer. CanRequest is true, so the block comes from the status and
                // not from a held request slot.
                Assert.Contains("ErrorCode:3001", Assert.Throws<DropUtilityException>(() => Upload("Q1,10")).Message);
                Assert.Empty(printer.Jobs);
                Assert.True(RequestCounter.GetInstance().CanRequest());

                // Only Reset clears the held error; after it the same upload completes.
                RequestSync.GetInstance().Reset();
                Upload("Q1,10");
                Assert.True(printer.Jobs.Single().Ended);
            }
        }

        [Fact]
        public void APrinterErrorAnswerShowsItsResultAndStatus()
        {
            using (new PrinterHttpStub.PrinterHttpStub("Q1,10"))
            {
                // The printer answers a start on a queue it does not hold with Y_RESULT=1, Y_STATUS=3.
                StartRequest start = new StartRequest(Destination("Q9,10"), GenericDropUtilityRSC.PROTOCOL_VERSION, new Dictionary<string, string>());
                // The message carries the Y_RESULT and Y_STATUS values of the printer's answer,
                // here 1 and 3.
                Assert.Contains("ResponseErrorMessage 1, 3", Assert.Throws<DropUtilityException>(() => start.Send()).Message);
            }
        }

        [Fact]
        public void AnErrorAnswerWithoutARecoverLineShowsItsResultAndStatus()
        {
            using (HttpListener printer = new HttpListener())
            {
                // A bare listener on the same address and path that the start request posts to; it
                // stands in for the stub so the answer body can be set by hand.
                printer.Prefixes.Add("http://127.0.0.1:80/cgi-bin/");
                printer.Start();
                // The printer answers the start with Y_RESULT=1, Y_STATUS=3 and no Y_RECOVER line.
                printer.BeginGetContext(r =>
                {
                    HttpListenerResponse answer = printer.EndGetContext(r).Response;
                    byte[] body = Encoding.ASCII.GetBytes("Y_RESULT=1\r\nY_STATUS=3\r\n");
                    answer.OutputStream.Write(body, 0, body.Length);
                    answer.Close();
                }, null);
                StartRequest start = new StartRequest(Destination("Q1,10"), GenericDropUtilityRSC.PROTOCOL_VERSION, new Dictionary<string, string>());
                Assert.Contains("ResponseErrorMessage 1, 3", Assert.Throws<DropUtilityException>(() => start.Send()).Message);
            }
        }

        [Fact]
        public void APrinterThatIsOffFailsTheSend()
        {
            // No listener runs here, so the connection fails with code 2202 and the status becomes
            // SEND_ERROR.
            Assert.Contains("ErrorCode:2202", Assert.Throws<DropUtilityException>(() => Upload("Q1,10")).Message);
            Assert.Equal(DP_REQUEST_STATUS.SEND_ERROR, RequestSync.GetInstance().GetStatus());
        }

        /// <summary>
        /// A command that records whether HttpSession ran it and whether a request slot was still
        /// free while it ran.
        /// </summary>
        private class Command : ICommandCotainer
        {
            public bool Started;
            public bool SlotFree;

            public void StartCommand()
            {
                Started = true;
                SlotFree = RequestCounter.GetInstance().CanRequest();
            }
        }

        [Fact]
        public void AThirdRequestWaitsThenGivesUp()
        {
            Command command = new Command();
            RequestCounter counter = RequestCounter.GetInstance();
            // Two held requests fill the counter, so the session cannot get a slot.
            counter.StartRequest();
            counter.StartRequest();
            try
            {
                // With both slots held, Start returns false and never runs the command.
                Assert.False(HttpSession.GetInstance().Start(command));
                Assert.False(command.Started);
            }
            finally
            {
                // Frees one slot, leaving one held by the test.
                counter.EndRequest();
            }
            try
            {
                Assert.True(HttpSession.GetInstance().Start(command));
                Assert.True(command.Started);
                // SlotFree is false because, while the command runs, the session holds the freed
                // slot as well, so both slots are taken.
                Assert.False(command.SlotFree);
            }
            finally
            {
                counter.EndRequest();
            }
            // The session released its own slot after the command, so releasing the test's last
            // slot leaves the counter free.
            Assert.True(counter.CanRequest());
        }
    }
}
