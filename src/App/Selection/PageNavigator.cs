/*
 * Turns a navigation request into a WebView2 page load and keeps the launcher's local HTML pages
 * and tab highlighting in step with the form's shared state. NavigateAsync records the current
 * location, adds the user id (and, for the detail page, a product id) to the URL, then navigates.
 * It waits up to five seconds on the form's condition, posts the favorites list to the page and
 * re-exports the templates. If the web view has no core yet, the URL goes to InitializeAsync
 * instead. ExportTemplates builds the Buy and favorites pages from static Form1 fields and the
 * Necpc page from instance fields of the form.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using EGGNEXT_FW48;
using Resources;

namespace App.Selection
{
    internal class PageNavigator
    {
        /// <summary>
        /// Form whose static lists, URLs, web view and tab buttons every method here reads or
        /// writes.
        /// </summary>
        public Form1 MainForm;

        public PageNavigator(Form1 form) => this.MainForm = form;

        /// <summary>
        /// Renders three templates and writes each to a path taken from the string table.
        /// Path.GetFullPath resolves a relative path against the process's current directory. Each
        /// call overwrites the previous HTML, so the files show the state of the globals at the
        /// moment of the call.
        /// </summary>
        public void ExportTemplates()
        {
            string buyPath = Path.GetFullPath(StringTable.GetString105());
            // Buy and the favorites template get the same twelve static values, including the
            // current filter choices and search results, so both pages show the same filtered
            // data.
            string buyHtml = new Buy(Form1.g_Mutable_Reg_Data, Form1.g_Array_Makerlist, Form1.g_Array_Modellist, Form1.g_Array_Genrelist, Form1.g_Type_Sort, Form1.g_Str_Maker_Choised, Form1.g_Str_Oldplat_Choised, Form1.g_Str_Genre_Choised, Form1.g_Flag_Musicdirect, Form1.g_Search_Reg_Data, Form1.g_Flag_Search, Form1.g_Search_Word).TransformText();
            this.WriteFile(buyHtml, buyPath);
            string favoritePath = Path.GetFullPath(StringTable.GetString106());
            string favoriteHtml = new FavoritesTemplate(Form1.g_Mutable_Reg_Data, Form1.g_Array_Makerlist, Form1.g_Array_Modellist, Form1.g_Array_Genrelist, Form1.g_Type_Sort, Form1.g_Str_Maker_Choised, Form1.g_Str_Oldplat_Choised, Form1.g_Str_Genre_Choised, Form1.g_Flag_Musicdirect, Form1.g_Search_Reg_Data, Form1.g_Flag_Search, Form1.g_Search_Word).TransformText();
            this.WriteFile(favoriteHtml, favoritePath);
            string necpcPath = Path.GetFullPath(StringTable.GetString107());
            // Unlike the other two pages, this one is built only from instance fields of the form:
            // the register URL and the two login-related flags.
            string necpcHtml = new Necpc(this.MainForm.g_Url_Ac_Register, this.MainForm.isNecpc, this.MainForm.isLogined).TransformText();
            this.WriteFile(necpcHtml, necpcPath);
        }

        /// <summary>
        /// Takes text first and path second, the reverse of File.WriteAllText. The file is created
        /// or replaced.
        /// </summary>
        private void WriteFile(string text, string path) => File.WriteAllText(path, text);

        /// <summary>
        /// async void, so callers cannot await it. It returns at the first await, and an exception
        /// after that point is not passed back to the caller. productId is used only when url is
        /// the detail URL.
        /// </summary>
        public async void NavigateAsync(string url, string productId = "")
        {
            // The detail URL is never stored as the current location, so g_Url_Now_Location keeps
            // the last non-detail page that was opened.
            if (url != this.MainForm.g_Url_Detail)
                this.MainForm.g_Url_Now_Location = url;
            // Each navigation clears the search state. Later template exports then render
            // unfiltered by search until a settings message sets it again.
            Form1.g_Flag_Search = false;
            Form1.g_Search_Word = StringTable.GetString5();
            if (url == this.MainForm.g_Url_Launcher_Top || url == this.MainForm.g_Url_Search)
            {
                // The top and search pages get a separator and the user id. HighlightActiveTab
                // expects this same form when it matches the top page.
                url = url + StringTable.GetString108() + Form1.g_Userid;
            }
            else if (url == this.MainForm.g_Url_Detail)
            {
                // Example: with productId "P1", the loaded URL is the detail URL, then separator
                // 108, then the user id, then separator 633, then "P1".
                url = url + StringTable.GetString108() + Form1.g_Userid + StringTable.GetString633() + productId;
            }
            this.MainForm.changeTabColor(this.MainForm.g_Url_Now_Location);
            // Before the web view is ready, CoreWebView2 is null. The URL then goes to
            // InitializeAsync, and the favorites post and template export are skipped.
            if (this.MainForm.webView22.CoreWebView2 != null)
            {
                this.MainForm.webView22.CoreWebView2.Navigate(url);
                // The wait runs on a pool thread so the UI thread is not blocked. After five
                // seconds the code continues whether or not the condition was signalled.
                await Task.Run(() => this.MainForm.condition.Wait(5000));
                this.MainForm.g_Str_Favorite_Productid_Separated_By_Commas = this.MainForm.getFavoriteFromRegData();
                // Invoke runs the post on the form's thread, after the favorites string has been
                // refreshed from the register data.
                this.MainForm.Invoke(new Action(this.PostFavorites));
                this.ExportTemplates();
            }
            else
                this.MainForm.InitializeAsync(url);
        }

        /// <summary>
        /// Requires an initialized CoreWebView2 because it reads Source directly. Every tab colour
        /// is reset first, so exactly one tab stays highlighted.
        /// </summary>
        public void HighlightActiveTab()
        {
            string source = this.MainForm.webView22.CoreWebView2.Source;
            this.MainForm.InitAllTabColor();
            // The top page is matched including the user id suffix that NavigateAsync adds. The
            // other pages are compared with their bare URLs.
            if (source == this.MainForm.g_Url_Launcher_Top + StringTable.GetString108() + Form1.g_Userid)
            {
                this.MainForm.topBtn.BackColor = System.Drawing.Color.LightGray;
                this.MainForm.topBtn.ForeColor = System.Drawing.Color.Black;
            }
            else if (source == this.MainForm.g_Url_Necpc)
            {
                this.MainForm.necBtn.BackColor = System.Drawing.Color.LightGray;
                this.MainForm.necBtn.ForeColor = System.Drawing.Color.Black;
            }
            else if (source == this.MainForm.g_Url_Buy)
            {
                this.MainForm.buyBtn.BackColor = System.Drawing.Color.LightGray;
                this.MainForm.buyBtn.ForeColor = System.Drawing.Color.Black;
            }
            else if (source == this.MainForm.g_Url_Favorite)
            {
                this.MainForm.favBtn.BackColor = System.Drawing.Color.LightGray;
                this.MainForm.favBtn.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                this.MainForm.sacBtn.BackColor = System.Drawing.Color.LightGray;
                this.MainForm.sacBtn.ForeColor = System.Drawing.Color.Black;
            }
            this.ExportTemplates();
        }

        /// <summary>
        /// Sends the whole comma-separated favorites string to the page as one string message.
        /// </summary>
        private void PostFavorites() => this.MainForm.webView22.CoreWebView2.PostWebMessageAsString(this.MainForm.g_Str_Favorite_Productid_Separated_By_Commas);
    }
}
