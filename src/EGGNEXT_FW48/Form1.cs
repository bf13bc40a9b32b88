/*
 * Runs the main window of a launcher that shows pages in a WebView2 control, logs an account in
 * against a host API and turns that account's title records into string rows that the pages sort,
 * filter and search. The constructor reads URLs from app settings and hands the form to helper
 * objects, which read and write its static and instance fields directly. user_dataget posts the
 * saved credentials, decodes one base64 record per title into g_pContIf, carries favourite flags
 * over from a per-adapter file, rebuilds the rows through SetRegData and starts the image
 * download. Per-title actions open a lone path at once or list several in ItemSelectionForm, and
 * choicePaths tells item_selected whether the choice it gets is a slot or an account.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using App.Selection;
using Microsoft.Web.WebView2.WinForms;
using Resources;

namespace EGGNEXT_FW48
{
    /// <summary>
    /// The main window: tabs shown in the browser control, the account area and the catalogue
    /// that the pages list. The parts in App.Selection read and write its fields directly.
    /// </summary>
    public class Form1 : Form
    {
        // 作品一覧（作業用・元データ・検索結果）
        public static List<List<string>> g_Mutable_Reg_Data;
        /// <summary>
        /// Rebuilt by SetRegData and never filtered, so searchApi can still find rows that the
        /// filters removed from g_Mutable_Reg_Data.
        /// </summary>
        public static List<List<string>> g_Immutable_Reg_Data;
        public static List<List<string>> g_Search_Reg_Data;
        public static string[] g_Array_Makerlist;
        public static string[] g_Array_Modellist;
        public static string[] g_Array_Genrelist;
        /// <summary>
        /// sortRegData(string) reads this default as boot id ascending.
        /// </summary>
        public static string g_Type_Sort = StringTable.GetString16();
        public static string g_Str_Maker_Choised = StringTable.GetString17();
        public static string g_Str_Oldplat_Choised = StringTable.GetString18();
        public static string g_Str_Genre_Choised = StringTable.GetString19();
        public static bool g_Flag_Musicdirect;
        public static string g_Search_Word = StringTable.GetString5();
        public static bool g_Flag_Search;
        public static bool g_Flag_Sort_Reg_Data;
        public static string g_Userid = StringTable.GetString5();
        public static string g_Passwd = StringTable.GetString5();
        public static string g_Point = StringTable.GetString5();
        public static int g_Int_Rank;
        /// <summary>
        /// The list index is the boot id: SetRegData writes i into column 0, and OpenSlot and
        /// DownloadImage index back with int.Parse of that text. user_dataget replaces the whole
        /// list.
        /// </summary>
        public static List<CONTENTSLIST_IF> g_pContIf = new List<CONTENTSLIST_IF>();

        // タイトルバーのドラッグとダブルクリック
        public static Point mousePoint;
        public static bool _inDoubleClick;
        public static DateTime _lastClick;
        public static Rectangle _doubleClickArea;
        /// <summary>
        /// Read once, when the type is first used, from the system double-click setting.
        /// </summary>
        public static TimeSpan _doubleClickMaxTime = TimeSpan.FromMilliseconds(SystemInformation.DoubleClickTime);
        public static System.Windows.Forms.Timer _clickTimer;

        public string g_HOST_API;
        public string g_Url_Launcher_Top;
        public string g_Url_Search;
        public string g_Url_Detail;
        public string g_Url_Evnedor;
        public string g_Url_Ac_Register;
        public string g_Url_Egg_Register;
        public string g_Url_Support;
        public string g_Url_Point;
        public string g_Url_Now_Location;
        public bool isLogined;
        public bool isEvnedor;
        public bool isNecpc;
        /// <summary>
        /// Starts at zero and gains one count on each NavigationCompleted, whether or not anything
        /// waits, so a waiter blocks until some page has finished loading.
        /// </summary>
        public SemaphoreSlim condition = new SemaphoreSlim(0);
        public string g_Str_Favorite_Productid_Separated_By_Commas;
        /// <summary>
        /// wait_start sets this to 0. waitTimer_Tick clears the wait cursor only once other code
        /// sets it to 1.
        /// </summary>
        public int wait_hide;
        public Button[] g_Array_Tab_Button;

        public FlowLayoutPanel flowLayoutPanel1;
        public Button topBtn;
        public Button sacBtn;
        public Button necBtn;
        public Button buyBtn;
        public Button favBtn;
        public Button backBtn;
        public Button lgnBtn;
        public Button lgnentBtn;
        public Button setBtn;
        public Button updBtn;
        public Label useridLbl;
        public Label pointLbl;
        public PictureBox RankIcon;
        public ToolTip toolTip1;
        public WebView2 webView22;
        private System.Windows.Forms.Timer waitTimer;
        private IContainer components;

        private NavigationController navigationController;
        private LoginFlow loginFlow;
        private PageNavigator pageNavigator;
        private SortFilterController sortFilterController;
        private WebMessageHandler webMessageHandler;
        private Form_img_bar imgBar;

        // 読み込んだアカウント情報
        private string userWebName = "";
        private string userId = "";
        private int userPoint;
        private int userRank;
        // 0 when the account can pay by credit inside the program.
        private int userPayment = 1;

        // ItemSelectionForm: the slot paths offered for a per-title action, null while it lists accounts
        private List<string> choiceItems;
        private List<string> choicePaths;

        public Form1()
        {
            InitializeComponent();
            // Built after InitializeComponent, because the buttons are null until it runs.
            g_Array_Tab_Button = new Button[] { topBtn, sacBtn, necBtn, buyBtn, favBtn };

            // AppSettings returns null for a missing key, so an absent entry leaves that URL null
            // and no error is raised here.
            g_HOST_API = ENV_Get("HOST_API");
            g_Url_Launcher_Top = ENV_Get("Url_Launcher_Top");
            g_Url_Search = ENV_Get("Url_Search");
            g_Url_Detail = ENV_Get("Url_Detail");
            g_Url_Evnedor = ENV_Get("Url_Evnedor");
            g_Url_Ac_Register = ENV_Get("Url_Ac_Register");
            g_Url_Egg_Register = ENV_Get("Url_Egg_Register");
            g_Url_Support = ENV_Get("Url_Support");
            g_Url_Point = ENV_Get("Url_Point");

            navigationController = new NavigationController(this);
            loginFlow = new LoginFlow(this);
            pageNavigator = new PageNavigator(this);
            sortFilterController = new SortFilterController(this);
            webMessageHandler = new WebMessageHandler(this);
            imgBar = new Form_img_bar(this);
            // Its close box only hides it, so the next user_dataget shows it again and nothing touches a disposed window.
            imgBar.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; imgBar.Hide(); } };

            // Owned by components, so Dispose releases it with the form. The static field holds
            // the timer of the last Form1 built.
            _clickTimer = new System.Windows.Forms.Timer(components);
            _clickTimer.Interval = SystemInformation.DoubleClickTime;
            _clickTimer.Tick += new EventHandler(navigationController.ResetDoubleClickState);
        }

        // The pages that PageNavigator.ExportTemplates writes, as file URLs.
        public string g_Url_Buy { get { return FileUrl(StringTable.GetString105()); } }
        public string g_Url_Favorite { get { return FileUrl(StringTable.GetString106()); } }
        public string g_Url_Necpc { get { return FileUrl(StringTable.GetString107()); } }

        private static string FileUrl(string path)
        {
            return new Uri(Path.GetFullPath(path)).AbsoluteUri;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            loginFlow.RunStartup();
            new StartupNotifier(this, pageNavigator, navigationController);
        }

        /// <summary>
        /// The method is async void, so callers cannot await it. CoreWebView2 is null until
        /// EnsureCoreWebView2Async completes. Both handlers are attached before Navigate so that
        /// the first load releases the semaphore, and each further call attaches them again, which
        /// doubles the releases.
        /// </summary>
        public async void InitializeAsync(string url)
        {
            await webView22.EnsureCoreWebView2Async();
            webView22.CoreWebView2.WebMessageReceived += webMessageHandler.OnWebMessageReceived;
            webView22.CoreWebView2.NavigationCompleted += (s, e) => condition.Release();
            webView22.CoreWebView2.Navigate(url);
        }

        /// <summary>
        /// waitTimer ticks every 100 ms, as set in InitializeComponent, until wait_hide turns 1.
        /// </summary>
        public void wait_start()
        {
            wait_hide = 0;
            UseWaitCursor = true;
            waitTimer.Start();
        }

        private void waitTimer_Tick(object sender, EventArgs e)
        {
            if (wait_hide == 1)
            {
                waitTimer.Stop();
                UseWaitCursor = false;
            }
        }

        // 各部品への委譲
        public string ConvertPidToBootId(string pid) => navigationController.FindBootId(pid);
        public void DetectNullOrEmptyString(string value, string message) => navigationController.ShowMessage(value, message);
        public string getFavoriteFromRegData() => navigationController.BuildFavoriteProductIds();
        public void changeTabColor(string url) => navigationController.HighlightNavButton(url);
        public void InitAllTabColor() => navigationController.ResetTabButtonColors();
        public void Form1_MouseDown(object sender, MouseEventArgs e) => navigationController.OnTitleBarMouseDown(sender, e);
        public void Form1_MouseMove(object sender, MouseEventArgs e) => navigationController.OnTitleBarMouseMove(sender, e);
        public void Open_Browser(string url) => navigationController.OpenUrl(url);
        public string isACUSER(string id, string pw) => navigationController.PostCredentials(id, pw);
        public void BuyGame(string productId, string payment) => navigationController.SubmitPurchase(productId, payment);
        public bool is_login() => navigationController.IsFlagEnabled();
        public void change_login(bool flag) => navigationController.SaveFlag(flag);
        public bool check_debugtxt() => navigationController.CheckConfigMarker();
        public void showWebPage(string url, string productId) => pageNavigator.NavigateAsync(url, productId);
        public void UpdateHTMLFile() => pageNavigator.ExportTemplates();
        public void UpdateView() => pageNavigator.HighlightActiveTab();
        /// <summary>
        /// Passes the current static filter and sort choices.
        /// </summary>
        public void sortRegData() => sortFilterController.ApplyFilters(g_Type_Sort, g_Str_Maker_Choised, g_Str_Oldplat_Choised, g_Str_Genre_Choised, g_Flag_Musicdirect);
        public void cancelDownload_image() => imgBar.cancelDownload_image();

        private void topBtn_Click(object sender, EventArgs e) => navigationController.NavigateTo(g_Url_Launcher_Top);
        private void sacBtn_Click(object sender, EventArgs e) => navigationController.NavigateTo(g_Url_Search);
        private void necBtn_Click(object sender, EventArgs e) => navigationController.NavigateTo(g_Url_Necpc);
        private void buyBtn_Click(object sender, EventArgs e) => navigationController.NavigateTo(g_Url_Buy);
        private void favBtn_Click(object sender, EventArgs e) => navigationController.NavigateTo(g_Url_Favorite);
        private void backBtn_Click(object sender, EventArgs e) => navigationController.NavigateBack();
        private void lgnBtn_Click(object sender, EventArgs e) => loginFlow.RunLogin();
        private void setBtn_Click(object sender, EventArgs e) => loginFlow.Logout();
        private void lgnentBtn_Click(object sender, EventArgs e) => Open_Browser(g_Url_Ac_Register);

        /// <summary>
        /// user_dataget swallows its own errors, so the sort state is reset even when the refresh
        /// failed.
        /// </summary>
        private void updBtn_Click(object sender, EventArgs e)
        {
            user_dataget();
            loginFlow.ResetSortState();
        }

        // 設定
        public string ENV_Get(string key) => ConfigurationManager.AppSettings[key];
        public string ENVAPPSETTING_Get(string key) => ENV_Get(key);

        public void ENV_start()
        {
            navigationController.LoadPickLists();
        }

        // 作品一覧
        /// <summary>
        /// Builds one row per record of g_pContIf; the working rows start as a copy.
        /// </summary>
        public void SetRegData()
        {
            g_Immutable_Reg_Data = new List<List<string>>();
            for (int i = 0; i < g_pContIf.Count; i++)
            {
                CONTENTSLIST_IF c = g_pContIf[i];
                // Row columns: 0 boot id, 1 name, 2 maker, 3 old platform, 4 genre, 5 sale day, 6
                // state text, 7 favourite text, 8 capture path, 9 first exe path, 10 product id,
                // 11 sale start, 12 sale end, 13 price, 14 music-direct marker, which is
                // GetString22 only when slot 0 of that table has a path.
                g_Immutable_Reg_Data.Add(new List<string>
                {
                    i.ToString(),
                    c.get_strProductName(),
                    c.get_strMakerName(),
                    c.get_strOldPlatform(),
                    c.get_strGenreName(),
                    c.get_strSaleDay(),
                    StateText(c.get_type()),
                    c.get_GetFavorite() != 0 ? StringTable.GetString37() : StringTable.GetString164(),
                    c.get_strGameCapturePath(),
                    c.get_strExePath(0),
                    c.get_strProductId(),
                    c.get_strSaleStartDate(),
                    c.get_strSaleEndDate(),
                    c.get_strTmp_price().ToString(),
                    c.get_strMusicDirectPath(0).Length > 0 ? StringTable.GetString22() : StringTable.GetString5(),
                });
            }
            // Copies every row list, so edits to working rows leave the original rows untouched.
            g_Mutable_Reg_Data = g_Immutable_Reg_Data.Select(row => new List<string>(row)).ToList();
        }

        /// <summary>
        /// Any other type falls to GetString5, the value the string fields also start from.
        /// </summary>
        private static string StateText(eCLPD_TYPE type)
        {
            switch (type)
            {
                case eCLPD_TYPE.eCLPD_TYPE_PLAYABLE: return StringTable.GetString546();
                case eCLPD_TYPE.eCLPD_TYPE_DOWNLOADABLE: return StringTable.GetString547();
                case eCLPD_TYPE.eCLPD_TYPE_MUSTDOWNLOAD: return StringTable.GetString548();
                case eCLPD_TYPE.eCLPD_TYPE_NOTBUY: return StringTable.GetString23();
                case eCLPD_TYPE.eCLPD_TYPE_INJUSTICE: return StringTable.GetString24();
                default: return StringTable.GetString5();
            }
        }

        /// <summary>
        /// The working rows in the order of Buy's sort buttons: GetString16 (default) boot id
        /// ascending, GetString168 boot id descending, GetString166 / GetString167 product name
        /// ascending / descending, GetString170 / GetString169 sale start newest / oldest first,
        /// GetString171 / GetString172 price lowest / highest first. Another key keeps the order.
        /// </summary>
        public List<List<string>> sortRegData(string key)
        {
            // Stays null until SetRegData first runs. An unknown key returns a new list that holds
            // the same row objects.
            if (g_Mutable_Reg_Data == null) { return null; }
            int column;
            bool descending;
            if (key == StringTable.GetString16()) { column = 0; descending = false; }
            else if (key == StringTable.GetString168()) { column = 0; descending = true; }
            else if (key == StringTable.GetString166()) { column = 1; descending = false; }
            else if (key == StringTable.GetString167()) { column = 1; descending = true; }
            else if (key == StringTable.GetString170()) { column = 11; descending = true; }
            else if (key == StringTable.GetString169()) { column = 11; descending = false; }
            else if (key == StringTable.GetString171()) { column = 13; descending = false; }
            else if (key == StringTable.GetString172()) { column = 13; descending = true; }
            else { return new List<List<string>>(g_Mutable_Reg_Data); }
            // Compares as numbers only when both cells parse as long, so "9" sorts before "10". A
            // mixed pair such as "9" and "10a" compares as culture text, which puts "10a" first.
            Comparison<string> compare = (a, b) =>
            {
                long x, y;
                if (long.TryParse(a, out x) && long.TryParse(b, out y)) { return x.CompareTo(y); }
                return string.Compare(a, b, StringComparison.CurrentCulture);
            };
            IComparer<string> comparer = Comparer<string>.Create(compare);
            // OrderBy and OrderByDescending are stable, so rows with equal keys keep their current
            // working order.
            return (descending ? g_Mutable_Reg_Data.OrderByDescending(row => row[column], comparer)
                               : g_Mutable_Reg_Data.OrderBy(row => row[column], comparer)).ToList();
        }

        public List<List<string>> searchList(int column, string value, string kind)
        {
            if (g_Mutable_Reg_Data == null) { return null; }
            // Matches by exact, case-sensitive string equality on one column. A column past the
            // row's end throws.
            return g_Mutable_Reg_Data.Where(row => row[column] == value).ToList();
        }

        /// <summary>
        /// The result follows the server's boot id order. Ids with no row are dropped, and a
        /// repeated id repeats its row.
        /// </summary>
        public List<List<string>> searchApi(string word)
        {
            string[] bootIds = navigationController.FetchBootIds(word);
            if (bootIds == null || g_Immutable_Reg_Data == null) { return null; }
            return bootIds.Select(id => g_Immutable_Reg_Data.FirstOrDefault(row => row[0] == id)).Where(row => row != null).ToList();
        }

        // コンテンツリストファイル
        private static string ContentsListFile(string mac) => "contents_" + mac + ".dat";

        /// <summary>
        /// Writes to "contents_" + mac + ".dat" in the current directory, so "001122334455" gives
        /// contents_001122334455.dat. FileMode.Create truncates the file, and records are written
        /// back to back with no header.
        /// </summary>
        public void CONTENTSLIST_Save2(string mac)
        {
            using (FileStream file = new FileStream(ContentsListFile(mac), FileMode.Create))
            {
                foreach (CONTENTSLIST_IF c in g_pContIf)
                {
                    byte[] buf = c.getbyte();
                    file.Write(buf, 0, buf.Length);
                }
            }
        }

        private static List<CONTENTSLIST_IF> CONTENTSLIST_Load(string mac)
        {
            List<CONTENTSLIST_IF> list = new List<CONTENTSLIST_IF>();
            if (!File.Exists(ContentsListFile(mac))) { return list; }
            byte[] data = File.ReadAllBytes(ContentsListFile(mac));
            // The record size is taken from a fresh record's bytes, so every record must serialize
            // to that same length.
            int size = new CONTENTSLIST_IF().getbyte().Length;
            // Trailing bytes that don't fill a record are ignored. With a size of 100 and a
            // 250-byte file, two records load and 50 bytes are dropped. A missing file gives an
            // empty list.
            for (int offset = 0; offset + size <= data.Length; offset += size)
            {
                byte[] buf = new byte[size];
                Array.Copy(data, offset, buf, 0, size);
                CONTENTSLIST_IF c = new CONTENTSLIST_IF();
                c.setbyte(buf);
                list.Add(c);
            }
            return list;
        }

        public string SCCMN_GetMacAdr()
        {
            // Takes the first non-loopback adapter with an address, in enumeration order.
            // PhysicalAddress.ToString gives bare hex digits, and no such adapter gives "", which
            // makes the file name contents_.dat.
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
            return nic == null ? "" : nic.GetPhysicalAddress().ToString();
        }

        public string getma()
        {
            // Lists every adapter, loopback included. An adapter with no address leaves an empty
            // field between commas.
            return string.Join(",", NetworkInterface.GetAllNetworkInterfaces().Select(n => n.GetPhysicalAddress().ToString()));
        }

        // アカウント
        private const string AccountFile = "accounts.txt";

        // Saved accounts, one "id<TAB>password" line each, the last one used first.
        private static List<string[]> ReadAccounts()
        {
            // A line that doesn't split into exactly two fields is skipped, so a password that
            // holds a tab drops that account.
            if (!File.Exists(AccountFile)) { return new List<string[]>(); }
            return File.ReadAllLines(AccountFile, Encoding.UTF8).Select(line => line.Split('\t')).Where(a => a.Length == 2).ToList();
        }

        public bool hasAccount() => ReadAccounts().Count > 0;

        /// <summary>
        /// Moves this id to the top of the file and drops any older line with the same id. The
        /// points passed to CompleteLogin are read after the refresh, so a failed refresh passes
        /// the previous account's value.
        /// </summary>
        public void userselected_login(string id, string pw)
        {
            List<string> lines = ReadAccounts().Where(a => a[0] != id).Select(a => a[0] + "\t" + a[1]).ToList();
            lines.Insert(0, id + "\t" + pw);
            File.WriteAllLines(AccountFile, lines, Encoding.UTF8);
            g_Userid = id;
            g_Passwd = pw;
            user_dataget();
            loginFlow.CompleteLogin(pw, USERM_GetAcPoint().ToString(), userRank);
        }

        public void get_account()
        {
            // Throws ArgumentOutOfRangeException when no account is saved, and hasAccount checks
            // for that case.
            string[] account = ReadAccounts()[0];
            userselected_login(account[0], account[1]);
        }

        /// <summary>
        /// A single account logs in at once, several open the chooser, and none does nothing.
        /// choicePaths is cleared so that item_selected treats the choice as an account.
        /// </summary>
        public void auto_login()
        {
            List<string[]> accounts = ReadAccounts();
            if (accounts.Count == 1)
            {
                item_selected(accounts[0][0]);
            }
            else if (accounts.Count > 1)
            {
                choicePaths = null;
                ShowChoice(accounts.Select(a => a[0]));
            }
        }

        /// <summary>
        /// Modal: returns only after the dialog closes.
        /// </summary>
        private void ShowChoice(IEnumerable<string> items)
        {
            using (ItemSelectionForm form = new ItemSelectionForm())
            {
                foreach (string item in items)
                {
                    form.SetCurrentItem(item);
                }
                form.ShowDialog();
            }
            // Mono's ShowDialog leaves this window disabled when the dialog hides itself.
            Enabled = true;
        }

        // The item chosen in ItemSelectionForm: a slot of a per-title action, or an account.
        public void item_selected(string item)
        {
            // Slot mode. The chosen text maps through IndexOf, so duplicate button texts always
            // open the first of them, and text missing from choiceItems throws. choicePaths is
            // cleared first so that the next choice is read as an account.
            if (choicePaths != null)
            {
                string path = choicePaths[choiceItems.IndexOf(item)];
                choicePaths = null;
                Open_Browser(path);
                return;
            }
            // An unknown name is ignored.
            string[] account = ReadAccounts().FirstOrDefault(a => a[0] == item);
            if (account != null)
            {
                userselected_login(account[0], account[1]);
            }
        }

        /// <summary>
        /// Leaves slot mode when the dialog is dismissed, so a later account choice is not taken
        /// for a slot.
        /// </summary>
        public void close_item_selection()
        {
            choicePaths = null;
        }

        public string USERM_GetWebUserName() => userWebName;
        public string USERM_GetId() => userId;
        public int USERM_GetAcPoint() => userPoint;
        public int gg_mujuku() => userPayment;

        // Posts the form like NavigationController's calls and splits the reply like FetchBootIds.
        private string[] PostForm(string key, NameValueCollection form)
        {
            using WebClient client = new WebClient();
            // The URL is GetString45, then the host, then the path stored under the given settings
            // key.
            client.Headers.Add(StringTable.GetString42(), StringTable.GetString43());
            byte[] response = client.UploadValues(StringTable.GetString45() + g_HOST_API + ENV_Get(key), form);
            client.Dispose();
            // Drops the first 8 characters and removes every GetString47, then the next line cuts
            // the last character and splits on commas, so a remainder of "a,b,c;" becomes
            // ["a","b","c"]. A reply shorter than 8 characters, or one that leaves nothing to cut,
            // throws. Base64 has no commas, so each record stays one field.
            string res = Encoding.UTF8.GetString(response).Substring(8).Replace(StringTable.GetString47(), StringTable.GetString5());
            return res.Remove(res.Length - 1).Split(',');
        }

        /// <summary>
        /// Loads the account (web name, id, points, rank, payment) and its contents records
        /// (one base64 record each), keeps the favourites saved on this PC, rebuilds the rows and
        /// starts the image download.
        /// </summary>
        public void user_dataget()
        {
            // Any exception ends the method silently and keeps the steps already done. If the
            // ContentsList post fails, the account fields are new but the records are old. A
            // failure after the list is replaced leaves g_pContIf partly filled while the rows
            // still come from the old records.
            try
            {
                NameValueCollection form = new NameValueCollection();
                form.Add(StringTable.GetString48(), g_Userid);
                form.Add(StringTable.GetString49(), g_Passwd);
                string[] user = PostForm("UserData", form);
                userWebName = user[0];
                userId = user[1];
                userPoint = int.Parse(user[2]);
                userRank = int.Parse(user[3]);
                userPayment = int.Parse(user[4]);

                // Loaded before g_pContIf is replaced, so the favourites come from the file saved
                // on this PC, not from memory.
                List<CONTENTSLIST_IF> saved = CONTENTSLIST_Load(SCCMN_GetMacAdr());
                g_pContIf = new List<CONTENTSLIST_IF>();
                foreach (string record in PostForm("ContentsList", form))
                {
                    CONTENTSLIST_IF c = new CONTENTSLIST_IF();
                    c.setbyte(Convert.FromBase64String(record));
                    // Matches on product id and takes the first match. Only the favourite flag is
                    // carried over.
                    CONTENTSLIST_IF old = saved.FirstOrDefault(s => s.get_strProductId() == c.get_strProductId());
                    if (old != null)
                    {
                        c.set_SetFavorite(old.get_GetFavorite());
                    }
                    g_pContIf.Add(c);
                }
                // The rows are built first, since the pick lists and the image download read them.
                SetRegData();
                navigationController.LoadPickLists();
                imgBar.Show();
                imgBar.startDownload_image(g_Immutable_Reg_Data);
            }
            catch (Exception)
            {
                return;
            }
        }

        public void update_button()
        {
            // Shows the points followed by the suffix GetString8.
            pointLbl.Text = USERM_GetAcPoint().ToString() + StringTable.GetString8();
        }

        // 作品ごとの操作（引数は起動ID）
        /// <summary>
        /// Opens one slot of a record's table: the only slot that holds a path, or the one chosen
        /// by its button text in ItemSelectionForm.
        /// </summary>
        private void OpenSlot(int bootId, Func<CONTENTSLIST_IF, int, string> path, Func<CONTENTSLIST_IF, int, string> sentence, Func<CONTENTSLIST_IF, int, int> order)
        {
            // The boot id indexes g_pContIf, and every table is read over the exe table's length.
            CONTENTSLIST_IF c = g_pContIf[bootId];
            // Keeps slots whose path isn't empty and sorts them stably by the order key. With exe
            // types [2,0,1] and three paths, the order is slots 1, 2, 0. No slot does nothing.
            List<int> slots = Enumerable.Range(0, c.strExePath.Length).Where(s => path(c, s).Length > 0).OrderBy(s => order(c, s)).ToList();
            if (slots.Count == 1)
            {
                Open_Browser(path(c, slots[0]));
            }
            else if (slots.Count > 1)
            {
                // Set before the dialog opens, so item_selected reads the choice as a slot.
                choicePaths = slots.Select(s => path(c, s)).ToList();
                choiceItems = slots.Select(s => sentence(c, s)).ToList();
                ShowChoice(choiceItems);
            }
        }

        // exe table: paths, button texts, in launch order
        public void nec_exe(string bootId) => OpenSlot(int.Parse(bootId), (c, s) => c.get_strExePath(s), (c, s) => c.get_strExeSentence(s), (c, s) => c.get_bExeType(s));
        // MSX ROM table
        public void Mukade(int bootId) => OpenSlot(bootId, (c, s) => c.get_strMsxRomPath(s), (c, s) => c.get_strMsxRomPath(s), (c, s) => s);
        // manual table: paths and button texts
        public void koike(int bootId) => OpenSlot(bootId, (c, s) => c.get_strManualPath(s), (c, s) => c.get_strManualSentence(s), (c, s) => s);
        // readme table: paths and button texts
        public void readme_txt_button(int bootId) => OpenSlot(bootId, (c, s) => c.get_strReadmePath(s), (c, s) => c.get_strReadmeSentence(s), (c, s) => s);
        // save file table
        public void shortcut_button(int bootId) => OpenSlot(bootId, (c, s) => c.get_strSaveFilePath(s), (c, s) => c.get_strSaveFilePath(s), (c, s) => s);
        // terms table: paths and button texts
        public void keyreturn_button(int bootId) => OpenSlot(bootId, (c, s) => c.get_strKiyakuPath(s), (c, s) => c.get_strKiyakuSentence(s), (c, s) => s);
        // music-direct table: paths and button texts
        public void ems_kiki(int bootId) => OpenSlot(bootId, (c, s) => c.get_strMusicDirectPath(s), (c, s) => c.get_strMusicDirectSentence(s), (c, s) => s);

        // 画像
        public void DownloadImageFromServer(string bootId)
        {
            DownloadImage(bootId, StringTable.GetString384());
        }

        /// <summary>
        /// Fetches both image kinds, GetString384 and then GetString385.
        /// </summary>
        public void DownloadImageFromServers(string bootId)
        {
            DownloadImage(bootId, StringTable.GetString384());
            DownloadImage(bootId, StringTable.GetString385());
        }

        // Fetches the capture image of one kind to the path that Buy and Fav look for.
        private void DownloadImage(string bootId, string kind)
        {
            try
            {
                // The kind replaces GetString550 inside the capture path. The local copy sits
                // under the GetString383 prefix, and the remote path swaps backslashes for
                // slashes.
                string path = g_pContIf[int.Parse(bootId)].get_strGameCapturePath().Replace(StringTable.GetString550(), kind);
                string local = StringTable.GetString383() + path;
                // The folder is created first, because DownloadFile does not create directories.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(local)));
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(StringTable.GetString45() + g_HOST_API + ENV_Get("Image") + path.Replace('\\', '/'), local);
                }
            }
            catch (Exception)
            {
                // Any failure, in the lookup or the download, is ignored.
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// webView22 is added before the top panel, and WinForms docks the later-added panel first,
        /// so Fill takes only the space below it. Name is set to GetString436, which Form_buy_error
        /// uses to find this window.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            flowLayoutPanel1 = new FlowLayoutPanel();
            topBtn = new Button();
            sacBtn = new Button();
            necBtn = new Button();
            buyBtn = new Button();
            favBtn = new Button();
            backBtn = new Button();
            lgnBtn = new Button();
            lgnentBtn = new Button();
            setBtn = new Button();
            updBtn = new Button();
            useridLbl = new Label();
            pointLbl = new Label();
            RankIcon = new PictureBox();
            toolTip1 = new ToolTip(components);
            webView22 = new WebView2();
            waitTimer = new System.Windows.Forms.Timer(components);
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tab buttons and account area
            // 
            SetButton(topBtn, "topBtn", "Top", topBtn_Click);
            SetButton(sacBtn, "sacBtn", "Search", sacBtn_Click);
            SetButton(necBtn, "necBtn", "NEC PC", necBtn_Click);
            SetButton(buyBtn, "buyBtn", "Titles", buyBtn_Click);
            SetButton(favBtn, "favBtn", "Favorites", favBtn_Click);
            SetButton(backBtn, "backBtn", "<", backBtn_Click);
            SetButton(lgnBtn, "lgnBtn", "Login", lgnBtn_Click);
            SetButton(lgnentBtn, "lgnentBtn", "Register", lgnentBtn_Click);
            SetButton(setBtn, "setBtn", "Logout", setBtn_Click);
            SetButton(updBtn, "updBtn", "Update", updBtn_Click);
            setBtn.Visible = false;
            updBtn.Visible = false;
            useridLbl.AutoSize = true;
            useridLbl.ForeColor = Color.White;
            useridLbl.Name = "useridLbl";
            useridLbl.Visible = false;
            pointLbl.AutoSize = true;
            pointLbl.ForeColor = Color.White;
            pointLbl.Name = "pointLbl";
            pointLbl.Visible = false;
            RankIcon.Name = "RankIcon";
            RankIcon.Size = new Size(24, 24);
            RankIcon.SizeMode = PictureBoxSizeMode.Zoom;
            RankIcon.Visible = false;
            // 
            // flowLayoutPanel1 (title bar)
            // 
            flowLayoutPanel1.BackColor = Color.DimGray;
            flowLayoutPanel1.Controls.AddRange(new Control[] { topBtn, sacBtn, necBtn, buyBtn, favBtn, backBtn, lgnBtn, lgnentBtn, setBtn, updBtn, useridLbl, pointLbl, RankIcon });
            flowLayoutPanel1.Dock = DockStyle.Top;
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(1024, 34);
            flowLayoutPanel1.TabIndex = 0;
            // 
            // webView22
            // 
            webView22.Dock = DockStyle.Fill;
            webView22.Name = "webView22";
            webView22.TabIndex = 1;
            // 
            // waitTimer
            // 
            waitTimer.Interval = 100;
            waitTimer.Tick += new EventHandler(waitTimer_Tick);
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1024, 720);
            Controls.Add(webView22);
            Controls.Add(flowLayoutPanel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = StringTable.GetString436();
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(Form1_Load);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Each call adds another Click handler, so calling it twice on a button runs the click
        /// twice.
        /// </summary>
        private static void SetButton(Button button, string name, string text, EventHandler click)
        {
            button.AutoSize = true;
            button.FlatStyle = FlatStyle.Flat;
            button.ForeColor = Color.White;
            button.Name = name;
            button.Text = text;
            button.Click += click;
        }
    }
}
