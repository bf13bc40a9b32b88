using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using EGGNEXT_FW48;
using Xunit;

namespace Tests
{
    public class MainWindowTests : FormTest
    {
        private static MouseEventArgs Left(int x, int y) => new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);

        [Fact]
        public void TitleBarDragsTheWindowAndDoubleClickTogglesMaximised()
        {
            // Not shown: without a window manager the X server keeps a shown window's state.
            using Form1 f = new Form1();
            Point start = f.Location;
            // A drag moves the window by the mouse delta: from (10,5) to (14,7) is (+4,+2).
            f.Form1_MouseDown(f.flowLayoutPanel1, Left(10, 5));
            f.Form1_MouseMove(f.flowLayoutPanel1, Left(14, 7));
            Assert.Equal(new Point(start.X + 4, start.Y + 2), f.Location);

            // A second press within the double-click time maximises the window.
            f.Form1_MouseDown(f.flowLayoutPanel1, Left(11, 6));
            Assert.Equal(FormWindowState.Maximized, f.WindowState);

            // A fresh pair of presses restores the normal state.
            f.Form1_MouseDown(f.flowLayoutPanel1, Left(30, 8));
            f.Form1_MouseDown(f.flowLayoutPanel1, Left(30, 8));
            Assert.Equal(FormWindowState.Normal, f.WindowState);

            // A second press later than the system double-click time is no double click.
            f.Form1_MouseDown(f.flowLayoutPanel1, Left(30, 8));
            // Waits past the system double-click time so the two presses count as single clicks.
            Thread.Sleep(SystemInformation.DoubleClickTime + 100);
            f.Form1_MouseDown(f.flowLayoutPanel1, Left(30, 8));
            Assert.Equal(FormWindowState.Normal, f.WindowState);
        }

        [Fact]
        public void TabOfTheAddressIsHighlightedAndResetStopsAtANullSlot()
        {
            UsePages();
            Form1 f = OpenMain();
            // Each address should highlight only its own tab; an unknown address highlights the
            // top tab.
            var tabs = new (string url, Button button)[]
            {
                (f.g_Url_Search, f.sacBtn), (f.g_Url_Necpc, f.necBtn), (f.g_Url_Buy, f.buyBtn),
                (f.g_Url_Favorite, f.favBtn), ("http://localhost/other", f.topBtn),
            };
            foreach (var tab in tabs)
            {
                f.changeTabColor(tab.url);
                foreach (Button button in f.g_Array_Tab_Button)
                {
                    Assert.Equal(button == tab.button ? Color.LightGray : Color.Transparent, button.BackColor);
                }
            }

            f.changeTabColor(f.g_Url_Buy);
            // The reset of the other tabs stops at a null slot, so the buy tab stays highlighted.
            f.g_Array_Tab_Button[2] = null;
            f.changeTabColor(f.g_Url_Search);
            Assert.Equal(Color.LightGray, f.sacBtn.BackColor);
            Assert.Equal(Color.Transparent, f.topBtn.BackColor);
            Assert.Equal(Color.LightGray, f.buyBtn.BackColor);
        }

        [Fact]
        public void TabClickShowsItsPageAndBackReturns()
        {
            UsePages();
            Form1 f = OpenMain();

            f.buyBtn.PerformClick();
            Assert.Equal(f.g_Url_Buy, f.webView22.CoreWebView2.Source);
            // Showing the buy tab writes its page to the file named by slot 105.
            Assert.True(File.Exists(Path.Combine(Dir, "buy.html")));

            f.favBtn.PerformClick();
            Assert.Equal(f.g_Url_Favorite, f.webView22.CoreWebView2.Source);
            Assert.Equal(Color.LightGray, f.favBtn.BackColor);
            // After the favourite page loads, a message is posted to it.
            Pump(() => f.webView22.CoreWebView2.MessageToPage != null);
            Assert.NotNull(f.webView22.CoreWebView2.MessageToPage);

            // Back returns to the buy page, and the highlight follows the address.
            f.backBtn.PerformClick();
            Assert.Equal(f.g_Url_Buy, f.webView22.CoreWebView2.Source);
            Assert.Equal(Color.LightGray, f.buyBtn.BackColor);
            Assert.Equal(Color.Transparent, f.favBtn.BackColor);
        }
    }
}
