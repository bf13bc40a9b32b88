/*
 * Links a main form to navigation, title-bar window handling, server calls and a small local
 * settings file. Most methods read or write static fields on Form1 (registration rows, search
 * filters, click-tracking state) or controls on the MainForm instance, so they rely on that form
 * being set up first. The network methods post form fields to addresses built from
 * MainForm.g_HOST_API and MainForm.ENV_Get, decode the reply, and either store the parsed result
 * on Form1 or show dialogs. The title-bar handlers share the mouse point and double-click state,
 * so mouse-down must run before mouse-move and the reset handler for dragging and maximize
 * toggling to work.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Text;
using System.ComponentModel;
using System.Net;
using System.Collections.Specialized;
using System.IO;
using System;
using System.Web;

using EGGNEXT_FW48;

namespace App.Selection
{   
    /// <summary>
    /// Holds a main form and a single error dialog; its methods act on that form's controls and on
    /// Form1's static state.
    /// </summary>
    class NavigationController
    {
        /// <summary>
        /// Target of every UI and data call here; set once in the constructor.
        /// </summary>
        public Form1 MainForm;
        /// <summary>
        /// One dialog instance reused by ShowInfoDialog and the custom branches of SubmitPurchase,
        /// each shown modally in turn.
        /// </summary>
        public Form_buy_error BuyErrorForm;

        public NavigationController(Form1 form)
        {
            MainForm = form;
            BuyErrorForm = new Form_buy_error();
        }

        public string FindBootId(string productId)
        {
            // This same value is returned both when no data is loaded and when no row matches, so
            // callers cannot tell those two cases apart.
            string empty = Resources.StringTable.GetString5();
            if (Form1.g_Mutable_Reg_Data == null) { return empty; }
            int count = Form1.g_Mutable_Reg_Data.Count();
            // Scans rows in order and returns column 0 of the first row whose column 10 equals
            // productId; later duplicates are ignored.
            for (int i = 0; i < count; i++)
            {
                if (Form1.g_Mutable_Reg_Data[i][10] == productId)
                {
                    return Form1.g_Mutable_Reg_Data[i][0];
                }
            }
            return empty;
        }
        
        public void ShowMessage(string value, string message = "アップデートボタンを押して、最新の情報を取得して下さい。")
        {
            // Shows a message only for the "not found" result that FindBootId returns, or for
            // null; any other value means a match and nothing is shown.
            if (value == null || value == Resources.StringTable.GetString5())
            {
                // When the user is not logged in, a table message replaces the default or
                // passed-in text.
                if (!(MainForm.isLogined)) { message = Resources.StringTable.GetString35(); }
                MessageBox.Show(message);
            }
        }

        public void OnTitleBarMouseDown(object sender, MouseEventArgs e)
        {
            // Stores the press position relative to the form; OnTitleBarMouseMove measures drag
            // distance from this point.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                Form1.mousePoint = new Point(e.X, e.Y);
            }
            // A first click is pending, so this press is checked as the second half of a
            // double-click.
            if (Form1._inDoubleClick)
            {
                Form1._inDoubleClick = false;
                TimeSpan elapsed = DateTime.Now - Form1._lastClick;
                // Counts as a double-click only if the press is inside the rectangle built around
                // the first click and within the maximum interval.
                if (Form1._doubleClickArea.Contains(e.Location) && elapsed < Form1._doubleClickMaxTime)
                {
                    switch (MainForm.WindowState)
                    {
                        // Normal and Minimized both go to Maximized; Maximized goes back to
                        // Normal.
                        case FormWindowState.Normal:
                        case FormWindowState.Minimized:
                            MainForm.WindowState = FormWindowState.Maximized;
                            break;
                        case FormWindowState.Maximized:
                            MainForm.WindowState = FormWindowState.Normal;
                            break;
                    }
                    Form1._clickTimer.Stop();
                }
            }
            else
            {
                // First click of a possible pair: restart the timer, record the time and mark a
                // pending click.
                Form1._clickTimer.Stop();
                Form1._clickTimer.Start();
                Form1._lastClick = DateTime.Now;
                Form1._inDoubleClick = true;
                string width = SystemInformation.DoubleClickSize.Width.ToString();
                string height = SystemInformation.DoubleClickSize.Height.ToString();
                // Centres a rectangle of the system double-click size on the press point, e.g. a
                // 4x4 size and a press at (100,10) give half (2,2) and a rectangle from (98,8)
                // that is 4 by 4.
                Point half = new Point(int.Parse(width) / 2, int.Parse(height) / 2);
                Point origin = new Point(e.Location.X - half.X, e.Location.Y - half.Y);
                Form1._doubleClickArea = new Rectangle(origin, SystemInformation.DoubleClickSize);
            }
        }

        public void OnTitleBarMouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Moves the form by the pointer's offset from the press point, e.g. press at
                // (10,5) and move event at (14,5) shift the form 4 pixels right.
                MainForm.Location = new Point(MainForm.Location.X + e.X - Form1.mousePoint.X, MainForm.Location.Y + e.Y - Form1.mousePoint.Y);
            }
        }

        /// <summary>
        /// Clears the pending first click and stops the timer, so the next mouse-down starts a new
        /// pair.
        /// </summary>
        public void ResetDoubleClickState(object sender, System.EventArgs e)
        {
            Form1._inDoubleClick = false;
            Form1._clickTimer.Stop();
        }

        public void NavigateTo(string url)
        {
            // Clears filters and re-sorts the data before any page is shown, so each tab opens
            // with default search settings.
            this.ResetSearchSelections();
            MainForm.sortRegData();
            // The favorites and buy pages get their HTML regenerated first, so they reflect the
            // current sorted data.
            if (url == MainForm.g_Url_Favorite) {
                MainForm.UpdateHTMLFile();
            }
            if (url == MainForm.g_Url_Buy)
            {
                MainForm.UpdateHTMLFile();
            }
            MainForm.showWebPage(url, Resources.StringTable.GetString5());
        }

        public void ResetSearchSelections()
        {
            // Puts the sort type and the maker, old-platform and genre choices back to table
            // defaults and turns the music flag off.
            Form1.g_Type_Sort = Resources.StringTable.GetString16();
            Form1.g_Str_Maker_Choised = Resources.StringTable.GetString17();
            Form1.g_Str_Oldplat_Choised = Resources.StringTable.GetString18();
            Form1.g_Str_Genre_Choised = Resources.StringTable.GetString19();
            Form1.g_Flag_Musicdirect = false;
        }

        public void OpenUrl(string url)
        {
            try
            {
                // UseShellExecute lets the system open the address with its default handler.
                ProcessStartInfo startInfo = new ProcessStartInfo { FileName = url, UseShellExecute = true };
                Process.Start(startInfo);
            }
            catch (Win32Exception ex)
            {
                // Only a Win32Exception with this one error code shows a message; other Win32
                // errors are ignored with no feedback.
                if (ex.ErrorCode == -2147467259)
                {
                    MessageBox.Show(Resources.StringTable.GetString36());
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.StringTable.GetString36());
            }
        }

        public void NavigateBack()
        {
            MainForm.webView22.GoBack();
            // Refreshes the form after the web view steps back.
            MainForm.UpdateView();
        }

        public string BuildFavoriteProductIds()
        {
            string productIds = Resources.StringTable.GetString5();
            // With no data loaded this returns the initial value and makes no further calls.
            if (Form1.g_Immutable_Reg_Data == null) { return productIds; }
            int count = Form1.g_Immutable_Reg_Data.Count();
            for (int i = 0; i < count; i++)
            {
                // Collects column 10 of every row whose column 7 matches the table value; each id
                // is followed by the separator, so a non-empty result ends with one.
                if (Form1.g_Immutable_Reg_Data[i][7]==Resources.StringTable.GetString37())
                {
                    productIds += Form1.g_Immutable_Reg_Data[i][10]+Resources.StringTable.GetString38();
                }
            }
            return productIds;
        }

        public void HighlightNavButton(string url)
        {
            // 下２つは、クリックされたボタンによって切り替えるのでとりあえずここでリセット
            this.ResetTabButtonColors();
            // Compares the URL against the known tab URLs in order; any URL that matches none
            // highlights the top button.
            if (url == MainForm.g_Url_Search)
            {
                MainForm.sacBtn.BackColor = Color.LightGray;
                MainForm.sacBtn.ForeColor = Color.Black;
            } else if (url == MainForm.g_Url_Necpc)
            {
                MainForm.necBtn.BackColor = Color.LightGray;
                MainForm.necBtn.ForeColor = Color.Black;
            } else if (url == MainForm.g_Url_Buy)
            {
                MainForm.buyBtn.BackColor = Color.LightGray;
                MainForm.buyBtn.ForeColor = Color.Black;
            } else if (url == MainForm.g_Url_Favorite)
            {
                MainForm.favBtn.BackColor = Color.LightGray;
                MainForm.favBtn.ForeColor = Color.Black;
            }
            else
            {
                MainForm.topBtn.BackColor = Color.LightGray;
                MainForm.topBtn.ForeColor = Color.Black;
            }
        }

        public void ResetTabButtonColors()
        {
            // Stops at the first null entry, so buttons after a null slot keep their old colors.
            foreach (Button button in MainForm.g_Array_Tab_Button)
            {
                if (button == null) { break; }
                else
                {
                    button.BackColor = Color.Transparent;
                    button.ForeColor = Color.White;
                } 
            }
        }

        public void ShowInfoDialog(string message, string code)
        {
            // Message text, then a table string, the code, another table string and a suffix are
            // joined; the link always points to the support URL.
            message = message + Resources.StringTable.GetString39() + code + Resources.StringTable.GetString40();
            string suffix = Resources.StringTable.GetString41();
            BuyErrorForm.label.Text = message + suffix;
            BuyErrorForm.linkLabel.Text = MainForm.g_Url_Support;
            // Modal, so the caller is blocked until the dialog is closed.
            BuyErrorForm.ShowDialog();
        }

        public string[] FetchBootIds(string query)
        {
            try
            {
                using WebClient client = new WebClient();
                string[] result = { };

                NameValueCollection form = new NameValueCollection();
                client.Headers.Add(Resources.StringTable.GetString42(), Resources.StringTable.GetString43());
                form.Add(Resources.StringTable.GetString44(), query);
                // Posts the query as one form field to the API host plus the environment path for
                // this call.
                byte[] resByte = client.UploadValues(Resources.StringTable.GetString45() + MainForm.g_HOST_API + MainForm.ENV_Get(Resources.StringTable.GetString46()), form);
                client.Dispose();

                // Drops the first eight characters of the reply and removes one table string; a
                // reply shorter than eight characters throws and the method returns null.
                string res = Encoding.UTF8.GetString(resByte).Substring(8).Replace(Resources.StringTable.GetString47(), Resources.StringTable.GetString5());
                // Removes the final character before splitting, e.g. a remainder of "a,b," becomes
                // "a,b" and splits into two items.
                result = res.Remove(res.Length - 1).Split(',');
                for (int i = 0; i < result.Length; i++)
                {
                    // Each returned product id is mapped to a boot id in place.
                    result[i] = MainForm.ConvertPidToBootId(result[i]);
                }
                return result;
            }
            catch (Exception)
            {
                // Any failure, network or parsing, gives null rather than an empty array.
                return null;
            }
        }

        /// <summary>
        /// Posts the stored user id and password with the product id and payment method, then
        /// reacts to the reply.
        /// </summary>
        public void SubmitPurchase(string productId, string payment = "credit")
        {
            try
            {
                using WebClient client = new WebClient();
                NameValueCollection form = new NameValueCollection();
                client.Headers.Add(Resources.StringTable.GetString42(), Resources.StringTable.GetString43());
                form.Add(Resources.StringTable.GetString48(), Form1.g_Userid);
                form.Add(Resources.StringTable.GetString49(), Form1.g_Passwd);
                form.Add(Resources.StringTable.GetString50(), productId);
                form.Add(Resources.StringTable.GetString51(), payment);
                byte[] response = client.UploadValues(Resources.StringTable.GetString45() + MainForm.g_HOST_API + MainForm.ENV_Get(Resources.StringTable.GetString52()), form);
                client.Dispose();
                string reply = Encoding.UTF8.GetString(response);
                string message = Resources.StringTable.GetString5();
                // A reply equal to this table value is success: after the message, user data is
                // reloaded and the buttons are updated.
                if (reply== Resources.StringTable.GetString0())
                {
                    MessageBox.Show(Resources.StringTable.GetString53());
                    MainForm.user_dataget();
                    MainForm.update_button();
                    return;
                } 
                if (reply == Resources.StringTable.GetString54())
                {
                    MessageBox.Show(Resources.StringTable.GetString55());
                    return;
                } 
                // Any other reply is split on commas and its third field used as a code; fewer
                // than three fields throws and ends in the catch below without a dialog.
                string[] fields = reply.Split(',');
                string code = fields[2];
                // Each known code shows its own message through ShowInfoDialog, with the code
                // itself echoed in the text.
                if (code == Resources.StringTable.GetString56())
                {
                    this.ShowInfoDialog(Resources.StringTable.GetString71(), Resources.StringTable.GetString56());
                }
                else if (code == Resources.StringTable.GetString57())
                {
                    this.ShowInfoDialog(Resources.StringTable.GetString72(), Resources.StringTable.GetString57());
                }
                else if (code == Resources.StringTable.GetString58())
                {
                    this.ShowInfoDialog(Resources.StringTable.GetString73(), Resources.StringTable.GetString58());
                }
                else if (code == Resources.StringTable.GetString59())
                {
                    this.ShowInfoDialog(Resources.StringTable.GetString74(), Resources.StringTable.GetString59());
                }
                else if (code == Resources.StringTable.GetString60())
                {
                    this.ShowInfoDialog(Resources.StringTable.GetString75(), Resources.StringTable.GetString60());
                }
                else if (code == Resources.StringTable.GetString61())
                {
                    this.ShowInfoDialog(Resources.StringTable.GetString76(), Resources.StringTable.GetString61());
                }
                else if (code == Resources.StringTable.GetString62())
                {
                    this.ShowInfoDialog(Resources.StringTable.GetString77(), Resources.StringTable.GetString62());
                }
                else if (code == Resources.StringTable.GetString63())
                {
                    this.ShowInfoDialog(Resources.StringTable.GetString78(), Resources.StringTable.GetString63());
                }
                else if (code == Resources.StringTable.GetString64())
                {
                    // This code and two others build their own text and point the dialog's link at
                    // the register, support or point URL.
                    message = Resources.StringTable.GetString79();
                    message += Resources.StringTable.GetString80();
                    BuyErrorForm.label.Text = message;
                    BuyErrorForm.linkLabel.Text = MainForm.g_Url_Egg_Register;
                    BuyErrorForm.ShowDialog();
                }
                else if (code == Resources.StringTable.GetString65())
                {
                    this.ShowInfoDialog(Resources.StringTable.GetString81(), Resources.StringTable.GetString65());
                }
                else if (code == Resources.StringTable.GetString66())
                {
                    this.ShowInfoDialog(Resources.StringTable.GetString82(), Resources.StringTable.GetString66());
                }
                else if (code == Resources.StringTable.GetString67())
                {
                    message = Resources.StringTable.GetString83();
                    message += Resources.StringTable.GetString80();
                    BuyErrorForm.label.Text = message;
                    BuyErrorForm.linkLabel.Text = MainForm.g_Url_Egg_Register;
                    BuyErrorForm.ShowDialog();
                }
                else if (code == Resources.StringTable.GetString68())
                {
                    message = Resources.StringTable.GetString84();
                    message += Resources.StringTable.GetString85();
                    message += Resources.StringTable.GetString86();
                    BuyErrorForm.label.Text = message;
                    BuyErrorForm.linkLabel.Text = MainForm.g_Url_Support;
                    BuyErrorForm.ShowDialog();
                }
                else if (code == Resources.StringTable.GetString69())
                {
                    message = Resources.StringTable.GetString87();
                    message += Resources.StringTable.GetString88();
                    BuyErrorForm.label.Text = message;
                    BuyErrorForm.linkLabel.Text = MainForm.g_Url_Point;
                    BuyErrorForm.ShowDialog();
                }
                else if (code == Resources.StringTable.GetString70())
                {
                    this.ShowInfoDialog(Resources.StringTable.GetString89(), Resources.StringTable.GetString70());
                }
                else
                {
                    // An unknown code shows the generic message with a fixed table code rather
                    // than the code received.
                    this.ShowInfoDialog(Resources.StringTable.GetString89(), Resources.StringTable.GetString90());
                }
                // Every non-success reply reaches this throw after its dialog; the catch below
                // turns it into a plain return.
                throw new Exception();
            }
            catch (WebException)
            {
                return;
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Posts the given credentials and returns the decoded reply body.
        /// </summary>
        public string PostCredentials(string userId, string password)
        {
            try
            {
                using WebClient client = new WebClient();

                NameValueCollection form = new NameValueCollection();
                client.Headers.Add(Resources.StringTable.GetString42(), Resources.StringTable.GetString43());
                form.Add(Resources.StringTable.GetString48(), userId);
                form.Add(Resources.StringTable.GetString49(), password);
                byte[] response = client.UploadValues(Resources.StringTable.GetString45() + MainForm.g_HOST_API + MainForm.ENV_Get(Resources.StringTable.GetString91()), form);
                client.Dispose();

                return Encoding.UTF8.GetString(response);
            }
            catch (Exception ex)
            {
                // On failure the exception's message is returned in place of a reply, so the
                // caller receives a string either way.
                return ex.Message;
            }
        }

        public void LoadPickLists()
        {
            // Fetches three lists in turn, one request per kind; the kind value also picks which
            // Form1 array receives the result.
            string[] kinds = { Resources.StringTable.GetString92(), Resources.StringTable.GetString93(), Resources.StringTable.GetString34() };

            try
            {
                foreach (string kind in kinds)
                {
                    string[] list = new string[] { };
                    using WebClient client = new WebClient();

                    NameValueCollection form = new NameValueCollection();
                    client.Headers.Add(Resources.StringTable.GetString42(), Resources.StringTable.GetString43());
                    form.Add(Resources.StringTable.GetString94(), kind);
                    byte[] response = client.UploadValues(Resources.StringTable.GetString45() + MainForm.g_HOST_API + MainForm.ENV_Get(Resources.StringTable.GetString95()), form);
                    client.Dispose();
                    // Decodes the reply bytes with a table-named encoding, then URL-decodes with
                    // that same encoding.
                    Encoding shiftJis = Encoding.GetEncoding(Resources.StringTable.GetString96());
                    string res = shiftJis.GetString(response);
                    string res_decoded = HttpUtility.UrlDecode(res, shiftJis);
                    // A reply containing this marker aborts the loop; lists already stored for
                    // earlier kinds stay, later ones keep their old values.
                    if (res_decoded.Contains(Resources.StringTable.GetString97())) {
                        throw new Exception();
                    }
                    // After removing a table string and splitting on commas, the last item is
                    // dropped, e.g. "x,y," gives ["x","y",""] and then ["x","y"].
                    list = res_decoded.Replace(Resources.StringTable.GetString0(), Resources.StringTable.GetString5()).Split(',');
                    list = list.Take(list.Length - 1).ToArray();

                    if (kind == Resources.StringTable.GetString92())
                    {
                        Form1.g_Array_Makerlist = list;
                    }
                    if (kind == Resources.StringTable.GetString93())
                    {
                        Form1.g_Array_Modellist = list;
                    }
                    if (kind == Resources.StringTable.GetString34())
                    {
                        Form1.g_Array_Genrelist = list;
                    }
                }
            }
            catch (WebException)
            {
                return;
            }
            catch (Exception)
            {
                return;
            }
        }

        public bool IsFlagEnabled()
        {
            // Creates the settings file with its default line if missing, then converts the first
            // line with Convert.ToBoolean, which accepts only true or false text and throws
            // FormatException on anything else.
            this.EnsureConfigFile();
            return Convert.ToBoolean(this.ReadConfigValue());
        }

        public void SaveFlag(bool flag)
        {
            this.EnsureConfigFile();
            // bool.ToString writes "True" or "False", and append false replaces the whole file.
            this.WriteConfigFile(flag.ToString(), false); 
        }

        public void EnsureConfigFile()
        {
            // Only writes the default when the file is absent, so existing content is never
            // overwritten here.
            if (!(File.Exists(Resources.StringTable.GetString98()))) { this.WriteConfigFile(Resources.StringTable.GetString99(), false); }
        }

        /// <summary>
        /// Reads a separate file and returns true only when its whole content equals the table
        /// value exactly; a missing file or read error gives false.
        /// </summary>
        public bool CheckConfigMarker()
        {
            string path = Resources.StringTable.GetString100();
            string content = Resources.StringTable.GetString5();
            if (!(File.Exists(path))) { return false; }
            try
            {
                using (StreamReader reader = new StreamReader(path, Encoding.UTF8))
                {
                    content = reader.ReadToEnd();
                    reader.Close();
                }
                if (content== Resources.StringTable.GetString101()) {
                    return true; 
                } else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string ReadConfigValue()
        {
            // Uses the same path that EnsureConfigFile and WriteConfigFile use.
            string path = Resources.StringTable.GetString98();
            string content = Resources.StringTable.GetString5();
            string fallback = Resources.StringTable.GetString99();
            try {
                using (StreamReader reader = new StreamReader(path, Encoding.UTF8))
                {
                    content = reader.ReadToEnd();
                    reader.Close();
                }
                // Splits on both CR and LF and returns the first piece, so a trailing line break
                // from WriteLine is not part of the value.
                string[] lines = content.Replace(Resources.StringTable.GetString102(), Resources.StringTable.GetString103()).Split(new char[] { '\n', '\r' });
                return lines[0];
            }
            catch (Exception)
            {
                // Any read error, such as a missing file, returns the same default that
                // EnsureConfigFile writes.
                return fallback;
            }
        }

        public void WriteConfigFile(string text,bool append)
        {
            // UTF-8 without a byte order mark, so the first line read back starts with the written
            // text.
            UTF8Encoding encoding = new UTF8Encoding(false);
            string exePath = Application.ExecutablePath;
            int index = exePath.LastIndexOf(Resources.StringTable.GetString104());
            exePath.Remove(index); 
            try
            {
                using (StreamWriter writer = new StreamWriter(Resources.StringTable.GetString98(), append, encoding))
                {
                    // WriteLine adds a line break after the text; errors while writing are ignored
                    // and nothing is reported.
                    writer.WriteLine(text);
                }
            }
            catch (Exception)
            {
                return;
            }
        }
    }
}
