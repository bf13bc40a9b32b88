using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EGGNEXT_FW48;
using Resources;
using Xunit;

namespace Tests
{
    public class CatalogueTests : FormTest
    {
        private static List<string> BootIds(List<List<string>> rows) => rows.Select(row => row[0]).ToList();

        [Fact]
        public void RowsFromRecordsAreRebuiltSortedAndFiltered()
        {
            // Marker texts for the sort and filter values and for the row texts of slots 22 and
            // 546.
            Mark(16, "#16"); Mark(17, "#17"); Mark(18, "#18"); Mark(19, "#19"); Mark(22, "#22"); Mark(546, "#546");
            Form1.g_pContIf = new List<CONTENTSLIST_IF>
            {
                Record("P1", "A", "MakerX", "20240101", 100, musicDirect: true),
                Record("P2", "B", "MakerY", "20240201", 200),
                Record("P3", "C", "MakerX", "20240301", 300, musicDirect: true),
            };
            // Only the third record is a favourite.
            Form1.g_pContIf[2].set_SetFavorite(1);
            using Form1 f = new Form1();
            f.SetRegData();

            List<string> row = Form1.g_Immutable_Reg_Data[2];
            // Row layout: boot id, name, maker, platform, genre, sale day, slot 546, favourite
            // text, capture, exe, id, start, end, price, slot 22.
            Assert.Equal(new[] { "2", "C", "MakerX", "PC-98", "RPG", "20240301", "#546", StringTable.GetString37(),
                "cap\\P3.png", "game\\P3.exe", "P3", "20240301", "20991231", "300", "#22" }, row);
            // A row that is not a favourite carries the text of slot 164 in column 7.
            Assert.Equal(StringTable.GetString164(), Form1.g_Immutable_Reg_Data[0][7]);
            // The working list holds copies of the rows, so editing it leaves the fixed list
            // intact.
            Assert.NotSame(Form1.g_Immutable_Reg_Data[0], Form1.g_Mutable_Reg_Data[0]);

            // Music-direct titles only; reset values do not narrow. The working list is rebuilt first.
            Form1.g_Mutable_Reg_Data.RemoveAt(0);
            Form1.g_Flag_Sort_Reg_Data = true;
            Form1.g_Type_Sort = "#16"; Form1.g_Str_Maker_Choised = "#17"; Form1.g_Str_Oldplat_Choised = "#18"; Form1.g_Str_Genre_Choised = "#19";
            Form1.g_Flag_Musicdirect = true;
            f.sortRegData();
            // Only P1 and P3 were given music paths.
            Assert.Equal(new[] { "0", "2" }, BootIds(Form1.g_Mutable_Reg_Data));

            Form1.g_Flag_Musicdirect = false;
            Form1.g_Str_Maker_Choised = "MakerY";
            f.sortRegData();
            Assert.Equal(new[] { "1" }, BootIds(Form1.g_Mutable_Reg_Data));
            // Filtering never shrinks the fixed list.
            Assert.Equal(3, Form1.g_Immutable_Reg_Data.Count);
        }

        [Fact]
        public void EachSortKeyOrdersByItsColumnAndDirection()
        {
            // Records by name B,D,A,C, date order 1,3,2,4, prices 100,400,300,200: 166/167 sort by
            // name up/down, 169/170 by date, 171/172 by price; 16 keeps load order, 168 reverses
            // it.
            var keys = new Dictionary<int, string>
            {
                { 16, "0123" }, { 168, "3210" }, { 166, "2031" }, { 167, "1302" },
                { 170, "3120" }, { 169, "0213" }, { 171, "0321" }, { 172, "1230" },
            };
            foreach (int key in keys.Keys) Mark(key, "#" + key);
            Form1.g_pContIf = new List<CONTENTSLIST_IF>
            {
                Record("P0", "B", "M", "20240101", 100),
                Record("P1", "D", "M", "20240301", 400),
                Record("P2", "A", "M", "20240201", 300),
                Record("P3", "C", "M", "20240401", 200),
            };
            using Form1 f = new Form1();
            f.SetRegData();
            foreach (KeyValuePair<int, string> key in keys)
            {
                Assert.Equal(key.Value, string.Concat(BootIds(f.sortRegData("#" + key.Key))));
            }
        }

        [Fact]
        public void FavouriteToggledFromThePageIsSavedShownAndAnswered()
        {
            UsePages();
            // The page message is slot 606, slot 622, then the product id; the reply is that id
            // followed by slot 625.
            Mark(606, "FAV"); Mark(622, "BUY"); Mark(37, "#37"); Mark(164, "#164"); Mark(625, "+on");
            Form1.g_pContIf = new List<CONTENTSLIST_IF> { Record("P1", "A", "M", "20240101", 100), Record("P2", "B", "M", "20240201", 200) };
            Form1 f = OpenMain();
            f.SetRegData();
            f.showWebPage(f.g_Url_Launcher_Top, "");

            // Marks P2 a favourite, so its column 7 becomes the text of slot 37 in both lists.
            f.webView22.CoreWebView2.PostFromPage("FAVBUYP2");

            Assert.Equal(1, Form1.g_pContIf[1].get_GetFavorite());
            Assert.Equal("#37", Form1.g_Mutable_Reg_Data[1][7]);
            Assert.Equal("#37", Form1.g_Immutable_Reg_Data[1][7]);
            Assert.Equal("#164", Form1.g_Immutable_Reg_Data[0][7]);
            Assert.Equal("P2+on", f.webView22.CoreWebView2.MessageToPage);
            Assert.Equal(1, f.wait_hide);

            // The information box alone: the wait indicator is hidden after it too.
            Mark(617, "INF");
            List<Form> boxes = Answer(box => box.Close());
            f.webView22.CoreWebView2.PostFromPage("INFBUY");
            Assert.Single(boxes);
            Assert.Equal(1, f.wait_hide);

            // The file is named after the MAC address and holds both records at equal size, so its
            // second half is P2.
            byte[] saved = File.ReadAllBytes("contents_" + f.SCCMN_GetMacAdr() + ".dat");
            int size = saved.Length / 2;
            CONTENTSLIST_IF read = new CONTENTSLIST_IF();
            read.setbyte(saved.Skip(size).ToArray());
            Assert.Equal("P2", read.get_strProductId());
            Assert.Equal(1, read.get_GetFavorite());
        }
    }
}
