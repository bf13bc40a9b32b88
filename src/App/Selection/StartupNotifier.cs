/*
 * Shows a modal message as soon as it is constructed, so the constructor blocks until the user
 * closes the box. The text is a fixed prefix plus a status from BuildMessage, which depends on
 * what the controller's credential post returns.
 */
using System.Windows.Forms;
using EGGNEXT_FW48;
using Resources;

namespace App.Selection
{
    internal class StartupNotifier
    {
        private Form1 mainForm;
        private PageNavigator navigator;
        public NavigationController Checker;

        public StartupNotifier(Form1 form, PageNavigator navigator, NavigationController controller)
        {
            this.mainForm = form;
            this.navigator = navigator;
            this.Checker = controller;
            // MessageBox.Show is modal, so the caller of this constructor resumes only after the
            // box is closed.
            MessageBox.Show(StringTable.GetString109() + this.BuildMessage());
        }

        public string BuildMessage()
        {
            // The default status is replaced only when PostCredentials returns exactly string 113.
            // Any other reply keeps string 110.
            string str = StringTable.GetString110();
            if (this.Checker.PostCredentials(StringTable.GetString111(), StringTable.GetString112()) == StringTable.GetString113())
                str = StringTable.GetString114();
            return str;
        }
    }
}
