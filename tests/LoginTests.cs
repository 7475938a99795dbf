/*
 * Tests the Login form and the program entry point against the fresh database. Valid credentials
 * open the main window ASKFORM with the user's structure, while empty fields, wrong passwords,
 * other roles, a newer release and an unparsable release version lead to messages instead. Fill
 * types into the private fields, and simpleButton1_Click submits them as the button would;
 * Ui.Answer collects the forms and message texts that follow. Credentials remembered with CB_MEMO
 * carry over to later Login instances until the box is cleared.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace BrivoVio.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// Builds a fresh form with the credentials typed in, but does not submit it.
        /// </summary>
        static Login Fill(string user, string password)
        {
            var login = new Login();
            Ui.Field<TextEdit>(login, "TB_USER").Text = user;
            Ui.Field<TextEdit>(login, "TB_PASSWORD").Text = password;
            return login;
        }

        static string Message(Login login) { return Ui.Field<LabelControl>(login, "LB_MSG").Text; }

        [Fact]
        public void KnownUserOpensTheMainWindowWithItsPharmacy()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                var login = Fill("farmacia", "farmacia");
                string struttura = null, asp = null;
                bool o2 = false;
                // The user farmacia reaches ASKFORM showing pharmacy 101, ASP Siracusa and the
                // oxygen button.
                var seen = Ui.Answer(() => Ui.Call(login, "simpleButton1_Click"), f =>
                {
                    struttura = Ui.Field<LabelControl>(f, "LB_STRUTTURA").Text;
                    asp = Ui.Field<LabelControl>(f, "LB_ASP").Text;
                    o2 = Ui.Field<Control>(f, "BT_O2GAS").Visible;
                    f.Close();
                });
                Assert.Equal(new[] { "ASKFORM" }, seen);
                Assert.Equal("101 Farmacia Centrale", struttura);
                Assert.Equal("ASP Siracusa", asp);
                Assert.True(o2);
            });
        }

        [Fact]
        public void EmptyFieldsUnknownUsersAndOtherRolesAreRefused()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                // An empty password is refused with no window, and LB_MSG stays empty.
                var login = Fill("farmacia", "");
                Assert.Empty(Ui.Answer(() => Ui.Call(login, "simpleButton1_Click")));
                Assert.Equal("", Message(login));

                login = Fill("farmacia", "sbagliata");
                Assert.Empty(Ui.Answer(() => Ui.Call(login, "simpleButton1_Click")));
                Assert.Equal("Utente sconosciuto o non abilitato alla Distribuzione Presidi", Message(login));

                // Changing a known user's role to OSPITE makes valid credentials fail with the
                // same message as unknown ones.
                Db.Exec("UPDATE utenti SET funzione = 'OSPITE' WHERE username = 'air'");
                login = Fill("air", "air");
                Assert.Empty(Ui.Answer(() => Ui.Call(login, "simpleButton1_Click")));
                Assert.Equal("Utente sconosciuto o non abilitato alla Distribuzione Presidi", Message(login));
            });
        }

        [Fact]
        public void EachRoleSeesItsStructureAndTheOxygenButtonOnlyAsPharmacy()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                // The parapharmacy and supervisor users each see their own structure, and the
                // oxygen button is hidden for both.
                foreach (var c in new[] { new[] { "parafarma", "103 Parafarmacia Ortigia" }, new[] { "super", "901 Supervisore ASP" } })
                {
                    var login = Fill(c[0], c[0]);
                    string struttura = null;
                    bool o2 = true;
                    Ui.Answer(() => Ui.Call(login, "simpleButton1_Click"), f =>
                    {
                        struttura = Ui.Field<LabelControl>(f, "LB_STRUTTURA").Text;
                        o2 = Ui.Field<Control>(f, "BT_O2GAS").Visible;
                        f.Close();
                    });
                    Assert.Equal(c[1], struttura);
                    Assert.False(o2);
                }
            });
        }

        [Fact]
        public void NewerReleaseShowsTheUpdateMessage()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                // Setting the release version to 2.6 shows an update warning that needs Ok, after
                // which the main window still opens.
                Db.Exec("UPDATE release SET versione = '2.6'");
                var login = Fill("farmacia", "farmacia");
                var seen = Ui.Answer(() => Ui.Call(login, "simpleButton1_Click"), Ui.Ok, f => f.Close());
                Assert.StartsWith("Attenzione! BrivoVio non è aggiornato!\r\nScaricare ed installare la versione 2.6", seen[0]);
            });
        }

        [Fact]
        public void RememberedCredentialsComeBackUntilUnchecked()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                var login = Fill("farmacia", "farmacia");
                // Checking CB_MEMO before logging in keeps the credentials for the next Login
                // form.
                Ui.Field<CheckEdit>(login, "CB_MEMO").Checked = true;
                Ui.Answer(() => Ui.Call(login, "simpleButton1_Click"), f => f.Close());

                login = new Login();
                Assert.Equal("farmacia", Ui.Field<TextEdit>(login, "TB_USER").Text);
                Assert.Equal("farmacia", Ui.Field<TextEdit>(login, "TB_PASSWORD").Text);
                // Unchecking clears the user field at once and stops the next form from filling it
                // in.
                Ui.Field<CheckEdit>(login, "CB_MEMO").Checked = false;
                Assert.Equal("", Ui.Field<TextEdit>(login, "TB_USER").Text);

                login = new Login();
                Assert.Equal("", Ui.Field<TextEdit>(login, "TB_USER").Text);
                Assert.False(Ui.Field<CheckEdit>(login, "CB_MEMO").Checked);
            });
        }

        [Fact]
        public void InfoOpensTheInfoWindow()
        {
            Ui.Do(() =>
            {
                var seen = Ui.Answer(() => Ui.Call(new Login(), "BT_INFO_Click"), f => f.Close());
                Assert.Equal(new[] { "InfoBelnonix" }, seen);
            });
        }

        static void Main(params string[] args)
        {
            // Program.Main is non-public, so it is found by name and invoked with the arguments
            // passed as one string array.
            var main = typeof(Login).Assembly.GetType("BrivoVio.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            main.Invoke(null, new object[] { args });
        }

        [Fact]
        public void UserAndPasswordArgumentsOpenTheMainWindowOrSayWhyNot()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                Assert.Equal(new[] { "ASKFORM" }, Ui.Answer(() => Main("farmacia", "farmacia"), f => f.Close()));
                Assert.Equal(new[] { "Utente sconosciuto o non abilitato alla Distribuzione Presidi" }, Ui.Answer(() => Main("farmacia", "sbagliata"), Ui.Ok));
                Db.Exec("UPDATE release SET versione = 'nuova'");
                // A version that cannot be parsed as a decimal shows the exception's text. The
                // expected message comes from the same Convert.ToDecimal call, so it matches the
                // current culture's wording.
                string bad = Assert.Throws<FormatException>(() => Convert.ToDecimal("nuova")).Message;
                Assert.Equal(new[] { bad }, Ui.Answer(() => Main("farmacia", "farmacia"), Ui.Ok));
            });
        }
    }
}
