using System;
using System.IO;
using System.Threading.Tasks;
using EGGNEXT_FW48;
using Resources;

namespace App.Selection
{
    internal class PageNavigator
    {
        public Form1 MainForm;

        public PageNavigator(Form1 g) => this.MainForm = g;

        public void ExportTemplates()
        {
            string fullPath1 = Path.GetFullPath(StringTable.GetString105());
            string str1 = new Buy(Form1.g_Mutable_Reg_Data, Form1.g_Array_Makerlist, Form1.g_Array_Modellist, Form1.g_Array_Genrelist, Form1.g_Type_Sort, Form1.g_Str_Maker_Choised, Form1.g_Str_Oldplat_Choised, Form1.g_Str_Genre_Choised, Form1.g_Flag_Musicdirect, Form1.g_Search_Reg_Data, Form1.g_Flag_Search, Form1.g_Search_Word).TransformText();
            this.WriteFile(str1, fullPath1);
            string fullPath2 = Path.GetFullPath(StringTable.GetString106());
            string str2 = new FavoritesTemplate(Form1.g_Mutable_Reg_Data, Form1.g_Array_Makerlist, Form1.g_Array_Modellist, Form1.g_Array_Genrelist, Form1.g_Type_Sort, Form1.g_Str_Maker_Choised, Form1.g_Str_Oldplat_Choised, Form1.g_Str_Genre_Choised, Form1.g_Flag_Musicdirect, Form1.g_Search_Reg_Data, Form1.g_Flag_Search, Form1.g_Search_Word).TransformText();
            this.WriteFile(str2, fullPath2);
            string fullPath3 = Path.GetFullPath(StringTable.GetString107());
            string str3 = new Necpc(this.MainForm.g_Url_Ac_Register, this.MainForm.isNecpc, this.MainForm.isLogined).TransformText();
            this.WriteFile(str3, fullPath3);
        }

        private void WriteFile(string g, string h) => File.WriteAllText(h, g);

        public async void NavigateAsync(string g, string h = "")
        {
            if (g != this.MainForm.g_Url_Detail)
                this.MainForm.g_Url_Now_Location = g;
            Form1.g_Flag_Search = false;
            Form1.g_Search_Word = StringTable.GetString5();
            if (g == this.MainForm.g_Url_Launcher_Top || g == this.MainForm.g_Url_Search)
            {
                g = g + StringTable.GetString108() + Form1.g_Userid;
            }
            else if (g == this.MainForm.g_Url_Detail)
            {
                g = g + StringTable.GetString108() + Form1.g_Userid + StringTable.GetString633() + h;
            }
            this.MainForm.changeTabColor(this.MainForm.g_Url_Now_Location);
            if (this.MainForm.webView22.CoreWebView2 != null)
            {
                this.MainForm.webView22.CoreWebView2.Navigate(g);
                await Task.Run(() => this.MainForm.condition.Wait(5000));
                this.MainForm.g_Str_Favorite_Productid_Separated_By_Commas = this.MainForm.getFavoriteFromRegData();
                this.MainForm.Invoke((Delegate) new Action(this.PostFavorites));
                this.ExportTemplates();
            }
            else
                this.MainForm.InitializeAsync(g);
        }

        public void HighlightActiveTab()
        {
            string source = this.MainForm.webView22.CoreWebView2.Source;
            this.MainForm.InitAllTabColor();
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

        private void PostFavorites() => this.MainForm.webView22.CoreWebView2.PostWebMessageAsString(this.MainForm.g_Str_Favorite_Productid_Separated_By_Commas);
    }
}
