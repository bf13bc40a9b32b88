/*
 * Dispatches string messages from the WebView2 page. Each message is a three-character command, a
 * three-character page code, then a payload. Filter, sort and search commands rewrite the static
 * filter state and the list of register rows. The favorite command toggles a content flag, saves
 * it and mirrors the change in both row lists. Launch commands pass a boot id to form actions,
 * while detail, purchase, point purchase and back commands return early. Falling-through commands
 * end by regenerating the HTML and, for two page codes, reloading the page. The busy indicator
 * starts at entry and is hidden on every normally ending path.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using EGGNEXT_FW48;
using Microsoft.Web.WebView2.Core;
using Resources;

namespace App.Selection
{
    internal class WebMessageHandler
    {
        public Form1 MainForm;

        public WebMessageHandler(Form1 form) => this.MainForm = form;

        /// <summary>
        /// async void event handler. The message must be at least six characters, or the Substring
        /// calls throw. Only the first branch whose command matches runs.
        /// </summary>
        public async void OnWebMessageReceived(object sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            string argument = e.TryGetWebMessageAsString();
            // Example: for a message "ABCDEFxyz", command is "ABC", pageCode is "DEF" and argument
            // is "xyz".
            string command = argument.Substring(0, 3);
            string pageCode = argument.Substring(3, 3);
            argument = argument.Substring(6);
            // Paired with setting wait_hide to 1 on every path that ends normally.
            this.MainForm.wait_start();
            if (command == StringTable.GetString601())
            {
                Form1.g_Str_Maker_Choised = argument;
                Form1.g_Str_Oldplat_Choised = StringTable.GetString5();
                Form1.g_Str_Genre_Choised = StringTable.GetString5();
                Form1.g_Flag_Musicdirect = false;
                if (Form1.g_Str_Maker_Choised != StringTable.GetString17())
                {
                    Form1.g_Mutable_Reg_Data = Form1.g_Immutable_Reg_Data;
                    Form1.g_Mutable_Reg_Data = this.MainForm.searchList(2, Form1.g_Str_Maker_Choised, StringTable.GetString32());
                }
                Form1.g_Flag_Sort_Reg_Data = true;
                // Setting TopMost on and then off brings the window to the front without keeping
                // it above other windows.
                this.MainForm.TopMost = true;
                this.MainForm.TopMost = false;
            }
            else if (command == StringTable.GetString602())
            {
                Form1.g_Str_Maker_Choised = StringTable.GetString5();
                Form1.g_Str_Genre_Choised = StringTable.GetString5();
                Form1.g_Str_Oldplat_Choised = argument;
                Form1.g_Flag_Musicdirect = false;
                if (Form1.g_Str_Oldplat_Choised != StringTable.GetString18())
                {
                    Form1.g_Mutable_Reg_Data = Form1.g_Immutable_Reg_Data;
                    Form1.g_Mutable_Reg_Data = this.MainForm.searchList(3, Form1.g_Str_Oldplat_Choised, StringTable.GetString33());
                }
                Form1.g_Flag_Sort_Reg_Data = true;
                this.MainForm.TopMost = true;
                this.MainForm.TopMost = false;
            }
            else if (command == StringTable.GetString603())
            {
                Form1.g_Str_Genre_Choised = argument;
                Form1.g_Str_Maker_Choised = StringTable.GetString5();
                Form1.g_Str_Oldplat_Choised = StringTable.GetString5();
                Form1.g_Flag_Musicdirect = false;
                if (Form1.g_Str_Genre_Choised != StringTable.GetString19())
                {
                    Form1.g_Mutable_Reg_Data = Form1.g_Immutable_Reg_Data;
                    Form1.g_Mutable_Reg_Data = this.MainForm.searchList(4, Form1.g_Str_Genre_Choised, StringTable.GetString34());
                }
                Form1.g_Flag_Sort_Reg_Data = true;
                this.MainForm.TopMost = true;
                this.MainForm.TopMost = false;
            }
            else if (command == StringTable.GetString604())
            {
                Form1.g_Str_Maker_Choised = StringTable.GetString5();
                Form1.g_Str_Oldplat_Choised = StringTable.GetString5();
                Form1.g_Str_Genre_Choised = StringTable.GetString5();
                Form1.g_Flag_Musicdirect = false;
                Form1.g_Mutable_Reg_Data = Form1.g_Immutable_Reg_Data;
                Form1.g_Mutable_Reg_Data = this.MainForm.searchList(5, argument, StringTable.GetString621());
                Form1.g_Flag_Sort_Reg_Data = true;
                this.MainForm.TopMost = true;
                this.MainForm.TopMost = false;
            }
            else if (command == StringTable.GetString605())
            {
                // Needs at least six comma-separated fields: sort type, maker, platform, genre,
                // direct flag and search word. Fewer fields throw, and a commaed value in any
                // field shifts the rest.
                string[] settings = argument.Split(',');
                Form1.g_Type_Sort = settings[0];
                Form1.g_Str_Maker_Choised = settings[1];
                Form1.g_Str_Oldplat_Choised = settings[2];
                Form1.g_Str_Genre_Choised = settings[3];
                // Convert.ToBoolean accepts only "True" or "False" in any letter case. Other text
                // throws FormatException.
                Form1.g_Flag_Musicdirect = Convert.ToBoolean(settings[4]);
                Form1.g_Search_Word = settings[5];
                this.MainForm.sortRegData();
                // An empty or null search word turns searching off. Otherwise the search API
                // result is stored for the templates to use.
                if (Form1.g_Search_Word == StringTable.GetString5() || Form1.g_Search_Word == null)
                {
                    Form1.g_Flag_Search = false;
                }
                else
                {
                    Form1.g_Flag_Search = true;
                    Form1.g_Search_Reg_Data = this.MainForm.searchApi(Form1.g_Search_Word);
                }
                this.MainForm.TopMost = true;
                this.MainForm.TopMost = false;
            }
            else if (command == StringTable.GetString606() || command == StringTable.GetString607())
            {
                string favoriteReply = StringTable.GetString5();
                // For these two page codes the payload is a product id. It is sent back in the
                // reply and converted to a boot id, which is used as the index.
                if (pageCode == StringTable.GetString622() || pageCode == StringTable.GetString623())
                {
                    favoriteReply = argument;
                    argument = this.MainForm.ConvertPidToBootId(argument);
                }
                this.MainForm.DetectNullOrEmptyString(argument, StringTable.GetString624());
                if (argument != null && argument != StringTable.GetString5())
                {
                    // The boot id is a decimal index into g_pContIf. Non-numeric text or an
                    // out-of-range value throws.
                    int index = int.Parse(argument);
                    // Toggles the flag: 0 becomes 1 and any other value becomes 0. The suffix
                    // added to the reply tells the page which way it went.
                    if (Form1.g_pContIf[index].get_GetFavorite() == 0)
                    {
                        Form1.g_pContIf[index].set_SetFavorite(1);
                        favoriteReply += StringTable.GetString625();
                    }
                    else
                    {
                        Form1.g_pContIf[index].set_SetFavorite(0);
                        favoriteReply += StringTable.GetString626();
                    }
                    // The whole contents list is saved right after each toggle, keyed by the
                    // machine's MAC address.
                    this.MainForm.CONTENTSLIST_Save2(this.MainForm.SCCMN_GetMacAdr());
                    int mutableCount = Form1.g_Mutable_Reg_Data.Count;
                    int immutableCount = Form1.g_Immutable_Reg_Data.Count;
                    // Every row whose column 0 equals the boot id has column 7 flipped. For
                    // example, a row "12" with string 164 in column 7 gets string 37, and any
                    // other value there becomes string 164. The same flip runs on the immutable
                    // list, so reset filters keep the change.
                    for (int i = 0; i < mutableCount; i++)
                    {
                        if (Form1.g_Mutable_Reg_Data[i][0] == argument)
                        {
                            if (Form1.g_Mutable_Reg_Data[i][7] == StringTable.GetString164())
                                Form1.g_Mutable_Reg_Data[i][7] = StringTable.GetString37();
                            else
                                Form1.g_Mutable_Reg_Data[i][7] = StringTable.GetString164();
                        }
                    }
                    for (int i = 0; i < immutableCount; i++)
                    {
                        if (Form1.g_Immutable_Reg_Data[i][0] == argument)
                        {
                            if (Form1.g_Immutable_Reg_Data[i][7] == StringTable.GetString164())
                                Form1.g_Immutable_Reg_Data[i][7] = StringTable.GetString37();
                            else
                                Form1.g_Immutable_Reg_Data[i][7] = StringTable.GetString164();
                        }
                    }
                    // Only pages that sent a product id get the reply, which is that id plus the
                    // toggle suffix.
                    if (pageCode == StringTable.GetString622() || pageCode == StringTable.GetString623())
                    {
                        this.MainForm.g_Str_Favorite_Productid_Separated_By_Commas = favoriteReply;
                        this.MainForm.webView22.CoreWebView2.PostWebMessageAsString(this.MainForm.g_Str_Favorite_Productid_Separated_By_Commas);
                    }
                    this.MainForm.TopMost = true;
                    this.MainForm.TopMost = false;
                }
            }
            else if (command == StringTable.GetString608() || command == StringTable.GetString609()
                || command == StringTable.GetString610() || command == StringTable.GetString611()
                || command == StringTable.GetString612() || command == StringTable.GetString613()
                || command == StringTable.GetString614() || command == StringTable.GetString615())
            {
                this.MainForm.TopMost = true;
                this.MainForm.TopMost = false;
                // Same conversion as for favorites: these two page codes send product ids, while
                // other pages already send boot ids.
                if (pageCode == StringTable.GetString622() || pageCode == StringTable.GetString623())
                    argument = this.MainForm.ConvertPidToBootId(argument);
                this.MainForm.DetectNullOrEmptyString(argument, StringTable.GetString624());
                if (argument != null && argument != StringTable.GetString5())
                {
                    // The first two commands get the argument as text. Every other command parses
                    // it as an integer first, and non-numeric text throws.
                    if (command == StringTable.GetString608())
                        this.MainForm.nec_exe(argument);
                    else if (command == StringTable.GetString609())
                        this.MainForm.Open_Browser(argument);
                    else if (command == StringTable.GetString610())
                        this.MainForm.Mukade(int.Parse(argument));
                    else if (command == StringTable.GetString611())
                        this.MainForm.koike(int.Parse(argument));
                    else if (command == StringTable.GetString612())
                        this.MainForm.readme_txt_button(int.Parse(argument));
                    else if (command == StringTable.GetString613())
                        this.MainForm.shortcut_button(int.Parse(argument));
                    else if (command == StringTable.GetString614())
                        this.MainForm.keyreturn_button(int.Parse(argument));
                    else
                        this.MainForm.ems_kiki(int.Parse(argument));
                }
            }
            else if (command == StringTable.GetString616())
            {
                // The payload is "productId,imageKey". Index 1 goes to the image download and
                // index 0 becomes the product id of the detail page.
                string[] detail = argument.Split(',');
                this.MainForm.DownloadImageFromServer(detail[1]);
                this.MainForm.showWebPage(this.MainForm.g_Url_Detail, detail[0]);
                this.MainForm.wait_hide = 1;
                this.MainForm.TopMost = true;
                this.MainForm.TopMost = false;
                // Returning here skips the HTML update and reload at the end, because the detail
                // page is loaded instead.
                return;
            }
            else if (command == StringTable.GetString617())
            {
                MessageBox.Show(StringTable.GetString627());
                this.MainForm.wait_hide = 1;
                return;
            }
            else if (command == StringTable.GetString618())
            {
                this.MainForm.cancelDownload_image();
                // Built before the login check, but used only when gg_mujuku() does not return 0.
                string purchaseUrl = StringTable.GetString628() + argument;
                if (!this.MainForm.isLogined)
                {
                    MessageBox.Show(StringTable.GetString629());
                    this.MainForm.wait_hide = 1;
                    return;
                }
                // When this returns 0, the purchase happens in-app: buy, reload, then download
                // images for the converted boot id. Any other value opens the external purchase
                // URL in a browser.
                if (this.MainForm.gg_mujuku() == 0)
                {
                    this.MainForm.BuyGame(argument, StringTable.GetString630());
                    this.MainForm.webView22.CoreWebView2.Reload();
                    argument = this.MainForm.ConvertPidToBootId(argument);
                    this.MainForm.DownloadImageFromServers(argument);
                    this.MainForm.TopMost = true;
                    this.MainForm.TopMost = false;
                    this.MainForm.wait_hide = 1;
                    return;
                }
                this.MainForm.Open_Browser(purchaseUrl);
                this.MainForm.wait_hide = 1;
            }
            else if (command == StringTable.GetString619())
            {
                this.MainForm.cancelDownload_image();
                if (!this.MainForm.isLogined)
                {
                    MessageBox.Show(StringTable.GetString629());
                    this.MainForm.wait_hide = 1;
                    return;
                }
                // Point purchase has no browser fallback. After buying, the point label is
                // refreshed from the current account points.
                this.MainForm.BuyGame(argument, StringTable.GetString631());
                this.MainForm.pointLbl.Text = this.MainForm.USERM_GetAcPoint().ToString() + StringTable.GetString8();
                this.MainForm.wait_hide = 1;
                this.MainForm.TopMost = true;
                this.MainForm.TopMost = false;
                return;
            }
            else if (command == StringTable.GetString620())
            {
                // Reloads the stored current location with an empty product id, which by
                // NavigateAsync's rule is never the detail page.
                this.MainForm.showWebPage(this.MainForm.g_Url_Now_Location, StringTable.GetString5());
                this.MainForm.wait_hide = 1;
                this.MainForm.TopMost = true;
                this.MainForm.TopMost = false;
                return;
            }
            // Reached by the filter, sort, favorite and launch commands, and by unknown commands.
            // The HTML is regenerated from the updated globals.
            this.MainForm.UpdateHTMLFile();
            // Only these two page codes reload, followed by up to five seconds of waiting on the
            // form's condition, so the page shows the regenerated files.
            if (pageCode == StringTable.GetString600() || pageCode == StringTable.GetString632())
            {
                this.MainForm.webView22.CoreWebView2.Reload();
                await Task.Run(() => this.MainForm.condition.Wait(5000));
            }
            this.MainForm.wait_hide = 1;
        }
    }
}
