/*
 * Runs login, logout and startup for the main window. It flips the main form's isLogined flag,
 * writes the user id, password, point and rank into static fields on Form1, switches which header
 * controls are visible, and reloads either the Evnedor page or the launcher top page. RunLogin
 * repeats a modal login dialog until isACUSER accepts the credentials, then passes them to
 * userselected_login. CompleteLogin fills the account display and Logout clears it again.
 * RunStartup chooses at launch between auto login, fetching the account, or starting the
 * environment and showing the top page.
 */
using System;
using System.Windows.Forms;
using EGGNEXT_FW48;
using Resources;

namespace App.Selection
{
    internal class LoginFlow
    {
        /// <summary>
        /// Set once in the constructor; every method here reads and changes this form's fields and
        /// calls its methods.
        /// </summary>
        public Form1 MainForm;
        public Form_login LoginForm;
        public Form_login_error LoginErrorForm;

        public LoginFlow(Form1 form)
        {
            this.MainForm = form;

            // ダイアログはインスタンスだけ作っておく。
            this.LoginForm = new Form_login();
            // Both dialogs are created once and shown again on each login attempt rather than
            // rebuilt.
            this.LoginErrorForm = new Form_login_error();
        }

        /// <summary>
        /// ログインダイアログを表示し、認証に成功するまで繰り返す
        /// </summary>
        /// <param name="exit_flag"> ユーザーが×ボタンを押した場合に閉じるか。デフォルトでは閉じない </param>
        public void RunLogin(bool exit_flag = false)
        {
            // Any exception ends the whole flow with its message shown, leaving isLogined and the
            // globals as they were at that point.
            try
            {
                // Cleared first so the loop always opens the dialog at least once, even if the
                // form was already logged in.
                this.MainForm.isLogined = false;

                // isLogined が true になるまでダイアログを繰り返し開く
                while (!this.MainForm.isLogined)
                {
                    // ShowDialog blocks until the dialog closes; IdTextBox and PwTextBox are read
                    // only after it returns.
                    this.LoginForm.ShowDialog();

                    // ログインフォームを×ボタンで閉じたかどうかの確認。
                    if (this.LoginForm.IsClosedBox && !this.LoginForm.ClickedLgnBtn)
                    {
                        // Closing with the window box without pressing login either ends the
                        // process when exit_flag is true or returns with isLogined still false and
                        // no credentials stored.
                        if (exit_flag)
                        {
                            Environment.Exit(0);
                        }
                        return;
                    }

                    // Web認証
                    string web_auth = this.MainForm.isACUSER(this.LoginForm.IdTextBox, this.LoginForm.PwTextBox);
                    // Only an exact match with this reply counts as success; any other reply shows
                    // the error dialog and the loop reopens the login dialog.
                    if (web_auth == StringTable.GetString0())
                    {
                        this.MainForm.isLogined = true;
                        break;
                    }

                    // 認証失敗ダイアログを表示する。
                    if (web_auth.Contains(StringTable.GetString1()))
                    {
                        // The error text depends only on whether the reply contains a given
                        // substring.
                        this.LoginErrorForm.repLabel.Text = StringTable.GetString2();
                    }
                    else
                    {
                        this.LoginErrorForm.repLabel.Text = StringTable.GetString3();
                    }
                    this.LoginErrorForm.ShowDialog();
                }

                // Reached only after a successful reply; the same error dialog is reused with new
                // label text as the notice shown after login.
                this.LoginErrorForm.repLabel.Text = StringTable.GetString4();
                this.LoginErrorForm.ShowDialog();

                // The credentials are stored in the static fields before userselected_login runs,
                // so code it calls can already read them.
                EGGNEXT_FW48.Form1.g_Userid = LoginForm.IdTextBox;
                EGGNEXT_FW48.Form1.g_Passwd = LoginForm.PwTextBox;

                this.MainForm.userselected_login(LoginForm.IdTextBox, LoginForm.PwTextBox);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// ログアウト処理
        /// </summary>
        public void Logout()
        {
            // Undoes CompleteLogin: clears the credential and point fields, drops both
            // registration lists and shows the login buttons again.
            this.MainForm.change_login(false);

            EGGNEXT_FW48.Form1.g_Userid = StringTable.GetString5();
            EGGNEXT_FW48.Form1.g_Passwd = StringTable.GetString5();
            EGGNEXT_FW48.Form1.g_Point = StringTable.GetString5();
            // ApplyFilters rebuilds the working list only while g_Mutable_Reg_Data is not null, so
            // after this it skips the copy step.
            EGGNEXT_FW48.Form1.g_Mutable_Reg_Data = null;
            EGGNEXT_FW48.Form1.g_Immutable_Reg_Data = null;

            this.MainForm.useridLbl.Visible = false;
            this.MainForm.pointLbl.Visible = false;
            this.MainForm.RankIcon.Visible = false;

            this.MainForm.lgnBtn.Visible = true;
            this.MainForm.lgnentBtn.Visible = true;

            this.MainForm.isLogined = false;
            this.MainForm.toolTip1.SetToolTip(this.MainForm.lgnBtn, StringTable.GetString6());

            // Both branches call UpdateHTMLFile first; they differ only in the page URL shown.
            if (this.MainForm.isEvnedor)
            {
                this.MainForm.UpdateHTMLFile();
                this.MainForm.showWebPage(this.MainForm.g_Url_Evnedor, StringTable.GetString5());
            }
            else
            {
                this.MainForm.UpdateHTMLFile();
                this.MainForm.showWebPage(this.MainForm.g_Url_Launcher_Top, StringTable.GetString5());
            }

            this.MainForm.cancelDownload_image();
        }

        /// <summary>
        /// ログイン完了時にアカウント情報を表示に反映する
        /// </summary>
        public void CompleteLogin(string passwd, string point, int rank)
        {
            // The point parameter is stored only in g_Point; the visible point text is built from
            // USERM_GetAcPoint instead.
            this.MainForm.change_login(true);

            //アカウント名に敬称を付けた表示用文字列
            string webusername = this.MainForm.USERM_GetWebUserName() + StringTable.GetString7();

            EGGNEXT_FW48.Form1.g_Userid = this.MainForm.USERM_GetId();
            EGGNEXT_FW48.Form1.g_Passwd = passwd;
            EGGNEXT_FW48.Form1.g_Point = point;
            EGGNEXT_FW48.Form1.g_Int_Rank = rank;

            // If the web user name is empty, the string equals the bare suffix, and the raw id is
            // shown instead.
            if (webusername == StringTable.GetString7() || webusername == null)
            {
                webusername = this.MainForm.USERM_GetId();
            }

            this.MainForm.useridLbl.Text = webusername;
            this.MainForm.pointLbl.Text = this.MainForm.USERM_GetAcPoint().ToString() + StringTable.GetString8();

            this.MainForm.lgnBtn.Visible = false;
            this.MainForm.lgnentBtn.Visible = false;
            this.MainForm.setBtn.Visible = true;
            this.MainForm.updBtn.Visible = true;
            this.MainForm.useridLbl.Visible = true;
            this.MainForm.pointLbl.Visible = true;
            this.MainForm.RankIcon.Visible = true;

            // Only ranks 1 to 4 have an icon. Any other value hides the icon and shows the point
            // suffix without a number. The icon of an earlier login is released first.
            this.MainForm.RankIcon.Image?.Dispose();
            this.MainForm.RankIcon.Image = null;
            // Switches on the rank just stored from the parameter. For example, rank 2 loads the
            // second icon, while rank 0 or 5 falls to default.
            switch (EGGNEXT_FW48.Form1.g_Int_Rank)
            {
                case 1:
                    this.MainForm.RankIcon.Image = System.Drawing.Image.FromFile(StringTable.GetString9());
                    break;
                case 2:
                    this.MainForm.RankIcon.Image = System.Drawing.Image.FromFile(StringTable.GetString10());
                    break;
                case 3:
                    this.MainForm.RankIcon.Image = System.Drawing.Image.FromFile(StringTable.GetString11());
                    break;
                case 4:
                    this.MainForm.RankIcon.Image = System.Drawing.Image.FromFile(StringTable.GetString12());
                    break;
                default:
                    this.MainForm.pointLbl.Text = StringTable.GetString8();
                    this.MainForm.RankIcon.Visible = false;
                    break;
            }

            // Set only after the display is filled in, so isLogined is true only once the controls
            // show the account.
            this.MainForm.isLogined = true;

            this.MainForm.toolTip1.SetToolTip(this.MainForm.setBtn, StringTable.GetString13());
            this.MainForm.toolTip1.SetToolTip(this.MainForm.updBtn, StringTable.GetString14());
            this.MainForm.toolTip1.SetToolTip(this.MainForm.RankIcon, StringTable.GetString15());

            if (this.MainForm.isEvnedor)
            {
                this.MainForm.UpdateHTMLFile();
                this.MainForm.showWebPage(this.MainForm.g_Url_Evnedor, StringTable.GetString5());
            }
            else
            {
                this.MainForm.UpdateHTMLFile();
                this.MainForm.showWebPage(this.MainForm.g_Url_Launcher_Top, StringTable.GetString5());
            }
        }

        /// <summary>
        /// Restores the tab colours, the top button and the sort and filter fields to their
        /// defaults, then re-sorts. The three filter defaults written here are the values that
        /// ApplyFilters compares against to skip each filter.
        /// </summary>
        public void ResetSortState()
        {
            // タブの色を初期化
            this.MainForm.InitAllTabColor();

            this.MainForm.topBtn.BackColor = System.Drawing.Color.LightGray;
            this.MainForm.topBtn.ForeColor = System.Drawing.Color.Black;

            // ソートと絞り込みをデフォルトに戻す
            EGGNEXT_FW48.Form1.g_Type_Sort = StringTable.GetString16();
            EGGNEXT_FW48.Form1.g_Str_Maker_Choised = StringTable.GetString17();
            EGGNEXT_FW48.Form1.g_Str_Oldplat_Choised = StringTable.GetString18();
            EGGNEXT_FW48.Form1.g_Str_Genre_Choised = StringTable.GetString19();
            EGGNEXT_FW48.Form1.g_Flag_Musicdirect = false;

            this.MainForm.sortRegData();
        }

        /// <summary>
        /// Decides whether the process may keep running. If the getma string contains the marker,
        /// isEvnedor becomes true. Otherwise a debug setting can still set it, and without either
        /// the process exits with code 0.
        /// </summary>
        public void VerifyEvnedorEnvironment()
        {
            String ls_madr = this.MainForm.getma();
            bool flag = ls_madr.Contains(StringTable.GetString20());

            this.MainForm.isEvnedor = flag;

            if (!this.MainForm.isEvnedor)
            {
                // デバッグ用の設定があれば許可する
                if (this.MainForm.check_debugtxt())
                {
                    this.MainForm.isEvnedor = true;
                    return;
                }

                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// Event処理系
        /// </summary>
        public void BindMouseHandlers()
        {
            // Mouse down and move on the panel go to the form's own handlers; the necBtn button is
            // also hidden here.
            this.MainForm.flowLayoutPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainForm.Form1_MouseDown);
            this.MainForm.flowLayoutPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainForm.Form1_MouseMove);

            this.MainForm.necBtn.Visible = false;
        }

        /// <summary>
        /// すべて初期化を行うメソッド
        /// </summary>
        public void RunStartup()
        {
            // Reads the saved login state, then clears isEvnedor before the account settings are
            // read.
            this.MainForm.isLogined = this.MainForm.is_login();

            this.MainForm.isEvnedor = false;

            //application settingを取得
            bool hasAppSetting = this.MainForm.hasAccount();

            if (!this.MainForm.isEvnedor)
            {
                this.BindMouseHandlers();
            }

            // Auto login is tried only when the account is not logged in or has no application
            // setting, and only if the stored setting matches the enabled value.
            if (!this.MainForm.isLogined || !hasAppSetting)
            {
                //自動ログインの設定があればログイン
                if (this.MainForm.ENVAPPSETTING_Get(StringTable.GetString21()) == StringTable.GetString22())
                {
                    this.MainForm.auto_login();
                }
            }

            // Reads isLogined again, so a successful auto_login counts here. For example, when a
            // setting exists and auto login succeeds, get_account runs and the block below is
            // skipped.
            if (hasAppSetting && this.MainForm.isLogined)
            {
                this.MainForm.get_account();
            }

            // Runs in exactly the cases where get_account did not, starting the environment and
            // showing the page chosen by isEvnedor.
            if (!hasAppSetting || !this.MainForm.isLogined)
            {
                this.MainForm.ENV_start();

                if (this.MainForm.isEvnedor)
                {
                    this.MainForm.showWebPage(this.MainForm.g_Url_Evnedor, StringTable.GetString5());
                }
                else
                {
                    this.MainForm.showWebPage(this.MainForm.g_Url_Launcher_Top, StringTable.GetString5());
                }
            }
        }
    }
}
