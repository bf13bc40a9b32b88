using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EGGNEXT_FW48;
using Resources;

namespace Tests
{
    /// <summary>
    /// Each test starts from clean shared state in a folder of its own. Table slots that a test
    /// sets (markers of its own, never real texts) and the main windows it opens are undone here.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        private readonly Dictionary<int, string> saved = new Dictionary<int, string>();
        private readonly string oldDirectory = Environment.CurrentDirectory;
        private readonly List<Form> forms = new List<Form>();
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "fw48-" + Guid.NewGuid().ToString("N"));

        protected FormTest()
        {
            Directory.CreateDirectory(Dir);
            Environment.CurrentDirectory = Dir;
            Form1.g_Mutable_Reg_Data = null;
            Form1.g_Immutable_Reg_Data = null;
            Form1.g_Search_Reg_Data = null;
            Form1.g_pContIf = new List<CONTENTSLIST_IF>();
            Form1.g_Flag_Sort_Reg_Data = false;
            Form1.g_Flag_Search = false;
            Form1.g_Flag_Musicdirect = false;
            Form1._inDoubleClick = false;
        }

        protected void Mark(int id, string text)
        {
            if (!saved.ContainsKey(id)) saved[id] = StringTable.Cache[id];
            StringTable.Cache[id] = text;
        }

        // Page files of the test's own, and a date format of its own that prints digits only.
        protected void UsePages()
        {
            Mark(105, Path.Combine(Dir, "buy.html"));
            Mark(106, Path.Combine(Dir, "fav.html"));
            Mark(107, Path.Combine(Dir, "necpc.html"));
            Mark(518, "'1'");
        }

        // The main window shown without its startup (Form1_Load), as the program joins it otherwise.
        protected Form1 OpenMain()
        {
            Form1 form = new Form1();
            form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "Form1_Load");
            form.g_Url_Launcher_Top = "http://localhost/top";
            form.g_Url_Search = "http://localhost/search";
            form.g_Url_Ac_Register = "http://localhost/register";
            forms.Add(form);
            form.Show();
            return form;
        }

        protected static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers the modal dialogs shown from now on, one step each, in order; returns the
        /// dialogs answered.
        /// </summary>
        protected static List<Form> Answer(params Action<Form>[] steps)
        {
            List<Form> answered = new List<Form>();
            Form last = null;
            Timer timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                if (last != null && last.Visible) return;
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal);
                if (dialog == null || answered.Count == steps.Length) return;
                last = dialog;
                answered.Add(dialog);
                steps[answered.Count - 1](dialog);
                if (answered.Count == steps.Length) timer.Stop();
            };
            timer.Start();
            return answered;
        }

        protected static CONTENTSLIST_IF Record(string productId, string name, string maker, string saleStart, int price, bool musicDirect = false)
        {
            CONTENTSLIST_IF c = new CONTENTSLIST_IF();
            c.set_strProductId(productId);
            c.set_strProductName(name);
            c.set_strMakerName(maker);
            c.set_strOldPlatform("PC-98");
            c.set_strGenreName("RPG");
            c.set_strSaleDay(saleStart);
            c.set_strGameCapturePath("cap\\" + productId + ".png");
            c.set_strExePath(0, "game\\" + productId + ".exe");
            c.set_strSaleStartDate(saleStart);
            c.set_strSaleEndDate("20991231");
            c.set_strTmp_price(price);
            c.type = eCLPD_TYPE.eCLPD_TYPE_PLAYABLE;
            if (musicDirect) c.set_strMusicDirectPath(0, "music\\" + productId + ".wav");
            return c;
        }

        public void Dispose()
        {
            foreach (Form form in forms) form.Dispose();
            foreach (KeyValuePair<int, string> slot in saved) StringTable.Cache[slot.Key] = slot.Value;
            Environment.CurrentDirectory = oldDirectory;
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
