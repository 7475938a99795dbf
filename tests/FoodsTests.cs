/*
 * Drives the special-foods dispensing window ErogaAlimenti through its private handlers and
 * fields, both as the main window opens it and directly through Open, and checks the rows, totals,
 * prompts, stored records and daily CSV it produces. Each test runs inside Ui.Do, and most start
 * from Db.Fresh, so dispensing 23 for plan 2005 and today's record for plan 2001 at pharmacy 101
 * start from known states. Ui.Answer runs an action, replies in order to the message boxes and
 * forms it opens, and returns their texts or form names for assertion. Scan mimics typing a code
 * and leaving the field; Rows and Totals read what the list and labels show.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivoVio.it.telreto.www;
using DevExpress.XtraEditors;
using Xunit;

namespace BrivoVio.Tests
{
    /// <summary>Special foods and baby milk (plan types 3 and 5): ErogaAlimenti and what opens it.</summary>
    public class FoodsTests
    {
        /// <summary>
        /// Day first with slashes, the form the last column of each CSV line is compared against.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("dd/MM/yyyy");

        /// <summary>The foods window as the main window opens it for pharmacy 101.</summary>
        static ErogaAlimenti Open(string idpt)
        {
            // Loads the standard plan for SR and the given plan id, then passes the date of its
            // first entry as the window's dispensing date.
            var ws = new WSTelreto();
            var pt = ws.PD_LoadStandardPT("SR", idpt);
            return new ErogaAlimenti(ws, App.User(), "101", pt, pt.PT[0].Data, null);
        }

        static string Text(Control f, string name) { return Ui.Field<Control>(f, name).Text; }
        static bool Enabled(Control f, string name) { return Ui.Field<Control>(f, name).Enabled; }

        /// <summary>
        /// The lookup runs when TB_PRODOTTO_Validated is called, as leaving the field would trigger
        /// it, after the code is placed in the box.
        /// </summary>
        static void Scan(Form f, string code)
        {
            Ui.Field<TextEdit>(f, "TB_PRODOTTO").Text = code;
            Ui.Call(f, "TB_PRODOTTO_Validated");
        }

        static string[] Rows(Form f)
        {
            // Empty slots in the lista array are skipped. Each row reads code, pieces, unit price
            // and line value, for example 901000012 2 3,50 7,00.
            return Ui.Field<AIRProdotti[]>(f, "lista").Where(p => p != null)
                .Select(p => string.Join(" ", p.Codice, p.Pezzi, p.Prezzo, p.Valore)).ToArray();
        }

        /// <summary>Spend so far and residual.</summary>
        static string[] Totals(Form f) { return new[] { Text(f, "TB_PROGRES"), Text(f, "TB_RESIDUO") }; }

        /// <summary>
        /// who is the RG_SOGGETTO index of the person collecting, and -1 clears the choice.
        /// </summary>
        static void Pickup(Form f, int who, string doc)
        {
            Ui.Field<RadioGroup>(f, "RG_SOGGETTO").SelectedIndex = who;
            Ui.Field<TextEdit>(f, "TB_DOC").Text = doc;
        }

        /// <summary>
        /// Returns the selected index as text together with the document number, the shape compared
        /// when a saved note is restored.
        /// </summary>
        static string[] Pickup(Form f) { return new[] { Ui.Field<RadioGroup>(f, "RG_SOGGETTO").SelectedIndex.ToString(), Text(f, "TB_DOC") }; }

        /// <summary>A report preview: the report's name and what it lists.</summary>
        static string Content(Form p) { return p.Text + "\n" + string.Join("\n", p.Controls.Cast<Control>().Select(c => c.Text)); }

        /// <summary>A mouse click on a button (PerformClick skips buttons that cannot take the focus).</summary>
        static void Click(Form f, string button)
        {
            // Reflection reaches the protected Control.OnClick, so the Click handlers run without
            // any focus check.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Field<Control>(f, button), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Built from DateTime.Now: the folders are named by year and month, and the file is named
        /// ddMMyyyy.
        /// </summary>
        static string Csv()
        {
            DateTime d = DateTime.Now;
            return string.Format("C:/BrivoVio/AlimentiCeliachia/{0:yyyy}/{0:MM}/Erogazioni/{0:ddMMyyyy}.csv", d);
        }

        static string Stored(int iderog)
        {
            // Lists one dispensing's products in insertion order as code x pieces @ price, using
            // the database's own number text, so 18.50 reads 18.5 and 17.00 reads 17.0. It returns
            // null when the dispensing has no products.
            return (string)Db.Scalar("SELECT group_concat(codice || 'x' || pezzi || '@' || prezzo, ' ') FROM (SELECT * FROM erogazioni_prodotti WHERE iderog = @p0 ORDER BY id)", iderog);
        }

        static object Mine(string column)
        {
            // Reads one column of today's dispensing for plan 2001 at pharmacy 101, or null when
            // nothing was recorded today. The column name is pasted into the SQL text.
            return Db.Scalar("SELECT " + column + " FROM erogazioni WHERE idpt = 2001 AND farmacia = 101 AND data = date('now','localtime')");
        }

        /// <summary>
        /// Prompt texts expected from BT_EROGA_Click, compared exactly.
        /// </summary>
        const string Force = "Vuoi forzare l'erogazione in modo da erogare completamente il budget previsto? Il sistema abbasserà il prezzo del prodotto con più pezzi e a costo più alto in modo da permettere l'erogazione più completa possibile";
        const string Receipt = "Vuoi stampare la ricevuta dell'erogazione?";

        [Fact]
        public void DoubleClickOnAFoodsPlanChecksItThenOpensTheMonthsDispensing()
        {
            // Each Search and Pick on the main window shows which dialogs a plan leads to: a
            // refusal message, a PIN check, a date prompt, or the foods window directly.
            Ui.Do(() =>
            {
                var f = App.Main();
                App.Search(f, "2003");
                // Plan 2003, already dispensed this month at another pharmacy, gives only the
                // message and no window.
                Assert.Equal(new[] { "L'autorizzazione per questo mese è già stata erogata presso 102 Farmacia del Porto" }, App.Pick(f));

                string[] head = null;
                App.Search(f, "2002");
                // Pick replies to the forms in order: the first handler fills and confirms the PIN
                // dialog, and the second reads the foods window's heading.
                var seen = App.Pick(f, d =>
                {
                    Ui.Field<TextEdit>(d, "TB_CHECK").Text = "650206";
                    Ui.Field<Button>(d, "BT_OK").PerformClick();
                }, d =>
                {
                    head = new[] { "LB_IDPT", "LB_CF", "LB_ASSISTITO", "LB_MESE", "TB_BUDGET" }.Select(n => Text(d, n)).ToArray();
                    d.Close();
                });
                Assert.Equal(new[] { "PIN_Erogazione", "ErogaAlimenti" }, seen);
                // The month label is the Italian month name followed by the year, and the
                // comparison ignores case.
                string mese = System.Globalization.CultureInfo.GetCultureInfo("it-IT").DateTimeFormat.GetMonthName(DateTime.Now.Month);
                Assert.Equal(new[] { "2002", "GLLMRC90T20I754Z", "GALLO MARCO", mese + " " + DateTime.Now.Year, "60,00" }, head, StringComparer.OrdinalIgnoreCase);

                App.Search(f, "2004");
                seen = App.Pick(f, d =>
                {
                    // Plan 2004 asks for a date first. The date entered becomes the plan's
                    // data_inizio, while data_fine stays 2018-12-31, as asserted below.
                    Ui.Field<DateEdit>(d, "TB_DATA").Text = "01/03/2020";
                    Ui.Field<Button>(d, "BT_OK").PerformClick();
                }, d => d.Close());
                Assert.Equal(new[] { "DataPT", "ErogaAlimenti" }, seen);
                Assert.Equal("2020-03-01 2018-12-31", Db.Scalar("SELECT data_inizio || ' ' || data_fine FROM pt WHERE idpt = 2004"));

                string[] rows = null, pickup = null, totals = null;
                App.Search(f, "2005");
                // Plan 2005 already has dispensing 23, so the window opens without a prompt and
                // shows its row, its pickup and its totals: a 40,00 budget minus 37,00 spent
                // leaves 3,00.
                App.Pick(f, d => { rows = Rows(d); pickup = Pickup(d); totals = new[] { Text(d, "TB_BUDGET") }.Concat(Totals(d)).ToArray(); d.Close(); });
                Assert.Equal(new[] { "901000101 2 18,50 37,00" }, rows);
                Assert.Equal(new[] { "1", "AB1234" }, pickup);
                Assert.Equal(new[] { "40,00", "37,00", "3,00" }, totals);
            });
        }

        [Fact]
        public void ScansAddPiecesAtTheCatalogPriceAndPlusMinusChangeTheLastProductDownToZero()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                var f = Open("2001");
                // Codes reach the same row whether given as catalog code, barcode or encoded form:
                // 8000000000028 lands on 901000024 and V04Q5U decodes to 906123450. The second
                // 901000012 adds a piece to its row instead of adding a row.
                Scan(f, "901000012");
                Scan(f, "8000000000028");
                Scan(f, "V04Q5U");
                Scan(f, "901000012");
                Assert.Equal(new[] { "901000012 2 3,50 7,00", "901000024 1 2,90 2,90", "906123450 1 2,60 2,60" }, Rows(f));
                // 12,50 = 7,00 + 2,90 + 2,60, which leaves 47,50 of the 60,00 budget.
                Assert.Equal(new[] { "12,50", "47,50" }, Totals(f));

                // Unknown and non-grantable codes only change LB_LASTPROD, and the list keeps its
                // 3 rows.
                Scan(f, "999999999");
                Assert.Equal("999999999 Prodotto NON Trovato in archivio", Text(f, "LB_LASTPROD"));
                Scan(f, "901000075");
                Assert.Equal(" Prodotto: 901000075 SNACK DOLCE SENZA GLUTINE NON CONCEDIBILE ", Text(f, "LB_LASTPROD"));
                Assert.Equal(3, Rows(f).Length);

                // Scanning 901000024 again takes it to 2 pieces and makes it the last product, the
                // one BT_ADD and BT_SUB act on: 2 + 2 = 4, then 3 after one subtraction.
                Scan(f, "901000024");
                Ui.Call(f, "BT_ADD_Click");
                Ui.Call(f, "BT_ADD_Click");
                Assert.Equal("901000024 4 2,90 11,60", Rows(f)[1]);
                Ui.Call(f, "BT_SUB_Click");
                Assert.Equal("901000024 3 2,90 8,70", Rows(f)[1]);
                // 18,30 = 7,00 + 8,70 + 2,60.
                Assert.Equal(new[] { "18,30", "41,70" }, Totals(f));
                // Four more subtractions from 3 pieces stop at 0, and the row stays in the list.
                for (int i = 0; i < 4; i++) Ui.Call(f, "BT_SUB_Click");
                Assert.Equal("901000024 0 2,90 0,00", Rows(f)[1]);
            });
        }

        [Fact]
        public void OverTheBudgetByUpToThreeEurosItOffersToForceElseItCannotDispense()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                // Dispensing 23 reopens with 2 × 18,50 = 37,00. One more piece makes 55,50 against
                // a 40,00 budget, 15,50 over, which disables both dispensing and scanning.
                var f = Open("2005");
                Scan(f, "901000101");
                Assert.Equal(new[] { "55,50", "-15,50" }, Totals(f));
                Assert.False(Enabled(f, "BT_EROGA"));
                Assert.False(Enabled(f, "TB_PRODOTTO"));
                Assert.StartsWith("E' già stato raggiunto il limite di spesa mensile", Text(f, "LB_RES"));

                // Back to 37,00, adding 2,90 and 3,10 gives 43,00, which is 3,00 over. Dispensing
                // is enabled again, but scanning stays off.
                Ui.Call(f, "BT_SUB_Click");
                Scan(f, "901000024");
                Scan(f, "901000063");
                Assert.Equal(new[] { "43,00", "-3,00" }, Totals(f));
                Assert.True(Enabled(f, "BT_EROGA"));
                Assert.False(Enabled(f, "TB_PRODOTTO"));
                Pickup(f, 1, "AB1234");

                // Declining the force prompt ends without saving, so dispensing 23 still holds
                // only its original row.
                Assert.Equal(new[] { Force }, Ui.Answer(() => Ui.Call(f, "BT_EROGA_Click"), Ui.No));
                Assert.Equal("901000101x2@18.5", Stored(23));

                // Accepting cuts the price of 901000101, the row with most pieces. 3,00 over,
                // spread across 2 pieces, is 1,50 each, so 18,50 becomes 17,00 and the total
                // equals the 40,00 budget. The record is saved and chiusa is set to 1.
                Assert.Equal(new[] { Force, Receipt }, Ui.Answer(() => Ui.Call(f, "BT_EROGA_Click"), Ui.Yes, Ui.No));
                Assert.Equal(new[] { "901000101 2 17,00 34,00", "901000024 1 2,90 2,90", "901000063 1 3,10 3,10" }, Rows(f));
                Assert.Equal("901000101x2@17.0 901000024x1@2.9 901000063x1@3.1", Stored(23));
                Assert.Equal(1L, Db.Scalar("SELECT chiusa FROM erogazioni WHERE id = 23"));
            });
        }

        [Fact]
        public void ErogaRecordsTheDispensingPrintsItsReceiptAndWritesTheDaysCsv()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                // Removing today's CSV first lets the final assertion see only this dispensing's
                // lines.
                File.Delete(Csv());
                var f = Open("2001");
                Scan(f, "901000012");
                Scan(f, "901000012");
                Scan(f, "V04Q5U");

                // A collector chosen without a document, then a document without a collector, are
                // both turned away silently: no prompt, no record, and the window stays open.
                Ui.Field<RadioGroup>(f, "RG_SOGGETTO").SelectedIndex = 0;
                Assert.Empty(Ui.Answer(() => Ui.Call(f, "BT_EROGA_Click")));
                Pickup(f, -1, "CA1112223");
                Assert.Empty(Ui.Answer(() => Ui.Call(f, "BT_EROGA_Click")));
                Assert.Null(Mine("id"));
                Assert.False(f.IsDisposed);

                // Index 3 writes the note Parente with the document number. Yes to the receipt
                // question opens the preview, and the window then closes, leaving the record open
                // with chiusa 0.
                Pickup(f, 3, "CA1112223");
                string receipt = null;
                var seen = Ui.Answer(() => Ui.Call(f, "BT_EROGA_Click"), Ui.Yes, p => { receipt = Content(p); p.Close(); });
                Assert.Equal(new[] { Receipt, "Form" }, seen);
                Assert.True(f.IsDisposed);
                Assert.Equal("Parente - N. Doc CA1112223", Mine("note"));
                Assert.Equal(0L, Mine("chiusa"));
                long id = (long)Mine("id");
                // The encoded scan is stored under its decoded code 906123450.
                Assert.Equal("901000012x2@3.5 906123450x1@2.6", Stored((int)id));
                Assert.StartsWith("AIR_Ricevuta", receipt);
                Assert.Contains("IDErogazione: " + id + "; PT: 2001", receipt);
                Assert.Contains("Codice: 906123450; Descrizione: GRISSINI SENZA GLUTINE 150G", receipt);
                // One CSV line per product: patient code, code, barcode, description, pieces,
                // price and date.
                Assert.Equal(new[] {
                    "SPSNNA85M41I754D;901000012;8000000000011;PANE SENZA GLUTINE 300G;2;3,50;" + Today,
                    "SPSNNA85M41I754D;906123450;8000000000110;GRISSINI SENZA GLUTINE 150G;1;2,60;" + Today }, File.ReadAllLines(Csv()));
            });
        }

        [Fact]
        public void StampSheetResetAndExitThatAsksBeforeLosingChanges()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                var f = Open("2001");
                Scan(f, "901000012");
                string sheet = null;
                // BT_STAMPAFOGLIO opens a preview without asking anything first; its text carries
                // the month from LB_MESE and the plan id.
                Assert.Equal(new[] { "Form" }, Ui.Answer(() => Ui.Call(f, "BT_STAMPAFOGLIO_Click"), p => { sheet = Content(p); p.Close(); }));
                Assert.StartsWith("FoglioBollini", sheet);
                Assert.Contains("Mese di erogazione: " + Text(f, "LB_MESE"), sheet);
                Assert.Contains("IDPT: 2001", sheet);

                // Answering No to the reset keeps the single row. Yes empties the list and brings
                // the residual back to the full 60,00.
                var asked = Ui.Answer(() => Ui.Call(f, "BT_AZZERA_Click"), Ui.No);
                Assert.Equal(new[] { "Vuoi veramente cancellare tutti i prodotti erogati all'assistito?" }, asked);
                Assert.Single(Rows(f));
                Ui.Answer(() => Ui.Call(f, "BT_AZZERA_Click"), Ui.Yes);
                Assert.Empty(Rows(f));
                Assert.Equal(new[] { "0,00", "60,00" }, Totals(f));

                Scan(f, "901000012");
                Ui.Call(f, "BT_ADD_Click");
                // An unsaved change makes closing ask first. The first close is refused with No,
                // and the window must still be visible with no DialogResult; the second close,
                // answered Yes, shuts it.
                bool open = false;
                asked.Clear();
                var seen = Ui.Answer(() => f.ShowDialog(), d =>
                {
                    asked.AddRange(Ui.Answer(() => Click(d, "BT_CLOSEWINDOW"), Ui.No));
                    open = d.Visible && d.DialogResult == DialogResult.None;
                    asked.AddRange(Ui.Answer(() => Click(d, "BT_CLOSEWINDOW"), Ui.Yes));
                });
                Assert.Equal(new[] { "ErogaAlimenti" }, seen);
                Assert.Equal(2, asked.Count(a => a == "Sei sicuro di uscire senza registare i prodotti in erogazione ?"));
                Assert.True(open);
            });
        }

        [Fact]
        public void HistoryOpensAFoodsDispensingToEditInTheFoodsWindowOrToPrint()
        {
            Ui.Do(() =>
            {
                var f = App.Main();
                App.Search(f, "2005");
                // Selecting plan 2005's row makes the history grid's double-click open dispensing
                // 23 in the Erogazione window. That window prints the receipt, and its edit button
                // opens the same rows and pickup again.
                Ui.Call(f, "GV_PT_Click");
                string receipt = null;
                string[] rows = null, pickup = null;
                var seen = Ui.Answer(() => Ui.Call(f, "gridControl1_DoubleClick"), d =>
                {
                    Ui.Answer(() => Ui.Call(d, "BT_STAMPA_Click"), p => { receipt = Content(p); p.Close(); });
                    Ui.Answer(() => Ui.Call(d, "BT_EDIT_Click"), e => { rows = Rows(e); pickup = Pickup(e); e.Close(); });
                    d.Close();
                });
                Assert.Equal(new[] { "Erogazione" }, seen);
                Assert.StartsWith("AIR_Ricevuta", receipt);
                Assert.Contains("IDErogazione: 23; PT: 2005", receipt);
                Assert.Equal(new[] { "901000101 2 18,50 37,00" }, rows);
                Assert.Equal(new[] { "1", "AB1234" }, pickup);
            });
        }

        static object Static(string method, string arg)
        {
            // Invokes a private static method of ErogaAlimenti that takes one string, and returns
            // its result boxed.
            return typeof(ErogaAlimenti).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { arg });
        }

        [Fact]
        public void DecodeGivesTheNineDigitCodeOnlyWhenItsCheckDigitPasses()
        {
            Ui.Do(() =>
            {
                // Decode returns the nine-digit code only when the check character matches.
                // Changing the last or a middle character, or giving only eight digits, returns
                // the input unchanged.
                Assert.Equal("906123450", Static("Decode", "V04Q5U"));
                Assert.Equal("V04Q5V", Static("Decode", "V04Q5V"));
                Assert.Equal("V04QAU", Static("Decode", "V04QAU"));
                Assert.Equal("90612345", Static("Decode", "90612345"));
                // CheckFcod accepts 000000012 but not 000000013, which differ only in the last
                // digit.
                Assert.Equal(true, Static("CheckFcod", "000000012"));
                Assert.Equal(false, Static("CheckFcod", "000000013"));

                Db.Fresh();
                var f = Open("2001");
                // A code that fails decoding is looked up as it stands and is not found, while
                // A906123450 resolves to the 906123450 row.
                Scan(f, "V04Q5V");
                Assert.Equal("V04Q5V Prodotto NON Trovato in archivio", Text(f, "LB_LASTPROD"));
                Scan(f, "A906123450");
                Assert.Equal(new[] { "906123450 1 2,60 2,60" }, Rows(f));
            });
        }

        [Fact]
        public void ForzaBudgetCutsTheRowWithMostPiecesByAtLeastTheOverrunInWholeCentsPerPiece()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                var f = Open("2001");
                // Three pieces at 18,50 plus 2 × 3,50 make 62,50, which is 2,50 over the 60,00
                // budget.
                foreach (var code in new[] { "901000101", "901000101", "901000101", "901000012", "901000012" }) Scan(f, code);
                Assert.Equal(new[] { "62,50", "-2,50" }, Totals(f));
                // Yes cuts the 3-piece row by 2,50 / 3 = 0,833…, rounded up to 0,84 a piece: 18,50
                // − 0,84 = 17,66, 3 × 17,66 = 52,98, for a total of 59,98 with 0,02 left. No
                // collector was chosen, so no receipt question follows and nothing is recorded.
                Assert.Equal(new[] { Force }, Ui.Answer(() => Ui.Call(f, "BT_EROGA_Click"), Ui.Yes));
                Assert.Equal(new[] { "901000101 3 17,66 52,98", "901000012 2 3,50 7,00" }, Rows(f));
                Assert.Equal("50,94", Ui.Field<AIRProdotti[]>(f, "lista")[0].Imponibile);
                Assert.Equal(new[] { "59,98", "0,02" }, Totals(f));
                Assert.Null(Mine("id"));
            });
        }

        [Fact]
        public void NoteComesBackOnReopeningAndTheCsvGetsOnlyTheDifferences()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                File.Delete(Csv());
                var f = Open("2001");
                // The first dispensing records 2 × 901000012 and 1 × 901000024, with the note
                // Figlio/a X1 from index 2.
                foreach (var code in new[] { "901000012", "901000012", "901000024" }) Scan(f, code);
                Pickup(f, 2, "X1");
                Ui.Answer(() => Ui.Call(f, "BT_EROGA_Click"), Ui.Yes, p => p.Close());
                Assert.Equal("Figlio/a - N. Doc X1", Mine("note"));

                // Reopening restores the pickup from the note. 901000012 then goes to 3 pieces and
                // 901000024 to 2 and down to 0, so only the 3-piece row is stored, and the CSV
                // gains only the differences +1 and −1.
                f = Open("2001");
                Assert.Equal(new[] { "2", "X1" }, Pickup(f));
                Scan(f, "901000012");
                Scan(f, "901000024");
                Ui.Call(f, "BT_SUB_Click");
                Ui.Call(f, "BT_SUB_Click");
                Pickup(f, 0, "CA-12");
                Ui.Answer(() => Ui.Call(f, "BT_EROGA_Click"), Ui.No);
                Assert.Equal("901000012x3@3.5", Stored((int)(long)Mine("id")));
                Assert.Equal(new[] {
                    "SPSNNA85M41I754D;901000012;8000000000011;PANE SENZA GLUTINE 300G;2;3,50;" + Today,
                    "SPSNNA85M41I754D;901000024;8000000000028;PASTA SENZA GLUTINE FUSILLI 500G;1;2,90;" + Today,
                    "SPSNNA85M41I754D;901000012;8000000000011;PANE SENZA GLUTINE 300G;1;3,50;" + Today,
                    "SPSNNA85M41I754D;901000024;8000000000028;PASTA SENZA GLUTINE FUSILLI 500G;-1;2,90;" + Today }, File.ReadAllLines(Csv()));

                // This time no pickup comes back. Setting Y2 and dispensing with the products
                // unchanged adds no CSV line.
                f = Open("2001");
                Assert.Equal(new[] { "-1", "" }, Pickup(f));
                Pickup(f, 0, "Y2");
                Ui.Answer(() => Ui.Call(f, "BT_EROGA_Click"), Ui.No);
                Assert.Equal(4, File.ReadAllLines(Csv()).Length);

                // With the CSV deleted and nothing changed, dispensing keeps the Y2 note and
                // creates no file.
                File.Delete(Csv());
                f = Open("2001");
                Ui.Answer(() => Ui.Call(f, "BT_EROGA_Click"), Ui.No);
                Assert.Equal("Assistito - N. Doc Y2", Mine("note"));
                Assert.False(File.Exists(Csv()));
            });
        }
    }
}
