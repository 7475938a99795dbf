/*
 * Exercises the main pharmacy window end to end against a sample database: finding plans, showing
 * their history, choosing the next dispensing, saving it, the PIN dialogs, editing or deleting a
 * past dispensing in the Erogazione window, and logging out. Each test opens a main window with
 * App.Main and searches with App.Search. It then calls event handlers by name with Ui.Call and
 * reads controls by field name with Ui.Field. Every window or message box that opens is answered
 * in turn by a handler passed to Ui.Answer or App.Pick, and the returned list of what appeared is
 * asserted. Saved results are checked by reading rows back through Db.Scalar.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using BrivoVio.it.telreto.www;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace BrivoVio.Tests
{
    public class MainWindowTests
    {
        static GridView View(Form f, string name) { return Ui.Field<GridView>(f, name); }

        /// <summary>
        /// Reads one field from every data row of a named grid view, in the order the view
        /// currently shows. Row handles 0 to DataRowCount-1 follow the view's sort, so callers that
        /// don't care about order must sort the result themselves. Convert.ToString turns a null or
        /// DBNull cell into "", so empty cells compare as empty strings.
        /// </summary>
        static string[] Column(Form f, string view, string field)
        {
            var v = View(f, view);
            return Enumerable.Range(0, v.DataRowCount).Select(h => System.Convert.ToString(v.GetRowCellValue(h, field))).ToArray();
        }

        /// <summary>
        /// Some refusals are shown in the window's LB_RES label rather than in a message box; this
        /// reads that label's text.
        /// </summary>
        static string Res(ASKFORM f) { return Ui.Field<Label>(f, "LB_RES").Text; }

        static object Scalar(string sql, params object[] args) { return Db.Scalar(sql, args); }

        [Fact]
        public void PlansAreFoundByNumberByTaxCodeAndByName()
        {
            // A plan number returns only that plan, while a tax code returns every plan held by
            // that person.
            Ui.Do(() =>
            {
                var f = App.Main();
                App.Search(f, "1001");
                Assert.Equal(new[] { "1001" }, Column(f, "gridView3", "IDPT"));

                App.Search(f, "BNCGPP55C12I754K");
                Assert.Equal(new[] { "1001", "1002", "1006" }, Column(f, "gridView3", "IDPT"));

                // The single handler fills the surname, searches and confirms inside the
                // FindByPTAnag dialog. The list returned holds one entry, which proves no other
                // window opened along the way.
                var seen = Ui.Answer(() => Ui.Call(f, "BT_FINDBYANAG_Click"), d =>
                {
                    Ui.Field<TextEdit>(d, "TB_NOME").Text = "rossi";
                    Ui.Call(d, "BT_CERCA_Click");
                    Ui.Call(d, "BT_OK_Click");
                });
                Assert.Equal(new[] { "FindByPTAnag" }, seen);
                // Confirming the dialog copies the chosen person's tax code into TB_PTN and
                // reloads the plan grid with that person's plans.
                Assert.Equal("RSSMRA62E45I754Q", Ui.Field<TextEdit>(f, "TB_PTN").Text);
                Assert.Equal(new[] { "1003", "1004" }, Column(f, "gridView3", "IDPT"));
            });
        }

        [Fact]
        public void SearchRefusesLettersUnknownNumbersAndTaxCodesWithoutPlans()
        {
            // The three refusals take different routes. Letters in a number and a tax code with no
            // plans write to LB_RES. An unknown all-digit number shows a message box that must be
            // answered. Each route leaves the plan grid empty.
            Ui.Do(() =>
            {
                var f = App.Main();
                App.Search(f, "10A1");
                Assert.Equal("Numero di PT/Autorizzazione non valido, inserire solo numeri", Res(f));
                // Besides the message, the number with letters clears the search box.
                Assert.Equal("", Ui.Field<TextEdit>(f, "TB_PTN").Text);
                Assert.Equal(0, View(f, "gridView3").DataRowCount);

                // Ui.Ok acknowledges the message box; without a handler for it the search call
                // would not return.
                var seen = Ui.Answer(() => App.Search(f, "999999999"), Ui.Ok);
                Assert.Equal(new[] { "Numero di Autorizzazione errata, controllare l'immissione" }, seen);
                Assert.Equal(0, View(f, "gridView3").DataRowCount);

                App.Search(f, "VRDCRL48A01A494T");
                Assert.StartsWith("Codice Fiscale errato o nessun Piano", Res(f));
                Assert.Equal(0, View(f, "gridView3").DataRowCount);
            });
        }

        [Fact]
        public void ClickShowsTheHistoryAndDoubleClickTheNextDispensing()
        {
            Ui.Do(() =>
            {
                var f = App.Main();
                App.Search(f, "BNCGPP55C12I754K");
                // A single click on the plan loads its dispensing history. The ids are sorted
                // before comparing because the grid's own order isn't what is being checked.
                Ui.Call(f, "GV_PT_Click");
                Assert.Equal(new[] { "1", "2", "3" }, Column(f, "gridView5", "IDErogazione").OrderBy(x => x));

                // App.Pick stands for the double click; an empty list means it opened no window
                // for this plan. Three dispensings exist, so LB_NEROG shows 4 as the next number,
                // and the product grid lists each category with its units to dispense.
                Assert.Empty(App.Pick(f));
                Assert.Equal("4", Ui.Field<LabelControl>(f, "LB_NEROG").Text);
                Assert.Equal(new[] { "Strisce reattive glicemia", "Lancette pungidito" }, Column(f, "gridView1", "Categoria"));
                Assert.Equal(new[] { "100", "100" }, Column(f, "gridView1", "DaErogare"));
                Assert.True(Ui.Field<SimpleButton>(f, "BT_BLOCCA").Enabled);
            });
        }

        [Fact]
        public void DoubleClickRefusesClosedUnapprovedNotStartedSpentExpiringAndTooEarlyPlans()
        {
            Ui.Do(() =>
            {
                var f = App.Main();
                // Each pair is a plan number and the start of the message that refuses it.
                // StartsWith is used because some messages go on with a date.
                var cases = new[]
                {
                    new[] { "1005", "Piano Terapeutico chiuso" },
                    new[] { "1006", "Il Piano Terapeutico non è stato ancora approvato" },
                    new[] { "1009", "Il Piano Terapeutico è valido dal" },
                    new[] { "1007", "Piano Terapeutico già erogato completamente" },
                    new[] { "1008", "Il Piano Terapeutico non può essere erogato nello stesso mese della scadenza" },
                    new[] { "1010", "La prossima erogazione n. 2 è prevista dal" },
                };
                foreach (var c in cases)
                {
                    App.Search(f, c[0]);
                    // Exactly one message box must open, answered with Ui.Ok. After it, both the
                    // plan grid and the product grid are cleared and BT_BLOCCA is disabled, so the
                    // refused plan can't be dispensed.
                    var seen = App.Pick(f, Ui.Ok);
                    Assert.Single(seen);
                    Assert.StartsWith(c[1], seen[0]);
                    Assert.Equal(0, View(f, "gridView3").DataRowCount);
                    Assert.Equal(0, View(f, "gridView1").DataRowCount);
                    Assert.False(Ui.Field<SimpleButton>(f, "BT_BLOCCA").Enabled);
                }
            });
        }

        [Fact]
        public void DispensingRecordsTheEditedUnitsOffersTheReceiptAndIsRefusedTwice()
        {
            Ui.Do(() =>
            {
                var f = App.Main();
                App.Search(f, "1001");
                App.Pick(f);
                // Notes and units can't be changed until BT_BLOCCA is pressed, which enables the
                // notes box and makes the product grid editable.
                Assert.False(Ui.Field<TextEdit>(f, "TB_NOTE").Enabled);
                Ui.Call(f, "BT_BLOCCA_Click");
                Assert.True(Ui.Field<TextEdit>(f, "TB_NOTE").Enabled);
                Assert.True(View(f, "gridView1").OptionsBehavior.Editable);
                ((PDPT_Prodotti)View(f, "gridView1").GetRow(0)).DaErogare = "50";
                Ui.Field<TextEdit>(f, "TB_NOTE").Text = "Ritira la figlia";

                string receipt = null;
                // The answers are Yes to confirm, then Yes to printing the receipt. The third
                // handler gets the report preview, keeps its caption plus its first child's text,
                // and closes it so BT_EROGA_Click can return.
                var seen = Ui.Answer(() => Ui.Call(f, "BT_EROGA_Click"), Ui.Yes, Ui.Yes, r => { receipt = r.Text + r.Controls[0].Text; r.Close(); });
                Assert.Equal(new[] { "Confermi l'erogazione n. 4 dell' Autorizzazione N. 1001 ?", "Vuoi stampare la ricevuta dell'erogazione?", "Form" }, seen);
                Assert.StartsWith("RPT_Ricevuta", receipt);
                // Only the first row was edited. Category 1 is saved at 50 and category 2 keeps
                // its offered 100, and the new row carries pharmacy 101 and the note typed.
                long id = (long)Scalar("SELECT id FROM erogazioni WHERE idpt = 1001 AND nerog = 4 AND farmacia = 101 AND note = 'Ritira la figlia'");
                Assert.Equal(50L, Scalar("SELECT unita FROM erogazioni_prodotti WHERE iderog = @p0 AND idcategoria = 1", id));
                Assert.Equal(100L, Scalar("SELECT unita FROM erogazioni_prodotti WHERE iderog = @p0 AND idcategoria = 2", id));
                Assert.Contains("IDErogazione: " + id, receipt);

                // After reloading, the history holds the new id and a second double click is
                // refused. The next number is now 5, so the same period can't be dispensed twice.
                App.Search(f, "1001");
                Ui.Call(f, "GV_PT_Click");
                Assert.Contains(id.ToString(), Column(f, "gridView5", "IDErogazione"));
                var again = App.Pick(f, Ui.Ok);
                Assert.StartsWith("La prossima erogazione n. 5 è prevista dal", again.Single());
            });
        }

        [Fact]
        public void DispensingSavesEachCategorysOwnUnitsWhenTheGridIsSortedAndRefusesLetters()
        {
            Ui.Do(() =>
            {
                var f = App.Main();
                var v = View(f, "gridView1");
                // The product grid is sorted by category before loading, so visual row 0 is no
                // longer category 1. This lets a save that matched units by row position be told
                // apart from one that matches them by category.
                v.SortInfo.AddRange(new[] { new GridColumnSortInfo(Ui.Field<GridColumn>(f, "colCategoria"), ColumnSortOrder.Ascending) });
                App.Search(f, "1001");
                App.Pick(f);
                Ui.Call(f, "BT_BLOCCA_Click");
                ((PDPT_Prodotti)v.GetRow(0)).DaErogare = "5O";
                // "5O" contains a letter O. Only the confirmation box opens, then the save fails:
                // LB_RES turns dark red, the cursor is back to the default, and no dispensing
                // number 4 is written.
                Assert.Single(Ui.Answer(() => Ui.Call(f, "BT_EROGA_Click"), Ui.Yes));
                Assert.Equal(Color.DarkRed, Ui.Field<Label>(f, "LB_RES").ForeColor);
                Assert.Equal(Cursors.Default, f.Cursor);
                Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM erogazioni WHERE idpt = 1001 AND nerog = 4"));

                App.Search(f, "1001");
                App.Pick(f);
                Ui.Call(f, "BT_BLOCCA_Click");
                // With the sort, row 0 is the second category. Setting it to 50 must land on
                // category 2 while category 1 keeps 100; Ui.No declines the receipt.
                Assert.Equal("Lancette pungidito", ((PDPT_Prodotti)v.GetRow(0)).Categoria);
                ((PDPT_Prodotti)v.GetRow(0)).DaErogare = "50";
                Ui.Answer(() => Ui.Call(f, "BT_EROGA_Click"), Ui.Yes, Ui.No);
                long id = (long)Scalar("SELECT id FROM erogazioni WHERE idpt = 1001 AND nerog = 4");
                Assert.Equal(100L, Scalar("SELECT unita FROM erogazioni_prodotti WHERE iderog = @p0 AND idcategoria = 1", id));
                Assert.Equal(50L, Scalar("SELECT unita FROM erogazioni_prodotti WHERE iderog = @p0 AND idcategoria = 2", id));
            });
        }

        [Fact]
        public void RolesWithoutAPharmacyRecordTakeChargeAndOpenFoodsPlans()
        {
            Ui.Do(() =>
            {
                // This user logs in as "air". For an ordinary plan the double click opens nothing
                // and BT_BLOCCA is enabled.
                var f = App.Main("air");
                App.Search(f, "1001");
                Assert.Empty(App.Pick(f));
                Assert.True(Ui.Field<SimpleButton>(f, "BT_BLOCCA").Enabled);

                App.Search(f, "2001");
                // Plan 2001 opens the ErogaAlimenti window both from BT_BLOCCA and from the double
                // click; the handler closes it so each call returns.
                Assert.Equal(new[] { "ErogaAlimenti" }, Ui.Answer(() => Ui.Call(f, "BT_BLOCCA_Click"), d => d.Close()));
                Assert.Equal(new[] { "ErogaAlimenti" }, App.Pick(f, d => d.Close()));
            });
        }

        [Fact]
        public void PinPlansDispenseOnlyAfterTheRightPin()
        {
            Ui.Do(() =>
            {
                var f = App.Main();
                // type 2: PIN_Erogazione; a wrong PIN keeps Conferma disabled
                App.Search(f, "1004");
                // Starting at true means the final Assert.False passes only if the handler really
                // read BT_OK while the PIN was wrong.
                bool wrong = true;
                var seen = App.Pick(f, d =>
                {
                    var pin = Ui.Field<TextEdit>(d, "TB_CHECK");
                    pin.Text = "527100";
                    wrong = Ui.Field<SimpleButton>(d, "BT_OK").Enabled;
                    pin.Text = "527101";
                    Ui.Field<SimpleButton>(d, "BT_OK").PerformClick();
                });
                Assert.Equal(new[] { "PIN_Erogazione" }, seen);
                Assert.False(wrong);
                // Once the right PIN is confirmed, the product grid loads with the plan's units.
                Assert.Equal(new[] { "50", "1" }, Column(f, "gridView1", "DaErogare"));
                Ui.Call(f, "BT_BLOCCA_Click");
                // After Yes to the confirmation, a second box tells the pharmacist what to do with
                // the product labels. LB_RES then reports the new id, and the history grid shows
                // just that dispensing.
                seen = Ui.Answer(() => Ui.Call(f, "BT_EROGA_Click"), Ui.Yes, Ui.Ok);
                Assert.Equal("Attaccare le fustelle dei prodotti erogati nel foglio erogazione originale", seen[1]);
                long id = (long)Scalar("SELECT id FROM erogazioni WHERE idpt = 1004 AND nerog = 1");
                Assert.Equal("Erogazione avvenuta con successo! Identificativo erogazione n. " + id, Res(f));
                Assert.Equal(new[] { id.ToString() }, Column(f, "gridView5", "IDErogazione"));

                // type 1: PIN_Farmaci, then regional code and prescription number into the note
                App.Search(f, "1003");
                seen = App.Pick(f, d =>
                {
                    // After the right PIN the prescription fields are filled in. A nine-character
                    // prescription number, or a four-character regional code, each keep BT_OK
                    // disabled, which the |= collects. A five-character code with a ten-character
                    // number enables it.
                    Ui.Field<TextEdit>(d, "TB_CHECK").Text = "413503";
                    ((PIN_Farmaci)d).TB_CODREG.Text = "1900A";
                    ((PIN_Farmaci)d).TB_RICETTARIO.Text = "0123456789";
                    ((PIN_Farmaci)d).TB_RICETTARIO.Text = "012345678";
                    wrong = Ui.Field<SimpleButton>(d, "BT_OK").Enabled;
                    ((PIN_Farmaci)d).TB_RICETTARIO.Text = "0123456789";
                    ((PIN_Farmaci)d).TB_CODREG.Text = "1900";
                    wrong |= Ui.Field<SimpleButton>(d, "BT_OK").Enabled;
                    ((PIN_Farmaci)d).TB_CODREG.Text = "1900A";
                    Ui.Field<SimpleButton>(d, "BT_OK").PerformClick();
                });
                Assert.Equal(new[] { "PIN_Farmaci" }, seen);
                Assert.False(wrong);
                // The regional code and prescription number are joined without a separator into
                // the note, and that note is what gets saved for dispensing 3.
                Assert.Equal("1900A0123456789", Ui.Field<TextEdit>(f, "TB_NOTE").Text);
                Ui.Call(f, "BT_BLOCCA_Click");
                seen = Ui.Answer(() => Ui.Call(f, "BT_EROGA_Click"), Ui.Yes, Ui.Ok);
                Assert.Equal("Trattenere il foglio di erogazione ed allegarlo alla ricetta per la riconsegna all'ASP", seen[1]);
                Assert.Equal("1900A0123456789", Scalar("SELECT note FROM erogazioni WHERE idpt = 1003 AND nerog = 3"));

                // a wrong PIN for the type 1 plan leaves the prescription fields and Conferma off
                App.Search(f, "1003");
                // Deleting the dispensing just made turns plan 1003 due again, so the double click
                // reopens the PIN dialog.
                Db.Exec("DELETE FROM erogazioni WHERE idpt = 1003 AND nerog = 3");
                seen = App.Pick(f, d =>
                {
                    Ui.Field<TextEdit>(d, "TB_CHECK").Text = "413504";
                    // With a wrong PIN the regional code field and BT_OK both stay disabled.
                    // Closing the dialog then leaves no products to dispense.
                    wrong = ((PIN_Farmaci)d).TB_CODREG.Enabled || Ui.Field<SimpleButton>(d, "BT_OK").Enabled;
                    d.Close();
                });
                Assert.False(wrong);
                Assert.Equal(0, View(f, "gridView1").DataRowCount);
            });
        }

        [Fact]
        public void PastDispensingOfThisPharmacyOpensUpdatesPrintsAndDeletes()
        {
            Ui.Do(() =>
            {
                var f = App.Main();
                App.Search(f, "1001");
                Ui.Call(f, "GV_PT_Click");
                var history = View(f, "gridView5");
                // Row positions depend on the grid's order, so each focused row is looked up by
                // its id.
                history.FocusedRowHandle = Array.IndexOf(Column(f, "gridView5", "IDErogazione"), "2");   // made by pharmacy 102
                // Opening a dispensing made by another pharmacy is refused with a message box and
                // no window.
                Assert.Equal(new[] { "Non è possibile visualizzare o modificare erogazioni effettuate da altre Farmacie" },
                    Ui.Answer(() => Ui.Call(f, "gridControl1_DoubleClick"), Ui.Ok));

                history.FocusedRowHandle = Array.IndexOf(Column(f, "gridView5", "IDErogazione"), "3");   // made here
                string ptn = null, value = null;
                object saved = null;
                var seen = Ui.Answer(() => Ui.Call(f, "gridControl1_DoubleClick"), e =>
                {
                    // Captures plan number, dispensing id and pharmacy from the Erogazione
                    // window's header labels.
                    ptn = Ui.Field<LabelControl>(e, "LB_IDPT").Text + " " + Ui.Field<LabelControl>(e, "LB_IDEROGAZIONE").Text + " " + Ui.Field<LabelControl>(e, "LB_FARMACIA").Text;
                    Ui.Call(e, "BT_EDIT_Click");
                    ((PD_DDRProdotti)Ui.Field<GridView>(e, "gridView1").GetRow(0)).Unita = "80";
                    Ui.Call(e, "BT_EROGA_Click");
                    // Editing 80 units and saving recomputes Valore to 28,00, which means 0.35 per
                    // unit. The database keeps the same 28.00 in imponibile, formatted with a dot
                    // by printf.
                    value = ((PD_DDRProdotti)Ui.Field<GridView>(e, "gridView1").GetRow(0)).Valore;
                    saved = Scalar("SELECT printf('%.2f', imponibile) FROM erogazioni_prodotti WHERE iderog = 3 AND idcategoria = 1");
                    // Print and delete are queued with BeginInvoke so they run after this handler
                    // returns. Their windows are then answered by the handlers that follow: the
                    // preview appends its caption, Yes confirms the deletion, and Ok acknowledges
                    // the result.
                    e.BeginInvoke((MethodInvoker)(() => { Ui.Call(e, "BT_STAMPA_Click"); Ui.Call(e, "BT_CANCELLA_Click"); }));
                }, r => { value += " " + r.Text; r.Close(); }, Ui.Yes, Ui.Ok);
                Assert.Equal(new[] { "Erogazione", "Form", "Confermi la cancellazione dell'erogazione n. 3\r\n relativa all' Autorizzazione N. 1001 ?", "Erogazione n. 3 relativa all' Autorizzazione N. 1001 Eliminata!" }, seen);
                Assert.Equal("1001 3 101 Farmacia Centrale", ptn);
                Assert.Equal("28,00 RPT_Ricevuta", value);
                Assert.Equal("28.00", saved);
                Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM erogazioni WHERE id = 3"));
                Assert.Equal(0, View(f, "gridView5").DataRowCount);
            });
        }

        [Fact]
        public void ErogazioneRecomputesUnitsAndValues()
        {
            Ui.Do(() =>
            {
                // Db.Fresh restores the sample so the edits below start from known rows.
                Db.Fresh();
                // a product stored without units gets units per piece x pieces
                Db.Exec("UPDATE erogazioni_prodotti SET unita = NULL WHERE iderog = 4 AND idcategoria = 3");
                // The window is built directly for dispensing 4 instead of from the history grid.
                var e = new Erogazione(new WSTelreto(), App.User(), "4");
                e.Show();
                // The two grid rows are kept as objects, so the checks after saving read the same
                // products whatever order the grid shows.
                var rows = Enumerable.Range(0, 2).Select(h => (PD_DDRProdotti)Ui.Field<GridView>(e, "gridView1").GetRow(h)).ToArray();
                Assert.Equal(new[] { "150", "200" }, rows.Select(p => p.Unita));

                // on update each value is unit price x units, an emptied cell counts as 0, and all is saved
                Ui.Call(e, "BT_EDIT_Click");
                // Edit mode enables the notes and disables printing until the changes are saved.
                Assert.True(Ui.Field<TextEdit>(e, "TB_NOTE").Enabled);
                Assert.False(Ui.Field<SimpleButton>(e, "BT_STAMPA").Enabled);
                rows[0].Unita = "";
                rows[1].Unita = "120";
                Ui.Field<TextEdit>(e, "TB_NOTE").Text = "Corretta";
                // The emptied cell is saved as 0. The 120 units give 14,40 on screen and 14.40 in
                // the database, which is 0.12 per unit. Afterwards printing is enabled again,
                // BT_OK is disabled, and the grid is read-only.
                Ui.Call(e, "BT_EROGA_Click");
                Assert.Equal(new[] { "0", "120" }, rows.Select(p => p.Unita));
                Assert.Equal(new[] { "0,00", "14,40" }, rows.Select(p => p.Valore));
                Assert.Equal(0L, Scalar("SELECT unita FROM erogazioni_prodotti WHERE iderog = 4 AND idcategoria = 1"));
                Assert.Equal("14.40", Scalar("SELECT printf('%.2f', imponibile) FROM erogazioni_prodotti WHERE iderog = 4 AND idcategoria = 3"));
                Assert.Equal(120L, Scalar("SELECT unita FROM erogazioni_prodotti WHERE iderog = 4 AND idcategoria = 3"));
                Assert.Equal("Corretta", Scalar("SELECT note FROM erogazioni WHERE id = 4"));
                Assert.True(Ui.Field<SimpleButton>(e, "BT_STAMPA").Enabled);
                Assert.False(Ui.Field<SimpleButton>(e, "BT_OK").Enabled);
                Assert.False(Ui.Field<GridView>(e, "gridView1").OptionsBehavior.Editable);
            });
        }

        [Fact]
        public void ErogazioneSavesEachProductsOwnUnitsWhenTheGridIsSortedAndRefusesLetters()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                var e = new Erogazione(new WSTelreto(), App.User(), "4");
                e.Show();
                var v = Ui.Field<GridView>(e, "gridView1");
                // Sorting by product code puts AGH01 first, so its row index differs from its
                // category's position in the stored rows.
                v.SortInfo.AddRange(new[] { new GridColumnSortInfo(Ui.Field<GridColumn>(e, "colCodice"), ColumnSortOrder.Ascending) });
                v.RefreshData();
                Ui.Call(e, "BT_EDIT_Click");
                var first = (PD_DDRProdotti)v.GetRow(0);
                Assert.Equal("AGH01", first.Codice);
                first.Unita = "12O";
                // "12O" holds a letter. One message box refuses it, and BT_OK stays enabled so the
                // value can be corrected and saved again.
                Assert.Single(Ui.Answer(() => Ui.Call(e, "BT_EROGA_Click"), Ui.Ok));
                Assert.True(Ui.Field<SimpleButton>(e, "BT_OK").Enabled);
                first.Unita = "120";
                Ui.Call(e, "BT_EROGA_Click");
                // The corrected 120 goes to category 3, the AGH01 row, while category 1 keeps its
                // 150. This shows each product's units are saved against that product.
                Assert.Equal(150L, Scalar("SELECT unita FROM erogazioni_prodotti WHERE iderog = 4 AND idcategoria = 1"));
                Assert.Equal(120L, Scalar("SELECT unita FROM erogazioni_prodotti WHERE iderog = 4 AND idcategoria = 3"));
            });
        }

        [Fact]
        public void LogoutClosesTheMainWindowBackToTheLogin()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                var login = new Login();
                Ui.Field<TextEdit>(login, "TB_USER").Text = "farmacia";
                Ui.Field<TextEdit>(login, "TB_PASSWORD").Text = "farmacia";
                // Logging in opens ASKFORM, and the handler presses its close button so the login
                // call returns. The list holds only the main window.
                var seen = Ui.Answer(() => Ui.Call(login, "simpleButton1_Click"), f => Ui.Call(f, "BT_CLOSEWINDOW_Click"));
                Assert.Equal(new[] { "ASKFORM" }, seen);
            });
        }
    }
}
