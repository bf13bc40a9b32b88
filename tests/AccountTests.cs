using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EGGNEXT_FW48;
using Resources;
using Xunit;

namespace Tests
{
    public class AccountTests : FormTest
    {
        // The login-state file of the test's own; the program's path is its own marker, so the
        // directory lookup in WriteConfigFile finds it.
        private void UseLoginState()
        {
            // Slot 98 points the login-state file into the test folder.
            Mark(98, Path.Combine(Dir, "login.txt"));
            Mark(104, Application.ExecutablePath);
        }

        // A server on this machine that answers the program's posts in order.
        private static HttpListener Serve(params string[] replies)
        {
            // Binding port 0 lets the system pick a free port, which is then released for
            // HttpListener, whose prefix needs a fixed port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Task.Run(() =>
            {
                // GetContext throws once the listener is stopped by the using block, which ends
                // this loop.
                for (int i = 0; listener.IsListening; i++)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); } catch (Exception) { return; }
                    // Posts beyond the given replies get an empty body.
                    byte[] body = Encoding.UTF8.GetBytes(i < replies.Length ? replies[i] : "");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
            return listener;
        }

        /// <summary>
        /// Each record is serialised with getbyte, Base64-encoded and comma-joined, the form the
        /// second reply carries.
        /// </summary>
        private static string Records(params CONTENTSLIST_IF[] records) => string.Join(",", records.Select(r => Convert.ToBase64String(r.getbyte())));

        [Fact]
        public void LoginLoadsTheAccountAndShowsTheRankIconOnlyForKnownRanks()
        {
            UsePages(); UseLoginState();
            Mark(7, "#7"); Mark(8, "#8"); Mark(42, "X-Test"); Mark(43, "1");
            string icon = Path.Combine(Dir, "rank2.png");
            using (Bitmap bitmap = new Bitmap(4, 4)) bitmap.Save(icon, ImageFormat.Png);
            Mark(10, icon);
            string records = Records(Record("P1", "A", "M", "20240101", 100), Record("P2", "B", "M", "20240201", 200));
            Form1 f = OpenMain();
            f.g_HOST_API = "";

            // The first reply holds display name, id, points and rank; rank 2 has an icon at slot
            // 10, the second reply lists the titles.
            using (HttpListener server = Serve("HEADER00Web Name,user1,120,2,0$", "HEADER00" + records + "$"))
            {
                // Slot 45 holds the address the login posts to, here the local server.
                Mark(45, server.Prefixes.First());
                f.userselected_login("user1", "secret");
            }
            Assert.True(f.hasAccount());
            Assert.Equal(new[] { "P1", "P2" }, Form1.g_Immutable_Reg_Data.Select(row => row[10]));
            Assert.Equal("user1", Form1.g_Userid);
            Assert.Equal("120", Form1.g_Point);
            // The labels get the texts of slots 7 and 8 appended.
            Assert.Equal("Web Name#7", f.useridLbl.Text);
            Assert.Equal("120#8", f.pointLbl.Text);
            Assert.True(f.RankIcon.Visible);
            Assert.NotNull(f.RankIcon.Image);
            Assert.False(f.lgnBtn.Visible);
            Assert.True(f.setBtn.Visible);
            Assert.True(f.isLogined);
            Assert.StartsWith("True", File.ReadAllText(Path.Combine(Dir, "login.txt")));
            // Login opens one image window; Close only hides it, so the second login finds the
            // same instance again.
            Form_img_bar bar = Application.OpenForms.OfType<Form_img_bar>().Single();
            Assert.True(bar.Visible);
            bar.Close();
            Assert.False(bar.Visible);

            // Rank 7 has no icon: the icon is hidden and the point label keeps only its suffix,
            // without the points.
            using (HttpListener server = Serve("HEADER00Web Name,user1,120,7,0$", "HEADER00" + records + "$"))
            {
                Mark(45, server.Prefixes.First());
                f.userselected_login("user1", "secret");
            }
            Assert.False(f.RankIcon.Visible);
            Assert.Equal("#8", f.pointLbl.Text);
            Assert.True(Application.OpenForms.OfType<Form_img_bar>().Single().Visible);
            // Waits for that window's download to finish, shown by its button being enabled again,
            // before disposing it.
            Pump(() => bar.Controls.OfType<Button>().Single().Enabled);
            bar.Dispose();
        }

