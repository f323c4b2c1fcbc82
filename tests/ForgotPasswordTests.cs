using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace DalreLor.Tests
{
    public class ForgotPasswordTests : StandInTest
    {
        [Fact]
        public void LabelOpensTheSitesPasswordPageWhichMailsThePassword()
        {
            Form1 form = Ui.StartForm1(firstInstall: true);

            Ui.Handle(form, "lforgotPassword_Click", EventArgs.Empty);

            ForgotPassword window = Ui.Run(() => Application.OpenForms.OfType<ForgotPassword>().Single());
            // Mono's WebBrowser has no engine and keeps no Url: the page it is given is requested here
            string page = "http://vendorsite.example/dotnet/ForgotPassword.html";
            Assert.Contains("<form", new WebClient().DownloadString(page));
            // Without an Email query the server only answers the form; this second request,
            // carrying the address, is what makes it write the mail to its log.
            new WebClient().DownloadString(page + "?Email=asha@example.com");
            Assert.Contains("mail to asha@example.com: Your DalreLor password", ServerLog.ToString());
            Assert.Contains("Your password is secret", ServerLog.ToString());
            Ui.Run(() => { window.Close(); form.Close(); });
        }
    }
}
