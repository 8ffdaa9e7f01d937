/*
 * Checks MediaSizeInfo's size table: GetMatchSize maps 2050 by 900 to the _YOKO entry with
 * direction LEF, and 900 by 2050 to the plain entry with SEF, while GetPairingSize links two
 * entries in both directions.
 */
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Services;
using Xunit;

namespace PS.Framework.Tests
{
    public class PrinterTablesTests
    {
        [Fact]
        public void MediaSizeLookupFindsTheLongEdgeEntryOfALandscapeSheet()
        {
            var yoko = MediaSizeInfo.GetMatchSize(2050, 900);
            Assert.Equal(CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_OUTLINE_90X205_YOKO, yoko.Size);
            Assert.Equal(XYZ_RSC_PAPERSIZE_DIRECTION.LEF, yoko.Direction);
            var tate = MediaSizeInfo.GetMatchSize(900, 2050);
            Assert.Equal(CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_OUTLINE_90X205, tate.Size);
            Assert.Equal(XYZ_RSC_PAPERSIZE_DIRECTION.SEF, tate.Direction);
        }

        [Fact]
        public void MediaSizePairsPointAtEachOther()
        {
            // Each entry of a pair names the other, so pairing twice returns to where it began.
            Assert.Equal(CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_OUTLINE_148X100_YOKO,
                MediaSizeInfo.GetPairingSize(CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B6_54X97));
            Assert.Equal(CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B6_54X97,
                MediaSizeInfo.GetPairingSize(CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_OUTLINE_148X100_YOKO));
        }
    }
}
