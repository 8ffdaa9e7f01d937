/*
 * Tests for the rules the uploads rely on: error-code messages and exception text, the shared send
 * status, the ordered file list, the conversion of print options to printer tags, and the log.
 * Each test uses the library's singletons or static helpers directly, with no printer involved.
 * The status test resets the shared RequestSync in finally, so later tests start from
 * NOT_SEND_REQUEST.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using CALTAVIA.ClientTool.DropUtilityCommon;
using CALTAVIA.ClientTool.DropUtilityCommon.Properties;
using Xunit;

namespace GenericDropUtility.Tests
{
    /// <summary>
    /// The rules under the jobs: error codes, the shared send status, the file list, the print option
    /// tags and the log.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void CodesShowTheirMessageAndOthersTheUnknownMessage()
        {
            DropUtilityExceptionCodeTable table = DropUtilityExceptionCodeTable.GetInstance();
            Assert.Equal(DropUtilityCommonRSC.ERROR_2101_MESSAGE, table.GetMessage(2102));
            // With false as the second argument, GetMessage returns the detailed text instead of
            // the resource message.
            Assert.Contains("Request failed. Y_ISSTART=0(error)", table.GetMessage(2102, false));
            // Any code missing from the table gets the unknown-error message, as 9999 does here.
            Assert.Equal(DropUtilityCommonRSC.ERROP_UNKNOWN_MESSAGE, table.GetMessage(9999));

            // A coded exception's message joins the code's resource message, the given detail and
            // "ErrorCode:" with the code.
            string coded = new DropUtilityException(2001, "detail").Message;
            Assert.Contains(DropUtilityCommonRSC.ERROR_2001_MESSAGE, coded);
            Assert.Contains("detail", coded);
            Assert.Contains("ErrorCode:2001", coded);
            // A wrapped exception gets the unknown-error message plus the inner exception's type
            // name and text.
            string wrapped = new DropUtilityException(new IOException("disk")).Message;
            Assert.Contains(DropUtilityCommonRSC.ERROP_UNKNOWN_MESSAGE, wrapped);
            Assert.Contains("IOException", wrapped);
            Assert.Contains("disk", wrapped);
        }

        [Fact]
        public void CancelAndErrorHoldTheSendStatusUntilReset()
        {
            RequestSync sync = RequestSync.GetInstance();
            ProgressInfo progress = new ProgressInfo { Progress = 40 };
            try
            {
                Assert.True(sync.SetStatus(DP_REQUEST_STATUS.SEND_ERROR));
                // While SEND_ERROR is held, a move to SEND_DP_START is refused.
                Assert.False(sync.SetStatus(DP_REQUEST_STATUS.SEND_DP_START, progress));
                // An image-progress update is still accepted during an error, and its 50 is the
                // progress kept later.
                Assert.True(sync.SetStatus(DP_REQUEST_STATUS.SEND_DP_IMAGE, null, 50));

                // Cancel can replace the held error, and while it is held, both the end status and
                // further progress updates are refused.
                Assert.True(sync.SetStatus(DP_REQUEST_STATUS.SEND_DP_CANCEL));
                Assert.False(sync.SetStatus(DP_REQUEST_STATUS.SEND_END));
                Assert.False(sync.SetStatus(DP_REQUEST_STATUS.SEND_DP_IMAGE, null, 60));
                Assert.Equal(DP_REQUEST_STATUS.SEND_DP_CANCEL, sync.Getstatus(ref progress));
                // The progress comes back as 50, the last accepted value, not the 60 that was
                // refused.
                Assert.Equal(50, progress.Progress);
            }
            finally
            {
                sync.Reset();
            }
            // After Reset the status is NOT_SEND_REQUEST and the progress is 0.
            Assert.Equal(DP_REQUEST_STATUS.NOT_SEND_REQUEST, sync.Getstatus(ref progress));
            Assert.Equal(0, progress.Progress);
        }

        [Fact]
        public void TheFileListKeepsOnlyExistingFilesInTheChosenOrder()
        {
            string a = Path.GetTempFileName();
            string b = Path.GetTempFileName();
            try
            {
                PrintFilesInfo files = new PrintFilesInfo();
                // AddFile returns false because one path does not exist, yet the two existing
                // files are still kept, giving a count of 2.
                Assert.False(files.AddFile(new[] { a, b, a + ".missing" }));
                Assert.Equal(2, files.GetCount());
                Assert.True(files.ReplaceFile(0, 1));
                // Index 2 is past the end of a two-file list, so the swap is refused; the earlier
                // swap of 0 and 1 moved b to the front.
                Assert.False(files.ReplaceFile(1, 2));
                Assert.Equal(b, files.GetFirstFile().FullName);
                // The upper-cased name still matches a, so DeleteFile matches names without regard
                // to case.
                Assert.True(files.DeleteFile(Path.GetFileName(a).ToUpper()));
                // Deleting b leaves the list empty, and DeleteFirstFile returns 0 here.
                Assert.Equal(0, files.DeleteFirstFile());
                Assert.Null(files.GetFirstFile());
            }
            finally
            {
                File.Delete(a);
                File.Delete(b);
            }
        }

        [Fact]
        public void PrintOptionsBecomePrinterTags()
        {
            Dictionary<string, string> tags = new Dictionary<string, string>();
            Table.CreateCnvtTagTbl(ref tags);
            // The tag table maps the option NumOfCopies to the printer tag ONOC.
            Assert.Equal("ONOC", tags["NumOfCopies"]);
            // A Boolean option with the text "True" becomes "1".
            Assert.Equal("1", UtilityMethod.ConvertPrintOptionBooleanToIntFilter(
                new XElement("val", new XAttribute("type", "System.Boolean"), "True")));

            Dictionary<string, string> options = new Dictionary<string, string> { { "CPOP", "1" }, { "CCCCS", "0" }, { "OAJUI", "" } };
            // With CPOP at "1", the conversion sets CPOP to "3" and CCCCS to "1". The user-id call
            // fills the empty OAJUI with the logged-on user name.
            UtilityMethod.ConvertPrintOptionUnieqConv(ref options);
            UtilityMethod.CoverPrintOptionAuthJobUserID("1", ref options);
            Assert.Equal("3", options["CPOP"]);
            Assert.Equal("1", options["CCCCS"]);
            Assert.Equal(Environment.UserName, options["OAJUI"]);
            options["CPOP"] = "2";
            // With CPOP at "2", the same conversion gives CPOP "4" and puts CCCCS back to "0".
            UtilityMethod.ConvertPrintOptionUnieqConv(ref options);
            Assert.Equal("4", options["CPOP"]);
            Assert.Equal("0", options["CCCCS"]);
        }

        [Fact]
        public void AnEnumOptionBecomesItsNumber()
        {
            // Enum values are written as their number; DayOfWeek counts from Sunday as 0, so
            // Wednesday is 3.
            Assert.Equal("3", UtilityMethod.ConvertPrintOptionObjToTagParamFilter(DayOfWeek.Wednesday));
        }

        [Fact]
        public void TheLogIsWrittenOnlyWhileItsFolderExists()
        {
            // The log folder is a fixed Windows path: here it is a folder of that name in the
            // working folder, and the log a file beside it.
            const string folder = @"C:\Users\Public\Documents\DRAVONOR\printserver\log";
            const string log = folder + @"\DropUtility_Log.txt";
            // Written before the folder exists, so nothing reaches the log file.
            CLogger.GetInstance().LogWrite("lost");
            Assert.False(File.Exists(log));
            Directory.CreateDirectory(folder);
            try
            {
                CLogger.GetInstance().LogWrite("copies {0} of {1}", 2, null);
                // Format arguments fill the message, with a null argument written as "null"; each
                // entry ends with a newline and follows a leading part ending in a space.
                Assert.EndsWith(" copies 2 of null" + Environment.NewLine, File.ReadAllText(log));
            }
            finally
            {
                // A non-recursive delete works only on an empty folder, which holds here because
                // the log file lies beside it.
                Directory.Delete(folder);
                File.Delete(log);
            }
        }
    }
}
