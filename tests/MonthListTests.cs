/*
 * Exercises the monthly list of dispensings: loading by branca, year and month, the coloured row
 * numbers, opening a dispensing, and invoicing. Invoicing writes an electronic invoice as XML
 * under a per-destination, per-month folder, and the tests also cover opening that file, the
 * printed list, clearing the invoiced mark, the product and patient summaries with CSV export, and
 * a super user choosing another pharmacy. Months are given as a count back from today, and Load
 * picks them the way the user does. Dialogs are answered in turn by handlers through Ui.Answer,
 * and results are checked on the grid, in the previews, in the XML files and in the database.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using BrivoVio.it.telreto.www;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace BrivoVio.Tests
{
    public class MonthListTests
    {
        /// <summary>The month's list over a fresh sample, made as ASKFORM.BT_RIEPILOGO_Click makes it.</summary>
        static ListaErogazioni Open(string user)
        {
            // Removes the C: folder that the invoice files are written under, so no month's XML
            // from an earlier run is already there.
            if (Directory.Exists("C:")) Directory.Delete("C:", true);
            var ask = App.Main(user);
            var f = new ListaErogazioni(ask.wsf, ask.m_user, ask.m_farma, ask.m_idfarma);
            f.Show();
            return f;
        }

        static DateTime Month(int back) { return DateTime.Today.AddMonths(-back); }
        /// <summary>
        /// Periodo gives the invoiced mark's form, month without padding then year, for example 2/
        /// followed by the year. Folder pads the month to two digits, so the same month becomes 02
        /// in the path.
        /// </summary>
        static string Periodo(int back) { return Month(back).Month + "/" + Month(back).Year; }
        static string Folder(string dest, int back) { return string.Format("C:/BrivoVio/{0}/{1}/{2:00}", dest, Month(back).Year, Month(back).Month); }

        /// <summary>Picks branca, year and month (back = months before this one) and loads, as the user does.</summary>
        static void Load(Form f, string branca, int back, bool daFatturare = false)
        {
            Ui.Field<LookUpEdit>(f, "CB_PATOLOGIA").EditValue = branca;
            Ui.Field<ComboBoxEdit>(f, "CB_ANNO").EditValue = Month(back).Year;
            Ui.Field<ComboBoxEdit>(f, "CB_MESI").SelectedIndex = Month(back).Month - 1;
            var box = Ui.Field<CheckEdit>(f, "CB_DAFATTURARE");
            // Setting CB_DAFATTURARE is relied on to reload the list when its state changes.
            // Otherwise BT_UPDATE_Click is called, so each call loads exactly once.
            if (box.Checked != daFatturare) box.Checked = daFatturare; else Ui.Call(f, "BT_UPDATE_Click");
        }

        static GridView View(Form f) { return Ui.Field<GridView>(f, "gridView5"); }
        /// <summary>
        /// The grid control hosts a DataGridView as a child control; the first one found is used to
        /// reach the cells and their styles.
        /// </summary>
        static DataGridView Cells(Form f, string grid) { return Ui.Field<GridControl>(f, grid).Controls.OfType<DataGridView>().First(); }

        static string[] Col(Form f, string field)
        {
            var v = View(f);
            return Enumerable.Range(0, v.DataRowCount).Select(h => Convert.ToString(v.GetRowCellValue(h, field))).ToArray();
        }

        /// <summary>The "#" cells: their text and colour.</summary>
        static string[] Numbers(Form f)
        {
            var g = Cells(f, "GV_Erogazioni");
            // Reads column 0 as number and colour name, for example "1 LightGreen". The first cell
            // of a row also takes a tick that leaves that row out of the invoice.
            return Enumerable.Range(0, g.RowCount).Select(r => g[0, r].Value + " " + g[0, r].Style.BackColor.Name).ToArray();
        }

        static bool Enabled(Form f, string button) { return Ui.Field<Control>(f, button).Enabled; }
        /// <summary>
        /// Returns the preview's caption and its first text box, with line ends changed to \n for
        /// matching. It then closes the preview so the call that opened it can return.
        /// </summary>
        static string Preview(Form p) { string t = p.Text + "\n" + p.Controls.OfType<TextBox>().First().Text.Replace("\r\n", "\n"); p.Close(); return t; }
        /// <summary>
        /// Reads the invoiced mark of one dispensing; rows not yet invoiced give DBNull.Value.
        /// </summary>
        static object Fatturata(int id) { return Db.Scalar("SELECT fatturata FROM erogazioni WHERE id = @p0", id); }

        /// <summary>Answers the save dialog of ESPORTA with the given file name.</summary>
        static Action<Form> SaveAs(string name)
        {
            return d =>
            {
                // Types the full path into the editable combo of the save dialog and presses Save.
                // The test then reads "prodotti.csv", so the .csv extension is added to the bare
                // name given.
                d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.GetFullPath(name);
                d.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            };
        }

        /// <summary>Stampa Fattura with the invoice number and date given, answering the windows in turn.</summary>
        static System.Collections.Generic.List<string> Invoice(Form f, DateTime data, Action<DlgFattura> look, params Action<Form>[] then)
        {
            // The first handler answers DlgFattura. It lets look read the prefilled order fields
            // before they are used, then sets invoice number 15/A and the given date and confirms.
            // The handlers in then answer the windows that follow, in order.
            return Ui.Answer(() => Ui.Call(f, "BT_STAMPA_Click"), new Action<Form>[] { d =>
            {
                var dlg = (DlgFattura)d;
                look(dlg);
                dlg.TB_FATTURAN.Text = "15/A";
                dlg.TB_DATA.DateTime = data;
                Ui.Field<SimpleButton>(dlg, "BT_OK").PerformClick();
            } }.Concat(then).ToArray());
        }

        static string Xml(string file, string path)
        {
            var doc = new XmlDocument();
            using (var r = new StreamReader(file)) doc.Load(r);
            // Joins the text of every element with that name anywhere in the file with "|". It
            // gives "" when there is none, which is how a missing block is asserted.
            return string.Join("|", doc.SelectNodes("//" + path).Cast<XmlNode>().Select(n => n.InnerText));
        }

        [Fact]
        public void AggiornaListsTheMonthNumberedAndColouredAndDoubleClickOpensTheDispensing()
        {
            Ui.Do(() =>
            {
                var ask = App.Main();
                string[] ids = null, numbers = null, after = null, invoiced = null, open = null;
                string shown = null;
                bool picker = true;
                var seen = Ui.Answer(() => Ui.Call(ask, "BT_RIEPILOGO_Click"), f =>
                {
                    // The pharmacy picker is hidden for this ordinary user.
                    picker = Ui.Field<Control>(f, "LB_FARMACIE").Visible;
                    Load(f, "28", 1);
                    ids = Col(f, "IDRicetta");
                    numbers = Numbers(f);
                    // Row 1 holds dispensing 4, which the double click opens in an Erogazione
                    // window.
                    View(f).FocusedRowHandle = 1;
                    var opened = Ui.Answer(() => Ui.Call(f, "GV_Erogazioni_DoubleClick"), e =>
                    {
                        shown = Ui.Field<Control>(e, "LB_IDEROGAZIONE").Text;
                        // The note is changed while the window is open, so seeing it in the list
                        // afterwards shows the list reloads when the window closes.
                        Db.Exec("UPDATE erogazioni SET note = 'Corretta' WHERE id = 4");
                        e.Close();
                    });
                    Assert.Equal(new[] { "Erogazione" }, opened);
                    after = Col(f, "Note");
                    Load(f, "28", 3);
                    invoiced = Numbers(f);
                    Load(f, "13", 0);
                    open = Numbers(f);
                    f.Close();
                });
                Assert.Equal(new[] { "ListaErogazioni" }, seen);
                Assert.False(picker);
                Assert.Equal(new[] { "3", "4", "6" }, ids);
                // Complete rows green, invoiced blue, open orange; numbered from 1.
                Assert.Equal(new[] { "1 LightGreen", "2 LightGreen", "3 LightGreen" }, numbers);
                Assert.Equal("4", shown);
                Assert.Equal("Corretta", after[1]);
                Assert.Equal(new[] { "1 SteelBlue", "2 SteelBlue", "3 SteelBlue" }, invoiced);
                Assert.Equal(new[] { "1 DarkOrange" }, open);
            });
        }

        [Fact]
        public void InvoiceLeavesOutTheTickedRowsWritesTheXmlAndMarksTheMonth()
        {
            Ui.Do(() =>
            {
                var f = Open("farmacia");
                Load(f, "50", 1, true);
                Assert.Equal(new[] { "20", "21", "24" }, Col(f, "IDRicetta"));
                // Ticking the "#" cell of the third row, id 24, leaves it out of the invoice.
                Cells(f, "GV_Erogazioni")[0, 2].Value = true;
                string nso = null, fattura = null, elenco = null;
                // In order, the answers read the prefilled order fields, keep the invoice preview,
                // acknowledge where the XML was written, agree to print the list, and keep the
                // list preview.
                var seen = Invoice(f, new DateTime(2024, 3, 5),
                    d => nso = string.Join(" ", d.TB_ORDINENSO.Text, d.DE_DATANSO.Text, d.TB_COMMESSANSO.Text),
                    p => fattura = Preview(p), Ui.Ok, Ui.Yes, p => elenco = Preview(p));
                string file = Folder("AlimentiCeliachia", 1) + "/IT01111111111_00101.xml";
                Assert.Equal(new[] { "DlgFattura", "Form", "La fattura elettronica, per l'invio alla ASP, è stata prodotta nella cartella: " + file,
                    "Vuoi stampare l'elenco delle erogazioni da allegare alla fattura?", "Form" }, seen);
                string first = Month(1).ToString("01/MM/yyyy");
                // The order fields are prefilled with a number built from the invoiced month, the
                // first day of that month, and a fixed CIG.
                Assert.Equal(string.Format("NSO-{0:yyyyMM}-0001 {1} CIG-AIR-0001", Month(1), first), nso);
                Assert.StartsWith("FatturaDDR\nFATTURA\nFattura n. 15/A del 05/03/2024\nBranca 50", fattura);
                Assert.Contains("IBAN: IT60X0542811101000000123456", fattura);
                Assert.Contains("TotaleDocumento: 68,99", fattura);
                // The XML: amounts with a dot, padded totals, dates turned to yyyy-MM-dd.
                Assert.Equal("000068.99", Xml(file, "ImportoTotaleDocumento"));
                // The line totals 63.36 and 2.82 add to the 66.18 paid, and the taxes 2.53 and
                // 0.28 add to 2.81. Together these give the document total of 68.99, which is
                // padded to nine characters while the payment is padded to eight. The rates appear
                // twice each.
                Assert.Equal("63.36|2.82", Xml(file, "PrezzoTotale"));
                Assert.Equal("4.00|10.00|4.00|10.00", Xml(file, "AliquotaIVA"));
                Assert.Equal("2.53|0.28", Xml(file, "Imposta"));
                Assert.Equal("00066.18", Xml(file, "ImportoPagamento"));
                // The first Data is the invoice date and the second is the order date, the first
                // of the invoiced month.
                Assert.Equal("2024-03-05|" + Month(1).ToString("yyyy-MM-01"), Xml(file, "Data"));
                Assert.Equal("2024-03-05", Xml(file, "DataScadenzaPagamento"));
                Assert.Equal(string.Format("00101{0:yyMM}0", Month(1)), Xml(file, "ProgressivoInvio"));
                Assert.Equal("IT60X0542811101000000123456", Xml(file, "IBAN"));
                // The ticked row stays out: not in the list attached, not marked, still to invoice.
                Assert.Contains("ELENCO ANALITICO EROGAZIONI DI PRODOTTI DIETETICI PRIVI DI GLUTINE", elenco);
                Assert.Contains("IDRicetta: 20;", elenco);
                Assert.DoesNotContain("IDRicetta: 24;", elenco);
                // Rows 20 and 21 get the month's mark and 24 stays unmarked. Reloading the rows to
                // invoice therefore shows only 24.
                Assert.Equal(new object[] { Periodo(1), Periodo(1), DBNull.Value }, new[] { 20, 21, 24 }.Select(Fatturata));
                Load(f, "50", 1, true);
                Assert.Equal(new[] { "24" }, Col(f, "IDRicetta"));
            });
        }

        [Fact]
        public void InvoiceFolderAndIbanFollowTheBrancaAndTheNsoBlockOnlyWithAnOrder()
        {
            Ui.Do(() =>
            {
                var f = Open("farmacia");
                string nso = null, fattura = null;
                Load(f, "28", 1, true);
                Invoice(f, new DateTime(2024, 3, 5), d => nso = d.TB_ORDINENSO.Text, p => fattura = Preview(p), Ui.Ok, Ui.No);
                string file = Folder("PresidiDiabetici", 1) + "/IT01111111111_00101.xml";
                // Branca 28 has no order prefilled, so its XML has no order block and only one
                // Data element, the invoice date. Its IBAN also differs from branca 50's.
                Assert.Equal("", nso);
                Assert.Contains("IBAN: IT12A0306917100000000654321", fattura);
                Assert.Equal("IT12A0306917100000000654321", Xml(file, "IBAN"));
                Assert.Equal("", Xml(file, "DatiOrdineAcquisto"));
                Assert.Equal("2024-03-05", Xml(file, "Data"));

                Load(f, "13", 1, true);
                Invoice(f, new DateTime(2024, 3, 5), d => { }, p => fattura = Preview(p), Ui.Ok, Ui.No);
                Assert.Contains("IBAN: IT60X0542811101000000123456", fattura);
                // Branca 13 writes to its own folder and uses the same IBAN as branca 50.
                Assert.True(File.Exists(Folder("Nefrologia", 1) + "/IT01111111111_00101.xml"));
                // Each branca's invoice of the month gets its own transmission number.
                Assert.Equal(string.Format("00101{0:yyMM}8|00101{0:yyMM}3", Month(1)), Xml(file, "ProgressivoInvio") + "|" + Xml(Folder("Nefrologia", 1) + "/IT01111111111_00101.xml", "ProgressivoInvio"));
                // Invoicing branca 13 marks only its own rows.
                Assert.Equal(new object[] { Periodo(1), Periodo(1), DBNull.Value }, new[] { 3, 25, 20 }.Select(Fatturata));
            });
        }

        [Fact]
        public void VisualizzaOpensTheMonthsXmlInTheBrowser()
        {
            Ui.Do(() =>
            {
                var f = Open("farmacia");
                Load(f, "50", 0);
                // With no XML for the month, the view button is disabled.
                Assert.False(Enabled(f, "BT_RISTAMPA"));
                string file = Folder("AlimentiCeliachia", 0) + "/IT01111111111_00101.xml";
                File.WriteAllText(file, "<fattura/>");
                // A browser that writes down the file it is given.
                string bin = Path.GetFullPath("browser"), arg = Path.Combine(bin, "arg");
                Directory.CreateDirectory(bin);
                // Removes any old "arg" so the wait below can't be satisfied by an earlier run.
                File.Delete(arg);
                // A shell script named iexplore writes its first argument to "arg". Putting its
                // folder first on PATH makes it the browser the button starts.
                File.WriteAllText(Path.Combine(bin, "iexplore"), "#!/bin/sh\nprintf '%s' \"$1\" > \"$(dirname \"$0\")/arg\"\n");
                System.Diagnostics.Process.Start("chmod", "+x " + bin + "/iexplore").WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                try
                {
                    // Reloading after the file exists enables the button.
                    Ui.Call(f, "BT_UPDATE_Click");
                    Assert.True(Enabled(f, "BT_RISTAMPA"));
                    Ui.Call(f, "BT_RISTAMPA_Click");
                    // The browser runs apart from the form. The loop waits up to 100 polls of 50
                    // ms, five seconds in all, for the file, and the extra pause lets the write
                    // finish before it is read.
                    for (int i = 0; i < 100 && !File.Exists(arg); i++) Thread.Sleep(50);
                    Thread.Sleep(100);
                    Assert.Equal(file, File.ReadAllText(arg));
                }
                finally { Environment.SetEnvironmentVariable("PATH", path); }
            });
        }

        [Fact]
        public void StampaElencoHasTheBrancaHeadingAndAzzeraClearsTheInvoicedMark()
        {
            Ui.Do(() =>
            {
                var f = Open("farmacia");
                var headings = new[] { "28", "50", "13" }.Select(b =>
                {
                    Load(f, b, 1);
                    string text = null;
                    Assert.Equal(new[] { "Form" }, Ui.Answer(() => Ui.Call(f, "BT_STAMPA_ELENCO_Click"), p => text = Preview(p)));
                    Assert.Contains("Codice: 101; IDFARMA: 101; Ragsoc: Farmacia Centrale", text);
                    // Only the first 60 characters of the heading line are compared; branche 28
                    // and 13 share the same heading.
                    return text.Split('\n').First(l => l.StartsWith("ELENCO")).Substring(0, 60);
                }).ToArray();
                Assert.Equal(new[] {
                    "ELENCO ANALITICO DELLE EROGAZIONI EFFETTUATE A FAVORE DEI SO",
                    "ELENCO ANALITICO EROGAZIONI DI PRODOTTI DIETETICI PRIVI DI G",
                    "ELENCO ANALITICO DELLE EROGAZIONI EFFETTUATE A FAVORE DEI SO" }, headings);

                Load(f, "28", 3);
                // Three months back, all three rows of branca 28 carry that month's mark;
                // BT_AZZERA_Click clears them, and the rows go back to green.
                Assert.Equal(new[] { Periodo(3), Periodo(3), Periodo(3) }, Col(f, "Fatturata"));
                Ui.Call(f, "BT_AZZERA_Click");
                Assert.Equal(new[] { "", "", "" }, Col(f, "Fatturata"));
                Assert.Equal(new[] { "1 LightGreen", "2 LightGreen", "3 LightGreen" }, Numbers(f));
                // Only that month and branca: the month after keeps its mark.
                Assert.Equal(Periodo(2), Fatturata(8));
            });
        }

        [Fact]
        public void SummariesOfProductsAndPatientsShowTheMonthAndExportCsv()
        {
            Ui.Do(() =>
            {
                var f = Open("farmacia");
                Load(f, "28", 1);
                // The two summaries are disabled for branca 28 and enabled for branca 50.
                Assert.False(Enabled(f, "BT_RIEPILOGO") || Enabled(f, "BT_RIEPILOGOCF"));
                Load(f, "50", 1);
                Assert.True(Enabled(f, "BT_RIEPILOGO") && Enabled(f, "BT_RIEPILOGOCF"));
                string label = null, labelCF = null;
                string[] patients = null;
                File.Delete("prodotti.csv");
                var seen = Ui.Answer(() => Ui.Call(f, "BT_RIEPILOGO_Click"), d =>
                {
                    label = Ui.Field<Control>(d, "LB_DATA").Text;
                    Ui.Answer(() => Ui.Call(d, "BT_EXPORT_Click"), SaveAs("prodotti"));
                    d.Close();
                });
                seen.AddRange(Ui.Answer(() => Ui.Call(f, "BT_RIEPILOGOCF_Click"), d =>
                {
                    labelCF = Ui.Field<Control>(d, "LB_DATA").Text;
                    var g = Cells(d, "GV_Assistiti");
                    patients = Enumerable.Range(0, g.RowCount).Select(r => string.Join(";", g.Rows[r].Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
                    d.Close();
                }));
                Assert.Equal(new[] { "AIRDettaglio", "AIRDettxCF" }, seen);
                string mese = Month(1).Month + "/" + Month(1).Year;
                Assert.Equal("Prodotti erogati e fatturati nel mese " + mese, label);
                Assert.Equal("Erogazioni per assistito fatturate nel mese " + mese, labelCF);
                // The export uses semicolons and comma decimals. Imponibile is Lordo without VAT,
                // for example 14,00 / 1.04 = 13,46 and 3,10 / 1.10 = 2,82, and Lordo is packs
                // times price, such as 11 × 2,90 = 31,90.
                Assert.Equal(new[] {
                    "Codice;EAN;Descrizione;Confezioni;Prezzo;% IVA;Imponibile;Lordo",
                    "901000012;8000000000011;PANE SENZA GLUTINE 300G;4;3,50;4,00;13,46;14,00",
                    "901000024;8000000000028;PASTA SENZA GLUTINE FUSILLI 500G;11;2,90;4,00;30,67;31,90",
                    "901000036;8000000000035;BISCOTTI SENZA GLUTINE 250G;2;4,20;4,00;8,08;8,40",
                    "901000048;8000000000042;FARINA SENZA GLUTINE 1KG;2;5,80;4,00;11,15;11,60",
                    "901000063;8000000000066;CRACKERS SENZA GLUTINE 200G;1;3,10;10,00;2,82;3,10",
                    "901000101;8000000000103;LATTE ARTIFICIALE 1 800G;2;18,50;4,00;35,58;37,00" }, File.ReadAllLines("prodotti.csv"));
                // In each patient row the last three amounts add up, for example 35,48 + 1,42 =
                // 36,90.
                Assert.Equal(new[] {
                    "SPSNNA85M41I754D;ESPOSITO ANNA;1;11;35,48;1,42;36,90",
                    "GLLMRC90T20I754Z;GALLO MARCO;1;9;30,70;1,40;32,10",
                    "GRCSFA24A41I754M;GRECO SOFIA;1;2;35,58;1,42;37,00" }, patients);
            });
        }

        [Fact]
        public void SuperUserPicksAnotherPharmacyAndLoadsItsDispensings()
        {
            Ui.Do(() =>
            {
                var f = Open("super");
                // The super user sees the pharmacy picker. Its own pharmacy has nothing for branca
                // 50 this month until pharmacy 102 is chosen.
                Assert.True(Ui.Field<Control>(f, "LB_FARMACIE").Visible);
                Load(f, "50", 0);
                Assert.Empty(Col(f, "IDRicetta"));
                Ui.Field<LookUpEdit>(f, "LB_FARMACIE").EditValue = "102";
                Load(f, "50", 0);
                Assert.Equal(new[] { "22" }, Col(f, "IDRicetta"));
                Assert.False(Enabled(f, "BT_RISTAMPA"));
                // Its invoice carries its own name and partita IVA, in a file of its own.
                Load(f, "50", 0, true);
                Invoice(f, new DateTime(2024, 3, 5), d => { }, p => p.Close(), Ui.Ok, Ui.No);
                // The file name carries the chosen pharmacy's partita IVA and code, and IdCodice
                // lists a tax code and then the partita IVA.
                string file = Folder("AlimentiCeliachia", 0) + "/IT02222222222_00102.xml";
                Assert.Equal("BNCLRA70A41A494X|02222222222", Xml(file, "IdCodice"));
                Assert.StartsWith("Farmacia del Porto|", Xml(file, "Denominazione"));
            });
        }
    }
}