        [Fact]
        public void LogoutClearsTheAccount()
        {
            UsePages(); UseLoginState();
            Form1.g_pContIf = new List<CONTENTSLIST_IF> { Record("P1", "A", "M", "20240101", 100), Record("P2", "B", "M", "20240201", 200) };
            Form1 f = OpenMain();
            f.SetRegData();
            Form1.g_Userid = "user1"; Form1.g_Passwd = "secret"; Form1.g_Point = "120";
            f.isLogined = true;
            f.useridLbl.Visible = true; f.setBtn.Visible = true; f.lgnBtn.Visible = false;

            f.setBtn.PerformClick();

            // Logout resets id and password to the text of slot 5 and drops both row lists.
            Assert.Equal(StringTable.GetString5(), Form1.g_Userid);
            Assert.Equal(StringTable.GetString5(), Form1.g_Passwd);
            Assert.Null(Form1.g_Mutable_Reg_Data);
            Assert.Null(Form1.g_Immutable_Reg_Data);
            Assert.False(f.isLogined);
            Assert.False(f.useridLbl.Visible);
            Assert.True(f.lgnBtn.Visible);
            Assert.StartsWith("False", File.ReadAllText(Path.Combine(Dir, "login.txt")));
            // Logout returns the browser to the top page.
            Assert.StartsWith(f.g_Url_Launcher_Top, f.webView22.CoreWebView2.Source);
        }

        [Fact]
        public void TitleWithSeveralExeSlotsOffersThemInLaunchOrder()
        {
            CONTENTSLIST_IF record = Record("P1", "A", "M", "20240101", 100);
            record.set_strExeSentence(0, "Start A");
            record.set_bExeType(0, 2);
            record.set_strExePath(3, "game\\setup.exe");
            record.set_strExeSentence(3, "Setup");
            record.set_bExeType(3, 1);
            Form1.g_pContIf = new List<CONTENTSLIST_IF> { record };
            Form1 f = OpenMain();
            string[] offered = null;
            List<Form> dialogs = Answer(choice =>
            {
                offered = choice.Controls.OfType<ComboBox>().Single().Items.Cast<string>().ToArray();
                // The leftmost button of the choice dialog is pressed.
                choice.Controls.OfType<Button>().OrderBy(b => b.Left).First().PerformClick();
            });

            // "0" is the boot id of the first row.
            f.nec_exe("0");

            Assert.Single(dialogs);
            Assert.Equal("ItemSelectionForm", dialogs[0].GetType().Name);
            // The type-1 slot 3 comes before the type-2 slot 0, so the order follows the exe type,
            // not the slot index.
            Assert.Equal(new[] { "Setup", "Start A" }, offered);
            // The main window is enabled again once the choice dialog has closed.
            Assert.True(f.Enabled);
        }

        [Fact]
        public void ImageWindowReportsProgressAndStopsOnCancel()
        {
            Mark(25, "#done"); Mark(26, "%");
            // Forty records, so the cancel below lands in the middle of a run.
            Form1.g_pContIf = Enumerable.Range(0, 40).Select(i => Record("P" + i, "A", "M", "20240101", 100)).ToList();
            Form1 f = OpenMain();
            f.SetRegData();
            using Form_img_bar bar = new Form_img_bar(f);
            bar.Show();
            Button start = bar.Controls.OfType<Button>().Single();
            start.PerformClick();
            // Without a list the start button's run fails; its exception message becomes the title
            // and the button is enabled again.
            Pump(() => start.Enabled);
            Assert.StartsWith("Object reference not set", bar.Text);

            List<string> titles = new List<string>();
            bar.TextChanged += (s, e) => titles.Add(bar.Text);

            bar.startDownload_image(Form1.g_Immutable_Reg_Data.Take(10).ToList());
            Pump(() => bar.Text == "#done");
            // Ten records give a title of index×10 plus slot 26 before each record (0% to 90%),
            // then slot 25.
            Assert.Equal(new[] { "0%", "10%", "20%", "30%", "40%", "50%", "60%", "70%", "80%", "90%", "#done" }, titles);

            titles.Clear();
            bar.startDownload_image(Form1.g_Immutable_Reg_Data);
            Pump(() => titles.Count >= 3);
            // After a cancel the run stops early: no final text, and the last progress title
            // stays.
            bar.cancelDownload_image();
            Pump(() => bar.Controls.OfType<Button>().Single().Enabled);
            Assert.True(bar.Controls.OfType<Button>().Single().Enabled);
            Assert.DoesNotContain("#done", titles);
            Assert.True(titles.Count < 40);
            Assert.Equal(titles.Last(), bar.Text);
        }
    }
}
