using EGGNEXT_FW48;
using Xunit;

namespace Tests
{
    public class ContentsRecordTests
    {
        [Fact]
        public void RecordWrittenWithGetbyteReadsBackWithSetbyte()
        {
            CONTENTSLIST_IF written = new CONTENTSLIST_IF();
            written.set_strProductId("P-0001");
            // Japanese text must survive the round trip through the byte form.
            written.set_strProductName("テスト作品 第二章");
            written.set_strMakerName("メーカー");
            written.set_strSaleStartDate("20240101");
            written.set_strExePath(1, "game\\start.exe");
            written.set_strExeSentence(1, "起動する");
            written.set_bExeType(1, 2);
            // A value of 300 reads back intact, so this field holds more than one byte.
            written.set_bExeType(2, 300);
            written.set_strTmp("");
            written.set_strTmp_price(1500);
            written.set_SetFavorite(1);
            written.type = eCLPD_TYPE.eCLPD_TYPE_DOWNLOADABLE;
            written.set_strServerTime("202401011200");

            CONTENTSLIST_IF read = new CONTENTSLIST_IF();
            // setbyte returns the bytes it consumed.
            int size = read.setbyte(written.getbyte());

            // One record takes 13588 bytes here.
            Assert.Equal(13588, size);
            Assert.Equal("P-0001", read.get_strProductId());
            Assert.Equal("テスト作品 第二章", read.get_strProductName());
            Assert.Equal("メーカー", read.get_strMakerName());
            Assert.Equal("20240101", read.get_strSaleStartDate());
            Assert.Equal("game\\start.exe", read.get_strExePath(1));
            Assert.Equal("起動する", read.get_strExeSentence(1));
            Assert.Equal(2, read.get_bExeType(1));
            Assert.Equal(300, read.get_bExeType(2));
            Assert.Equal(1500, read.get_strTmp_price());
            Assert.Equal(1, read.get_GetFavorite());
            Assert.Equal(eCLPD_TYPE.eCLPD_TYPE_DOWNLOADABLE, read.get_type());
            Assert.Equal("202401011200", read.get_strServerTime());
        }
    }
}
