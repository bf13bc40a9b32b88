using System.Collections.Generic;
using System.Windows.Forms;
using EGGNEXT_FW48;
using Xunit;

namespace Tests
{
    public class DialogTests : FormTest
    {
        [Fact]
        public void FailedLoginShowsTheErrorAndAsksAgainUntilClosedWithTheCloseBox()
        {
            // Slot 3 is the error text the login failure shows.
            Mark(0, "#0"); Mark(1, "#1"); Mark(3, "#3");
            Form1 f = OpenMain();
            string shownError = null;
            // Three dialogs: login with credentials, the error, then the same login closed with
            // the close box.
            List<Form> dialogs = Answer(
                login =>
                {
                    login.Controls["idBox"].Text = "user1";
                    login.Controls["pwBox"].Text = "secret";
                    ((Button)login.Controls["lgnButton"]).PerformClick();
                },
                error =>
                {
                    shownError = ((Form_login_error)error).repLabel.Text;
                    ((Button)error.Controls["okButton"]).PerformClick();
                },
                login => login.Close());

            f.lgnBtn.PerformClick();

            Assert.Equal(3, dialogs.Count);
            Assert.IsType<Form_login>(dialogs[0]);
            Assert.IsType<Form_login_error>(dialogs[1]);
            // After the error the same login instance is shown again.
            Assert.Same(dialogs[0], dialogs[2]);
            Assert.Equal("#3", shownError);
            // The close box ends the loop without a login, and the failed id is not kept.
            Assert.True(((Form_login)dialogs[2]).IsClosedBox);
            Assert.False(f.isLogined);
            Assert.NotEqual("user1", Form1.g_Userid);
        }

        [Fact]
        public void NecpcPageLinksTheRegistrationOnlyWithoutLogin()
        {
            string guest = new Necpc("http://localhost/register?a=1&b=2", false, false).TransformText();
            Assert.Contains("data-necpc=\"false\"", guest);
            // The ampersand of the address is HTML-encoded in the link.
            Assert.Contains("href=\"http://localhost/register?a=1&amp;b=2\"", guest);

            string member = new Necpc("http://localhost/register", true, true).TransformText();
            Assert.Contains("data-necpc=\"true\"", member);
            // A logged-in user gets no registration link.
            Assert.DoesNotContain("register", member);
        }
    }
}
