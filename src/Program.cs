/*
 * Starts the Windows Forms application, either with the interactive login form or, when exactly
 * two command-line arguments are given, by logging in directly through the web service with them
 * as credentials. If the first record returned has one of the accepted function codes, the code
 * compares the published release with the built-in version, shows a warning when they differ, and
 * opens the main form with that record. Any other login result shows the same refusal message, and
 * any exception along the way is shown as its message.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using BrivoVio.it.telreto.www;

namespace BrivoVio
{
    static class Program
    {
        /// <summary>
        /// Compared as an invariant-culture decimal with the release reported by the service, so it
        /// must stay a plain number such as 2.5; a value like 2.5.1 would make the conversion
        /// throw, ending in the catch below.
        /// </summary>
        public static string release = "2.5";
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DevExpress.Skins.SkinManager.EnableFormSkins();
            // Two arguments are taken as user name then password; any other count, including none,
            // falls through to the interactive login form.
            if (args.Length == 2)
            {
                WSTelreto fa = new WSTelreto();
                try
                {
                    wsLogin[] u = fa.LoginUser(args[0], args[1]);
                    fa.Dispose();
                    if (u != null)
                    {
                        if (u.Length > 0)
                        {
                            // Only the first record is checked, after trimming trailing spaces,
                            // and the match is case-sensitive, so "FARMACIA  " passes but
                            // "Farmacia" does not.
                            if (u[0].Funzione.TrimEnd().Equals("FARMACIA")
                                || u[0].Funzione.TrimEnd().Equals("AIR")
                                || u[0].Funzione.TrimEnd().Equals("PARAFARMA")
                                || u[0].Funzione.TrimEnd().Equals("FARMINT")
                                || u[0].Funzione.TrimEnd().Equals("SUPER")
                                || u[0].Funzione.TrimEnd().Equals("admin"))
                            {
                                // A null result skips the version check, and the application still
                                // starts.
                                AppRelease r = fa.ChkAppRelease("BrivoVio");
                                if (r != null)
                                {
                                    // Both version strings are read as decimals with '.' as the
                                    // decimal separator, whatever the current culture.
                                    if (System.Convert.ToDecimal(r.Versione, System.Globalization.CultureInfo.InvariantCulture) > System.Convert.ToDecimal(release, System.Globalization.CultureInfo.InvariantCulture))
                                    {
                                        // Shown when the service's version is higher, e.g. 2.6
                                        // against 2.5; the download site is then opened in the
                                        // default browser and the application still runs.
                                        MessageBox.Show(string.Format("Attenzione! BrivoVio non è aggiornato!\r\nScaricare ed installare la versione {0} del {1} da www.pharmadata-portal.example", r.Versione, r.Data));
                                        System.Diagnostics.Process.Start("https://www.pharmadata-portal.example");
                                    }
                                    else if (System.Convert.ToDecimal(r.Versione, System.Globalization.CultureInfo.InvariantCulture) < System.Convert.ToDecimal(release, System.Globalization.CultureInfo.InvariantCulture))
                                    {
                                        // Equal versions show nothing; a local build ahead of the
                                        // published one only gets this notice.
                                        MessageBox.Show(string.Format("Attenzione! BrivoVio {2} è una versione successiva all'ultima rilasciata!\r\nAlcune funzionalità potrebbero essere differenti rispetto alla versione {0} del {1}", r.Versione, r.Data, release));
                                    }
                                }
                                // Blocks until the main form closes, passing it the matched login
                                // record.
                                Application.Run(new ASKFORM(u[0]));
                            }
                            else
                                MessageBox.Show("Utente sconosciuto o non abilitato alla Distribuzione Presidi");
                        }
                        else
                            MessageBox.Show("Utente sconosciuto o non abilitato alla Distribuzione Presidi");
                    }
                    else
                        MessageBox.Show("Utente sconosciuto o non abilitato alla Distribuzione Presidi");
                }
                catch (Exception Ex)
                {
                    // Covers failures of the login call, the release check and version parsing
                    // alike; no form is opened afterwards.
                    MessageBox.Show(Ex.Message);
                }
            }
            else
                Application.Run(new Login());
        }
    }
}
