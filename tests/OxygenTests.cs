/*
 * Tests the oxygen-cylinder windows by calling their event handlers on the single UI thread of
 * Ui.Do, then checking the grids, labels and database rows that result. Every test starts from a
 * database rebuilt from the sample: the first through App.Main, the others through Db.Fresh.
 * Helpers open the list window for pharmacy "101" or the dispensing window for one cylinder id,
 * read grid rows through reflection, and query the O2Gas table directly. Handlers that open
 * windows run inside Ui.Answer, and the list it returns (window class names or message texts) is
 * asserted as well. All expected ids, colours and counts come from that sample data.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoVio.it.telreto.www;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace BrivoVio.Tests
{
    public class OxygenTests
    {
        /// <summary>
        /// Today uses the day-first text that editors and grid cells show, and TodayIso uses the
        /// text that date columns hold when read back from the database.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("dd/MM/yyyy");
        static readonly string TodayIso = DateTime.Today.ToString("yyyy-MM-dd");

        /// <summary>The cylinder list as ASKFORM opens it for pharmacy 101.</summary>
        static O2Gassoso Gassoso() { return new O2Gassoso(new WSTelreto(), App.User(), "101"); }

        /// <summary>
        /// Opens the dispensing window for one cylinder directly, with the id passed as text, so a
        /// test need not double-click a row in the list.
        /// </summary>
        static O2GasMainErog Erog(int id) { return new O2GasMainErog(new WSTelreto(), App.User(), id.ToString()); }

        /// <summary>
        /// Field looks up the grid by field name. A wrong name makes the lookup fail before the
        /// cast to GridView.
        /// </summary>
        static GridView View(Form f, string grid) { return (GridView)Ui.Field<GridControl>(f, grid).MainView; }

        /// <summary>
        /// Returns the IDs in the order the view currently shows its data rows, so any assertion on
        /// the result depends on the grid's sort and filter.
        /// </summary>
        static int[] Ids(Form f)
        {
            var v = View(f, "GV_PRODOTTI");
            // The cast assumes the ID column holds Int32 values. A differently typed value throws
            // an InvalidCastException.
            return Enumerable.Range(0, v.DataRowCount).Select(i => (int)v.GetRowCellValue(i, "ID")).ToArray();
        }

        /// <summary>
        /// Builds a new list window and selects a state index: 0 is available, 1 is dispensed and
        /// not returned, 2 is returned and not collected. The tests rely on the selection change
        /// reloading the grid. A fresh window shows what a new load returns, not a grid refreshed
        /// in place.
        /// </summary>
        static int[] Listed(int state)
        {
            var f = Gassoso();
            Ui.Field<RadioGroup>(f, "RB_OPERAZIONE").SelectedIndex = state;
            return Ids(f);
        }

        static DataGridViewCellStyle Cell(Form f, int row, int col)
        {
            // The indexer of the hosted DataGridView takes the column first and then the row.
            // First throws if the GridControl hosts no DataGridView.
            return Ui.Field<GridControl>(f, "GV_PRODOTTI").Controls.OfType<DataGridView>().First()[col, row].Style;
        }

        static T F<T>(Form f, string name) { return Ui.Field<T>(f, name); }
        /// <summary>
        /// Assigning Text skips keystroke handling, so no editor length limit trims the value.
        /// </summary>
        static void Set(Form f, string name, string text) { Ui.Field<Control>(f, name).Text = text; }
        /// <summary>Types text key by key into an empty editor, as the keyboard does (the length limit holds).</summary>
        static void Type(Form f, string name, string text)
        {
            // The editor's inner TextBox receives the characters. Each character is appended to
            // what is already there.
            var box = Ui.Field<Control>(f, name).Controls.OfType<TextBox>().First();
            // WndProc is protected, so reflection is the only way to reach it. Reading box.Handle
            // creates the window handle if it does not exist yet.
            var wndProc = typeof(TextBox).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            foreach (char c in text) wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });   // WM_CHAR
        }
        static object Col(string column, int id) { return Db.Scalar("SELECT " + column + " FROM O2Gas WHERE id = @p0", id); }

        [Fact]
        public void O2ButtonListsTheCylindersOfEachStateColouredByAgeAndTheOtherPharmacies()
        {
            // App.Main rebuilds the database and shows the main window, so this test needs no
            // Db.Fresh call of its own.
            Ui.Do(() =>
            {
                var ask = App.Main();
                int[][] states = new int[3][];
                Color[] giacenza = null;
                Color esercizio = Color.Empty;
                string[] others = null;
                // All reads happen inside the callback, while the list window is open. Closing it
                // at the end lets the button handler return.
                var seen = Ui.Answer(() => Ui.Call(ask, "BT_O2GAS_Click"), f =>
                {
                    states[0] = Ids(f);
                    // Column 8 carries the colours for time in storage, across the first three
                    // rows. Column 11, read below, carries the colour for time in use.
                    giacenza = new[] { Cell(f, 0, 8).ForeColor, Cell(f, 0, 8).BackColor, Cell(f, 1, 8).ForeColor, Cell(f, 1, 8).BackColor, Cell(f, 2, 8).BackColor };
                    var rb = F<RadioGroup>(f, "RB_OPERAZIONE");
                    rb.SelectedIndex = 1;
                    states[1] = Ids(f);
                    esercizio = Cell(f, 1, 11).BackColor;
                    rb.SelectedIndex = 2;
                    states[2] = Ids(f);
                    // The search fills GV_DISPONIBILITA with one row per other pharmacy. Each row
                    // is read as the pharmacy name followed by its cylinder count.
                    Ui.Call(f, "BT_CERCA_Click");
                    var d = View(f, "GV_DISPONIBILITA");
                    others = Enumerable.Range(0, d.DataRowCount).Select(i => d.GetRowCellValue(i, "Farmacia") + " " + d.GetRowCellValue(i, "Bombole")).ToArray();
                    f.Close();
                });
                // The list window has no msgbox_text field, so Describe reports its class name.
                Assert.Equal(new[] { "O2Gassoso" }, seen);
                // Available, dispensed and not returned, returned and not collected: the collected
                // cylinder 7 and those of the other pharmacies are in none.
                Assert.Equal(new[] { 1, 2, 3 }, states[0]);
                Assert.Equal(new[] { 4, 5 }, states[1]);
                Assert.Equal(new[] { 6 }, states[2]);
                // 10 days plain, 45 days red text, 70 days red cell; 65 days in use red cell.
                Assert.Equal(new[] { Color.Empty, Color.Empty, Color.IndianRed, Color.Empty, Color.IndianRed }, giacenza);
                Assert.Equal(Color.IndianRed, esercizio);
                Assert.Equal(new[] { "Farmacia del Porto 2", "Farmacia Sant'Antonio 1" }, others);
            });
        }

        [Fact]
        public void DeliveryNoteCylindersAreListedAsAvailableAfterClosing()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                var o2 = Gassoso();
                string[] messages = null;
                // The load window is answered by the callback, and every cylinder it stores goes
                // into the database before BT_CLOSE_Click.
                var seen = Ui.Answer(() => Ui.Call(o2, "BT_LOADBOLLE_Click"), f =>
                {
                    Set(f, "TB_DDT", "DDT-0300");
                    Set(f, "TB_AIC", "012745011");
                    Set(f, "TB_LOTTO", "L2500");
                    Set(f, "TB_LITRI", "2000");
                    Set(f, "TB_CONTENITORE", "Bombola 14 l");
                    // Without a serial number, or with litres not a whole number, nothing is stored.
                    messages = Ui.Answer(() => Ui.Call(f, "BT_AGGIUNGI_Click"), Ui.Ok).ToArray();
                    Set(f, "TB_SERIALNUM", "SN-N001");
                    // A thousands dot followed by a decimal comma is a number that is not whole,
                    // so the second message is expected.
                    Set(f, "TB_LITRI", "2.000,5");
                    messages = messages.Concat(Ui.Answer(() => Ui.Call(f, "BT_AGGIUNGI_Click"), Ui.Ok)).ToArray();
                    Set(f, "TB_LITRI", "2000");
                    Ui.Call(f, "BT_AGGIUNGI_Click");
                    Set(f, "TB_SERIALNUM", "SN-N002");
                    Ui.Call(f, "BT_AGGIUNGI_Click");
                    Ui.Call(f, "BT_CLOSE_Click");
                });
                Assert.Equal(new[] { "O2GasLoad" }, seen);
                Assert.Equal(new[] { "Inserire il codice AIC e la matricola della bombola", "I litri devono essere un numero intero" }, messages);
                // The two stored cylinders receive ids 11 and 12 after the sample's rows. The list
                // behind the load window already shows them once the window closes.
                Assert.Equal(new[] { 1, 2, 3, 11, 12 }, Ids(o2));
                var v = View(o2, "GV_PRODOTTI");
                // Row index 4 is the fifth row, which is cylinder 12, SN-N002. Its load date is
                // shown in display format.
                Assert.Equal("SN-N002 DDT-0300 " + Today + " 2000", string.Join(" ", new[] { "Serialnum", "DDT", "Data_carico", "Litri" }.Select(c => v.GetRowCellValue(4, c))));
            });
        }

        [Fact]
        public void DoubleClickDispensesAnAvailableCylinderToAKnownPatientAndUpdatesThePatient()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                var o2 = Gassoso();
                // Row handle 0 is cylinder 1, the first available one. The double-click opens the
                // dispensing window for the focused row.
                View(o2, "GV_PRODOTTI").FocusedRowHandle = 0;
                string shown = null, nome = null, msg = null;
                var seen = Ui.Answer(() => Ui.Call(o2, "O2Gas_DoubleClick"), f =>
                {
                    // The window opens with the cylinder's id, serial number and supplier, and
                    // with today as the default dispensing date.
                    shown = string.Join(" ", new[] { "LB_ID", "TB_SERIALNUM", "TB_HCP", "DE_DATAEROG" }.Select(n => F<Control>(f, n).Text));
                    Set(f, "TB_CODFISC", "RSSSVT40P05I754U");
                    // Validating the tax code looks up the stored patient, fills the name, and
                    // reports the containers that patient has not yet returned.
                    Ui.Call(f, "TB_CODFISC_Validated");
                    nome = F<Control>(f, "TB_NOME").Text;
                    msg = F<Label>(f, "LB_MSG").Text;
                    Set(f, "TB_REGIONALE", "19001");
                    Set(f, "TB_RICETTARIO", "0123456700");
                    Set(f, "TB_TEL1", "0931 999999");
                    Ui.Call(f, "BT_SAVE_Click");
                });
                Assert.Equal(new[] { "O2GasMainErog" }, seen);
                Assert.Equal("1 SN-A001 Ossicare Sud s.r.l. " + Today, shown);
                Assert.Equal("RUSSO SALVATORE", nome);
                Assert.Equal("L'assistito ha in carico 2 contenitori di Ossigeno gassoso che non ha ancora retituito alla farmacia Farmacia Centrale", msg);
                Assert.Equal("RSSSVT40P05I754U " + TodayIso + " 19001 0123456700", Col("codfisc || ' ' || data_erogazione || ' ' || regionale || ' ' || ricettario", 1));
                // The stored patient is updated, not added again.
                Assert.Equal("0931 999999", Db.Scalar("SELECT telefono FROM assistiti WHERE id = 13"));
                // The patient count stays at 14, which shows the save updated the patient instead
                // of inserting one.
                Assert.Equal(14L, Db.Scalar("SELECT COUNT(*) FROM assistiti"));
                // After the save, the original list no longer holds cylinder 1, and a fresh load
                // lists it among the dispensed cylinders.
                Assert.Equal(new[] { 2, 3 }, Ids(o2));
                Assert.Equal(new[] { 1, 4, 5 }, Listed(1));
            });
        }

        [Fact]
        public void UnknownTaxCodeAfterAKnownOneIsSaidAndTheTypedPatientIsInsertedWithTheDispensing()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                var f = Erog(2);
                Set(f, "TB_CODFISC", "RSSSVT40P05I754U");
                // A known code is validated first, so the unknown one is checked after the fields
                // have been filled from a stored patient.
                Ui.Call(f, "TB_CODFISC_Validated");
                Set(f, "TB_CODFISC", "NRIPLA80A01I754X");
                Ui.Call(f, "TB_CODFISC_Validated");
                Assert.Equal("Assistito non trovato in archivio, controllare codice Fiscale o inserire tutti i dati anagrafici", F<Label>(f, "LB_MSG").Text);
                Assert.True(F<Control>(f, "TB_NOME").Enabled);
                Set(f, "TB_NOME", "NERI PAOLA");
                // Type is used here so the address goes through the editor's length limit the same
                // way keyboard input does.
                Type(f, "TB_INDRES", "VIA VITTORIO EMANUELE 123");
                Set(f, "TB_LOCRES", "SIRACUSA");
                Set(f, "TB_PROVRES", "SR");
                Set(f, "TB_TEL1", "0931 123456");
                Ui.Call(f, "BT_SAVE_Click");
                Assert.Equal("NERI PAOLA VIA VITTORIO EMANUELE 123 0931 123456", Db.Scalar("SELECT nome || ' ' || res_indirizzo || ' ' || telefono FROM assistiti WHERE codfisc = 'NRIPLA80A01I754X'"));
                // The count rises from 14 to 15, which shows the typed patient was inserted.
                Assert.Equal(15L, Db.Scalar("SELECT COUNT(*) FROM assistiti"));
                // The patient found first stays as stored.
                Assert.Equal("RSSSVT40P05I754U RUSSO SALVATORE", Db.Scalar("SELECT codfisc || ' ' || nome FROM assistiti WHERE id = 13"));
                Assert.Equal("NRIPLA80A01I754X " + TodayIso, Col("codfisc || ' ' || data_erogazione", 2));
            });
        }

        [Fact]
        public void DispensedCylinderOpensReadOnlyAndMovesOnWithReturnThenCollection()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                var f = Erog(4);
                Assert.Equal("RUSSO SALVATORE", F<Control>(f, "TB_NOME").Text);
                Assert.Equal("RSSSVT40P05I754U", F<Control>(f, "TB_CODFISC").Text);
                // A dispensed cylinder opens with its patient and dispensing fields locked and
                // cannot be deleted. Only the return date, edit and print stay enabled.
                Assert.DoesNotContain(new[] { "TB_CODFISC", "TB_NOME", "DE_DATAEROG", "TB_REGIONALE", "DE_RECUPERO", "BT_DELETE" }, n => F<Control>(f, n).Enabled);
                Assert.True(F<Control>(f, "DE_RIENTRO").Enabled && F<Control>(f, "BT_EDIT").Enabled && F<Control>(f, "BT_STAMPA").Enabled);
                Set(f, "DE_RIENTRO", Today);
                Ui.Call(f, "BT_SAVE_Click");
                Assert.Equal(TodayIso, Col("data_rientro", 4));
                // Once returned, cylinder 4 moves to state 2, next to the sample's cylinder 6.
                Assert.Equal(new[] { 4, 6 }, Listed(2));

                f = Erog(4);
                Assert.Equal(Today, F<Control>(f, "DE_RIENTRO").Text);
                // On reopening, the return date is locked and the collection date becomes the next
                // step.
                Assert.False(F<Control>(f, "DE_RIENTRO").Enabled || F<Control>(f, "BT_EDIT").Enabled);
                Assert.True(F<Control>(f, "DE_RECUPERO").Enabled);
                // With a collection date only the collection is sent: a dispensing date on screen is not.
                Set(f, "DE_DATAEROG", "01/01/2020");
                Set(f, "DE_RECUPERO", Today);
                Ui.Call(f, "BT_SAVE_Click");
                Assert.Equal(TodayIso, Col("data_recupero", 4));
                // The stored dispensing date is still the sample's value, 20 days before today,
                // even though the screen showed a different date.
                Assert.Equal(DateTime.Today.AddDays(-20).ToString("yyyy-MM-dd"), Col("data_erogazione", 4));
                // A collected cylinder belongs to none of the three states, so it disappears from
                // every list.
                Assert.DoesNotContain(4, Listed(0).Concat(Listed(1)).Concat(Listed(2)));
            });
        }

        [Fact]
        public void EditSavesTheCylinderDataOnTheSecondClickOnceTheLitresAreWhole()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                var f = Erog(3);
                var bt = F<SimpleButton>(f, "BT_EDITBOMBOLA");
                // The first click only switches the button to "Salva" and unlocks the cylinder
                // fields. Nothing is saved yet.
                Ui.Call(f, "BT_EDITBOMBOLA_Click");
                Assert.Equal("Salva", bt.Text);
                Assert.True(F<Control>(f, "TB_LOTTO").Enabled && F<Control>(f, "TB_LITRI").Enabled);
                Set(f, "TB_DATACARICO", "01/10/2026");
                Set(f, "TB_LOTTO", "L7777");
                Set(f, "TB_LITRI", "1500,5");
                // Rejected litres keep the window in edit mode, and the row keeps its sample
                // values.
                Assert.Equal(new[] { "I litri devono essere un numero intero" }, Ui.Answer(() => Ui.Call(f, "BT_EDITBOMBOLA_Click"), Ui.Ok));
                Assert.Equal("Salva", bt.Text);
                Assert.True(F<Control>(f, "TB_LOTTO").Enabled && F<Control>(f, "TB_LITRI").Enabled);
                Assert.Equal("L2398 1000", Col("lotto || ' ' || litri", 3));
                Set(f, "TB_LITRI", "1500");
                Ui.Call(f, "BT_EDITBOMBOLA_Click");
                Assert.Equal("Modifica", bt.Text);
                Assert.False(F<Control>(f, "TB_LOTTO").Enabled);
                // The second click with whole litres saves the row and sets the button back to
                // "Modifica". The day-first load date is stored as year-month-day.
                Assert.Equal("2026-10-01 L7777 1500 SN-A003", Col("data_carico || ' ' || lotto || ' ' || litri || ' ' || serialnum", 3));
            });
        }

        [Fact]
        public void DeleteRemovesAnAvailableCylinderOnlyAfterConfirmation()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                var f = Erog(3);
                Assert.True(F<Control>(f, "BT_DELETE").Enabled);
                // Answering No to the confirmation leaves the row in place. Only Yes deletes it.
                Assert.Equal(new[] { "Sei sicuro di voler cancellare questa bombola?" }, Ui.Answer(() => Ui.Call(f, "BT_DELETE_Click"), Ui.No));
                Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM O2Gas WHERE id = 3"));
                Ui.Answer(() => Ui.Call(f, "BT_DELETE_Click"), Ui.Yes);
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM O2Gas WHERE id = 3"));
                // With cylinder 3 gone, the available list holds only 1 and 2.
                Assert.Equal(new[] { 1, 2 }, Listed(0));
            });
        }

        [Fact]
        public void PrintShowsTheLoanContractWithCylinderAndPatient()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                var f = Erog(4);
                string text = null;
                // The print opens exactly one window. Its first TextBox holds the contract text,
                // which is read before the callback closes the window.
                var seen = Ui.Answer(() => Ui.Call(f, "BT_STAMPA_Click"), p => { text = p.Controls.OfType<TextBox>().First().Text; p.Close(); });
                Assert.Single(seen);
                Assert.Contains("Comodante: Farmacia Centrale", text);
                Assert.Contains("Comodatario: RUSSO SALVATORE, C.F. RSSSVT40P05I754U", text);
                Assert.Contains("Bombola: matricola SN-A004, AIC 012745011, lotto L2395, 2000 litri", text);
            });
        }

        [Fact]
        public void SaveSendsNothingWhileARequiredFieldIsEmpty()
        {
            Ui.Do(() =>
            {
                Db.Fresh();
                var f = Erog(2);
                // Saving with every field empty must not throw. Any exception would fail the test
                // through Ui.Do.
                Ui.Call(f, "BT_SAVE_Click");
                // ROSSI MARIA has no phone number on file.
                Set(f, "TB_CODFISC", "RSSMRA62E45I754Q");
                Ui.Call(f, "TB_CODFISC_Validated");
                Assert.Equal("ROSSI MARIA", F<Control>(f, "TB_NOME").Text);
                Ui.Call(f, "BT_SAVE_Click");
                // An empty dispensing date and a window that is still open show that the save with
                // the phone missing did nothing.
                Assert.Equal(DBNull.Value, Col("data_erogazione", 2));
                Assert.False(f.IsDisposed);
                Set(f, "TB_TEL1", "0931 000002");
                Ui.Call(f, "BT_SAVE_Click");
                // Once the phone is filled in, the same save writes the patient's tax code to
                // cylinder 2.
                Assert.Equal("RSSMRA62E45I754Q", Col("codfisc", 2));
            });
        }
    }
}
