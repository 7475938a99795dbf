// Stand-in for WSTelreto, the generated proxy of the remote web service (its server is not
// reachable): each method does the service's work on a local SQLite database (Mono.Data.Sqlite).
// The file is named by the "TelretoDb" setting (relative to the program's folder) and is created
// from the embedded telreto.sql when it does not exist. Every call opens its own connection.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace BrivoVio.it.telreto.www
{
    /// <summary>
    /// Derives from Component rather than from SoapHttpClientProtocol, the base of a web-reference
    /// proxy, so it has no Url, Timeout, Credentials or Async variants of the calls, and no call
    /// here can fail with a network or SOAP error.
    /// </summary>
    public class WSTelreto : System.ComponentModel.Component
    {
        static readonly CultureInfo IT = CultureInfo.GetCultureInfo("it-IT");
        static readonly string[] Mesi = { "Gennaio", "Febbraio", "Marzo", "Aprile", "Maggio", "Giugno", "Luglio", "Agosto", "Settembre", "Ottobre", "Novembre", "Dicembre" };

        // ---- database helpers: values always go as parameters @p0, @p1, ...
        static SqliteConnection Open()
        {
            string path = ConfigurationManager.AppSettings["TelretoDb"] ?? "telreto.db";
            if (!Path.IsPathRooted(path)) path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            bool create = !File.Exists(path);
            var c = new SqliteConnection("Data Source=" + path + ";Version=3");
            c.Open();
            if (create)
                using (var s = new StreamReader(typeof(WSTelreto).Assembly.GetManifestResourceStream("telreto.sql")))
                using (var cmd = c.CreateCommand()) { cmd.CommandText = s.ReadToEnd(); cmd.ExecuteNonQuery(); }
            return c;
        }

        static SqliteCommand Cmd(SqliteConnection c, string sql, object[] a)
        {
            var cmd = c.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < a.Length; i++)
            {
                object v = a[i] is decimal d ? (double)d : a[i] is bool b ? (b ? 1 : 0) : a[i];
                cmd.Parameters.AddWithValue("@p" + i, v ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>Rows as T, each column set on the property of the same name.</summary>
        static List<T> Q<T>(string sql, params object[] a) where T : new()
        {
            var list = new List<T>();
            using (var c = Open()) using (var cmd = Cmd(c, sql, a)) using (var r = cmd.ExecuteReader())
                while (r.Read())
                {
                    var o = new T();
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        var p = typeof(T).GetProperty(r.GetName(i));
                        object v = r.GetValue(i);
                        if (p == null || v is DBNull) continue;
                        p.SetValue(o, p.PropertyType == typeof(string) ? Convert.ToString(v, IT) : Convert.ChangeType(v, p.PropertyType, IT));
                    }
                    list.Add(o);
                }
            return list;
        }

        static object S(string sql, params object[] a) { using (var c = Open()) using (var cmd = Cmd(c, sql, a)) return cmd.ExecuteScalar(); }
        static void X(string sql, params object[] a) { using (var c = Open()) using (var cmd = Cmd(c, sql, a)) cmd.ExecuteNonQuery(); }

        // ---- formats: stored yyyy-MM-dd and REAL; given back as dd/MM/yyyy and "12,50"
        static string D(string col) => "strftime('%d/%m/%Y'," + col + ")";
        static string M(string x) => "replace(printf('%.2f'," + x + "),'.',',')";
        static string YM(string col, string y, string m) => $"CAST(strftime('%Y',{col}) AS INTEGER) = CAST({y} AS INTEGER) AND CAST(strftime('%m',{col}) AS INTEGER) = CAST({m} AS INTEGER)";
        static string Today => DateTime.Today.ToString("yyyy-MM-dd");
        static DateTime Dt(string s) => DateTime.Parse(s, IT);
        static string Iso(string s) => string.IsNullOrWhiteSpace(s) ? null : Dt(s).ToString("yyyy-MM-dd");
        static decimal Dec(string s) => string.IsNullOrWhiteSpace(s) ? 0 : decimal.Parse(s, NumberStyles.Number, IT);
        static string Money(decimal d) => d.ToString("0.00", IT);

        static int Giorni(string periodicita)
        {
            switch ((periodicita ?? "").Trim())
            {
                case "Bimestrale": case "60": return 60;
                case "Trimestrale": case "90": return 90;
                case "Quadrimestrale": case "120": return 120;
                case "Semestrale": case "180": return 180;
                case "Annuale": case "360": return 365;
                default: return 30;
            }
        }

        // ---- login
        public wsLogin[] LoginUser(string user, string password)
        {
            var r = Q<wsLogin>("SELECT id AS ID, funzione AS Funzione, prov AS Prov, codice AS Codice, nome AS Nome, asp AS ASP FROM utenti WHERE username = @p0 AND password = @p1", user, password);
            return r.Count == 0 ? null : r.ToArray();
        }

        public AppRelease ChkAppRelease(string appName) => Q<AppRelease>($"SELECT versione AS Versione, {D("data")} AS Data FROM release WHERE app = @p0", appName).FirstOrDefault();

        public DateTime Oggi() => DateTime.Today;

        // ---- pharmacies
        const string FARM = "SELECT codice AS Codice, codice AS IDFARMA, ragsoc AS Ragsoc, cessazione AS Cessazione, piva AS Piva, codfisc AS Codfisc, indirizzo AS Indirizzo, cap AS Cap, localita AS Localita FROM farmacie ";

        public Farmacie _LoadFarmacia(string prov, string idfarma) => Q<Farmacie>(FARM + "WHERE codice = @p0", idfarma).FirstOrDefault();

        public Farmacie[] LoadFarmacie(string prov, string filtro) => Q<Farmacie>(FARM + "WHERE prov = @p0 AND (@p1 IS NULL OR ragsoc LIKE '%' || @p1 || '%') ORDER BY codice", prov, filtro).ToArray();

        public Banche CoordinateBancarie(string prov, string idfarma) => Q<Banche>("SELECT iban_celiachia AS IBAN_Celiachia, iban_diabetici AS IBAN_Diabetici FROM farmacie WHERE codice = @p0", idfarma).FirstOrDefault();

        public ASL LoadASL(string prov) => Q<ASL>("SELECT ragsoc AS Ragsoc, indirizzo AS Indirizzo, piva AS PIVA, coduniv AS CodUnivoco, cap AS Cap, comune AS Comune, provincia AS Provincia FROM asl ORDER BY prov = @p0 DESC LIMIT 1", prov).FirstOrDefault();

        public Patologie[] LoadPatologie(string prov, string filtro) => Q<Patologie>("SELECT patologia AS Patologia, branca AS Branca FROM patologie WHERE id IN (SELECT MIN(id) FROM patologie GROUP BY branca) AND (@p0 IS NULL OR branca = @p0) ORDER BY id", filtro).ToArray();

        // ---- plans
        static readonly string PTSEL = $"SELECT p.idpt AS IDPT, p.idpt AS PT, p.codfisc AS Codfisc, pa.branca AS Branca, pa.patologia AS Patologia, p.idpatologia AS IDPatologia, p.struttura AS Struttura, p.specialista AS Specialista, {D("p.data_inizio")} AS Data, {D("p.data_fine")} AS Fine, p.periodicita AS Periodicita, p.prelievi AS Prelievi, (SELECT COUNT(*) FROM erogazioni e WHERE e.idpt = p.idpt) AS Fatti, p.tipo AS Tipo, p.templatename AS TemplateName, CASE p.chiuso WHEN 1 THEN 'True' ELSE 'False' END AS Chiuso, CASE p.approvata WHEN 1 THEN 'True' ELSE 'False' END AS Approvata, p.pin IS NOT NULL AS bUsePIN FROM pt p JOIN patologie pa ON pa.id = p.idpatologia ";

        static ErogaPT Plan(object idpt) => Q<ErogaPT>(PTSEL + "WHERE p.idpt = @p0", idpt).FirstOrDefault();

        /// <summary>The patient's plans that are not closed and not expired.</summary>
        public ErogaPT[] FindActivePTDDR(string prov, string codfisc, string p3) => Q<ErogaPT>(PTSEL + "WHERE p.codfisc = @p0 AND p.chiuso = 0 AND p.data_fine >= @p1 ORDER BY p.idpt", codfisc, Today).ToArray();

        public PD_StandardPT PD_LoadStandardPT(string prov, string idpt)
        {
            var pt = Plan(idpt);
            if (pt == null) return null;
            var paz = AnagraficaAssistito(prov, pt.Codfisc);
            return new PD_StandardPT { PT = new[] { pt }, Prodotti = PD_LoadPTProdotti(prov, idpt, 0), Paziente = paz.Length > 0 ? paz : new[] { new Assistito { CodiceFiscale = pt.Codfisc } } };
        }

        /// <summary>The plan for the stamp sheet: the same record as PD_LoadStandardPT.</summary>
        public PD_StandardPT LoadStandardPT(string prov, string idpt) => PD_LoadStandardPT(prov, idpt);

        public string GetPTType(string prov, string idpt) => Convert.ToString(S("SELECT tipo FROM pt WHERE idpt = @p0", idpt));

        /// <summary>The plan's device categories; DaErogare is the prescribed units, plus the one-off units on dispensing 1.</summary>
        public PDPT_Prodotti[] PD_LoadPTProdotti(string prov, string idpt, int nErog) => Q<PDPT_Prodotti>(
            $"SELECT x.*, (x.DaErogare + x.Unita_confezione - 1) / x.Unita_confezione AS Confezioni FROM (SELECT pp.id AS ID, c.id AS IDProdotto, c.id AS IDCategoria, c.atc AS ATC, c.codice AS Codice, pp.nota AS Nota, c.unita_confezione AS Unita_confezione, {M("c.prezzo_unitario")} AS Prezzo_unitario, {M("c.prezzo_unitario * c.unita_confezione")} AS Prezzo_confezione, c.codmag AS CodMag, pp.posologia AS Posologia, c.categoria AS Categoria, pp.unita AS Unita, pp.extra AS Extra, pp.unatantum AS UnaTantum, pp.unita + CASE WHEN @p1 = 1 THEN pp.unatantum ELSE 0 END AS DaErogare FROM pt_prodotti pp JOIN categorie c ON c.id = pp.idcategoria WHERE pp.idpt = @p0) x ORDER BY x.ID",
            idpt, nErog).ToArray();

        /// <summary>Empty when allowed; else why the plan cannot be dispensed (it has not started yet).</summary>
        public string PT_PossoErogare(string prov, int idpt, int fatti)
        {
            var pt = Plan(idpt);
            if (pt == null) return "Piano Terapeutico non trovato";
            return Dt(pt.Data) > DateTime.Today ? $"Il Piano Terapeutico è valido dal {pt.Data}: non può ancora essere erogato" : "";
        }

        /// <summary>"OK*n" for the next dispensing n; "KO*n*reason" when expired or too early (period - 7 days since the last one); "" when none is left.</summary>
        public string PT_ProssimaErogazione(string prov, int idpt, DDRErogazione[] erogazioni)
        {
            var pt = Plan(idpt);
            if (pt == null || Convert.ToInt32(pt.Fatti) >= Convert.ToInt32(pt.Prelievi)) return "";
            int n = Convert.ToInt32(S("SELECT IFNULL(MAX(nerog), 0) FROM erogazioni WHERE idpt = @p0", idpt)) + 1;
            if (Dt(pt.Fine) < DateTime.Today) return $"KO*{n}*Il Piano Terapeutico è scaduto il {pt.Fine}";
            if (S("SELECT MAX(data) FROM erogazioni WHERE idpt = @p0", idpt) is string last)
            {
                DateTime dal = Dt(last).AddDays(Giorni(pt.Periodicita) - 7);
                if (dal > DateTime.Today)
                    return $"KO*{n}*La prossima erogazione n. {n} è prevista dal {dal.ToString("dd/MM/yyyy", IT)}.\r\nIl PT può essere erogato solo nel periodo previsto (+- 7 gg) !";
            }
            return "OK*" + n;
        }

        /// <summary>PIN = the plan's PIN base + nErog; Farmacia and DataErogazione are set when dispensing nErog was already made. null for plans without PIN.</summary>
        public PT_PIN PT_GetPIN(string prov, int idpt, int nErog)
        {
            var pt = Plan(idpt);
            object pin = S("SELECT pin FROM pt WHERE idpt = @p0", idpt);
            if (pt == null || pin == null || pin is DBNull) return null;
            DateTime start = Dt(pt.Data);
            DateTime per = pt.Tipo == "3" || pt.Tipo == "5" ? start.AddMonths(nErog - 1) : start.AddDays((nErog - 1) * Giorni(pt.Periodicita));
            var r = new PT_PIN { PIN = Convert.ToInt32(pin) + nErog, Periodo = Mesi[per.Month - 1] + " " + per.Year };
            var done = Q<PT_PIN>($"SELECT f.codice || ' ' || f.ragsoc AS Farmacia, {D("e.data")} AS DataErogazione FROM erogazioni e LEFT JOIN farmacie f ON f.codice = e.farmacia WHERE e.idpt = @p0 AND e.nerog = @p1", idpt, nErog).FirstOrDefault();
            if (done != null) { r.Farmacia = done.Farmacia; r.DataErogazione = done.DataErogazione; }
            return r;
        }

        public void PT_CambiaDate(string prov, string idpt, string dataInizio, string dataFine) => X("UPDATE pt SET data_inizio = @p1, data_fine = @p2 WHERE idpt = @p0", idpt, Iso(dataInizio), Iso(dataFine));

        // ---- dispensings
        static readonly string HIST = $"SELECT e.id AS IDErogazione, f.codice || ' ' || f.ragsoc AS Farmacia, {D("e.data")} AS DataErogazione, e.nerog AS NErogazione, e.note AS Note, {M("(SELECT SUM(imponibile) FROM erogazioni_prodotti WHERE iderog = e.id)")} AS Valore, u.username AS Operatore, e.fatturata AS Fatturata, e.chiusa AS Completa FROM erogazioni e JOIN pt p ON p.idpt = e.idpt JOIN patologie pa ON pa.id = p.idpatologia LEFT JOIN farmacie f ON f.codice = e.farmacia LEFT JOIN utenti u ON u.id = e.operatore ";

        /// <summary>A plan's dispensings, most recent first; a null filter is no filter.</summary>
        public DDRErogazione[] ListaErogazioniParaFarmaci(string prov, string idpt, string idfarma, string anno, string mese, string branca) =>
            Q<DDRErogazione>(HIST + "WHERE e.idpt = @p0 AND (@p1 IS NULL OR e.farmacia = @p1) AND (@p2 IS NULL OR " + YM("e.data", "@p2", "@p3") + ") AND (@p4 IS NULL OR pa.branca = @p4) ORDER BY e.data DESC, e.id DESC", idpt, idfarma, anno, mese, branca).ToArray();

        static readonly string EROG = $"SELECT e.id AS IDErogazione, e.idpt AS PT, {D("e.data")} AS DataErogazione, (SELECT nome FROM assistiti WHERE codfisc = p.codfisc LIMIT 1) AS Paziente, p.codfisc AS Codfisc, e.nerog AS NErogazione, p.prelievi AS Erogazioni, f.codice || ' ' || f.ragsoc AS Farmacia, e.note AS Note, {M("(SELECT SUM(imponibile) FROM erogazioni_prodotti WHERE iderog = e.id)")} AS Valore, e.farmacia AS IDFarma, {D("p.data_inizio")} AS PTData FROM erogazioni e JOIN pt p ON p.idpt = e.idpt LEFT JOIN farmacie f ON f.codice = e.farmacia ";
        static readonly string PRODSEL = $"SELECT id AS ID, iderog AS IDRicetta, idcategoria AS IDCategoria, codice AS Codice, descrizione AS Descrizione, descrizione AS Categoria, unita_pezzo AS Unita_pezzo, pezzi AS Pezzi, unita AS Unita, {M("prezzo")} AS Prezzo_unita, iva AS Iva, {M("imponibile")} AS Valore FROM erogazioni_prodotti WHERE iderog = @p0 ORDER BY id";

        static PD_DDRErogazione[] Erog(string where, params object[] a)
        {
            var r = Q<PD_DDRErogazione>(EROG + where, a).ToArray();
            foreach (var e in r) e.Prodotti = Q<PD_DDRProdotti>(PRODSEL, e.IDErogazione).ToArray();
            return r;
        }

        public PD_DDRErogazione PD_LoadErogazione(string prov, string idErogazione) => Erog("WHERE e.id = @p0", idErogazione).FirstOrDefault();

        /// <summary>The foods receipt: the dispensing as stored, with its products.</summary>
        public PD_DDRErogazione DDR_AIR_LoadErogazione(string prov, string idErogazione) => PD_LoadErogazione(prov, idErogazione);

        public PD_DDRErogazione[] PD_ListaErogazioni(string prov, string idpt, string idfarma, string anno, string mese) =>
            Erog("WHERE e.idpt = @p0 AND e.farmacia = @p1 AND " + YM("e.data", "@p2", "@p3") + " ORDER BY e.id", idpt, idfarma, anno, mese);

        /// <summary>Records dispensing nErog of a devices plan with each product's DaErogare units; null when that dispensing already exists.</summary>
        public PD_DDRErogazione PD_ErogaPTProdottixTurno(string prov, string idfarma, string userid, PD_StandardPT pt, int nErog, string note, object p7)
        {
            string idpt = pt.PT[0].IDPT;
            if (nErog <= 0 || Convert.ToInt32(S("SELECT COUNT(*) FROM erogazioni WHERE idpt = @p0 AND nerog = @p1", idpt, nErog)) > 0) return null;
            object id = S("INSERT INTO erogazioni(idpt, farmacia, data, nerog, note, operatore, chiusa) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 1); SELECT last_insert_rowid()", idpt, idfarma, Today, nErog, note, userid);
            foreach (var p in pt.Prodotti ?? new PDPT_Prodotti[0])
                if (Convert.ToInt32(p.DaErogare) > 0)
                    X("INSERT INTO erogazioni_prodotti(iderog, idcategoria, codice, descrizione, unita_pezzo, unita, pezzi, prezzo, iva, imponibile, lordo) SELECT @p0, id, codice, categoria, unita_confezione, @p2, (@p2 + unita_confezione - 1) / unita_confezione, prezzo_unitario, iva, round(@p2 * prezzo_unitario, 2), round(round(@p2 * prezzo_unitario, 2) * (100 + iva) / 100, 2) FROM categorie WHERE id = @p1",
                        id, p.IDCategoria, Convert.ToInt32(p.DaErogare));
            return PD_LoadErogazione(prov, id.ToString());
        }

        /// <summary>Saves the note and each product's units; values are recomputed as unit price x units.</summary>
        public void PD_AggiornaErogazione(string prov, string userid, PD_DDRErogazione erogazione)
        {
            X("UPDATE erogazioni SET note = @p1, operatore = @p2 WHERE id = @p0", erogazione.IDErogazione, erogazione.Note, userid);
            foreach (var p in erogazione.Prodotti)
                X("UPDATE erogazioni_prodotti SET unita = @p1, pezzi = (@p1 + unita_pezzo - 1) / unita_pezzo, imponibile = round(@p1 * prezzo, 2), lordo = round(round(@p1 * prezzo, 2) * (100 + iva) / 100, 2) WHERE id = @p0", p.ID, Convert.ToInt32(p.Unita));
        }

        /// <summary>Deletes the dispensing; gives back the deleted row (empty when there was none).</summary>
        public DDRErogazione[] CancellaErogazioneParaFarmaci(string prov, string idpt, string idErogazione)
        {
            var r = Q<DDRErogazione>(HIST + "WHERE e.id = @p0 AND e.idpt = @p1", idErogazione, idpt).ToArray();
            if (r.Length > 0) X("DELETE FROM erogazioni_prodotti WHERE iderog = @p0; DELETE FROM erogazioni WHERE id = @p0", idErogazione);
            return r;
        }

        // ---- foods (types 3 and 5)
        public AIRProdotti[] DDR_AIR_GetProdotti(string prov, string idErogazione) => Q<AIRProdotti>(
            $"SELECT ep.codice AS Codice, IFNULL(ep.ean, '') AS EAN, IFNULL(pr.concedibile, 'S') AS Concedibile, ep.descrizione AS Descrizione, {M("ep.prezzo")} AS Prezzo, ep.iva AS Iva, ep.pezzi AS Pezzi, {M("ep.lordo")} AS Valore, {M("ep.imponibile")} AS Imponibile FROM erogazioni_prodotti ep LEFT JOIN prodotti pr ON pr.codice = ep.codice WHERE ep.iderog = @p0 ORDER BY ep.id",
            idErogazione).ToArray();

        /// <summary>The monthly spending limit of the pathology (or of the patient's foods plan), as "60,00".</summary>
        public string DDR_AIR_GetBudgetExt(string prov, string codfisc, string inizio, string dataErogazione, string idPatologia)
        {
            object b = S("SELECT budget FROM patologie WHERE id = IFNULL(@p0, (SELECT idpatologia FROM pt WHERE codfisc = @p1 AND tipo IN ('3', '5') ORDER BY idpt DESC LIMIT 1))", idPatologia, codfisc);
            return Money(b == null || b is DBNull ? 0 : Convert.ToDecimal(b));
        }

        /// <summary>Inserts (empty idErogazione) or replaces a foods dispensing with the rows that have pieces; gives its id.</summary>
        public string DDR_AIR_ErogaAlimenti(string prov, string idpt, string idfarma, string idErogazione, decimal imponibile, string documento, bool chiusa, AIRProdotti[] prodotti, int userid)
        {
            if (string.IsNullOrEmpty(idErogazione))
            {
                DateTime start = Dt(Plan(idpt).Data), oggi = DateTime.Today;
                int n = (oggi.Year - start.Year) * 12 + oggi.Month - start.Month + 1;
                idErogazione = S("INSERT INTO erogazioni(idpt, farmacia, data, nerog, note, operatore, chiusa) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6); SELECT last_insert_rowid()", idpt, idfarma, Today, n, documento, userid, chiusa).ToString();
            }
            else
                X("UPDATE erogazioni SET note = @p1, operatore = @p2, chiusa = @p3 WHERE id = @p0; DELETE FROM erogazioni_prodotti WHERE iderog = @p0", idErogazione, documento, userid, chiusa);
            foreach (var p in prodotti)
                if (p != null && !string.IsNullOrEmpty(p.Codice) && Convert.ToInt32(p.Pezzi) > 0)
                    X("INSERT INTO erogazioni_prodotti(iderog, codice, ean, descrizione, unita_pezzo, pezzi, unita, prezzo, iva, imponibile, lordo) VALUES (@p0, @p1, @p2, @p3, 1, @p4, @p4, @p5, @p6, @p7, @p8)",
                        idErogazione, p.Codice, p.EAN, p.Descrizione, Convert.ToInt32(p.Pezzi), Dec(p.Prezzo), Dec(p.Iva), Dec(p.Imponibile), Dec(p.Valore));
            return idErogazione;
        }

        /// <summary>The catalogue product with this code or EAN, or null.</summary>
        public ParaFarmaciErogati ErogaParaFarmacoByDate(string codice, string data) =>
            Q<ParaFarmaciErogati>($"SELECT codice AS Codice, IFNULL(ean, '') AS EAN, concedibile AS Concedibile, descrizione AS Prodotto, {M("prezzo")} AS Prezzo, iva AS IVA FROM prodotti WHERE codice = @p0 OR ean = @p0", codice).FirstOrDefault();

        // ---- the month's list and the invoice: rows of a pharmacy, year, month and branca
        static string MESE(string join) => "FROM erogazioni e JOIN pt p ON p.idpt = e.idpt JOIN patologie pa ON pa.id = p.idpatologia " + join + " WHERE e.farmacia = @p0 AND " + YM("e.data", "@p1", "@p2") + " AND pa.branca = @p3 ";
        const string PRODJOIN = "JOIN erogazioni_prodotti ep ON ep.iderog = e.id";
        const string INBRANCA = " AND idpt IN (SELECT p.idpt FROM pt p JOIN patologie pa ON pa.id = p.idpatologia WHERE pa.branca = @p3)";

        /// <summary>The month's dispensings; periodo ("3/2024") keeps those invoiced in it, daFatturare those not invoiced yet.</summary>
        public DDR_Erogazione[] DDR_ListaErogazioni(string prov, int idfarma, int anno, int mese, string periodo, string branca, int p7, bool daFatturare) => Q<DDR_Erogazione>(
            $"SELECT e.id AS IDRicetta, e.idpt AS IDPT, p.codfisc AS Codfisc, {D("e.data")} AS DataErogazione, e.nerog AS Progressivo, e.note AS Note, u.username AS Operatore, e.fatturata AS Fatturata, e.chiusa AS Completa, e.nofattura AS noFattura, round(SUM(ep.imponibile), 2) AS Imponibile, round(SUM(ep.lordo) - SUM(ep.imponibile), 2) AS IVA, round(SUM(ep.lordo), 2) AS Lordo "
            + MESE("LEFT JOIN erogazioni_prodotti ep ON ep.iderog = e.id LEFT JOIN utenti u ON u.id = e.operatore") + "AND (@p4 IS NULL OR e.fatturata = @p4) AND (@p5 = 0 OR e.fatturata IS NULL) GROUP BY e.id ORDER BY e.data, e.id",
            idfarma, anno, mese, branca, periodo, daFatturare).ToArray();

        public void SetNonFatturare(string prov, string idRicetta) => X("UPDATE erogazioni SET nofattura = 1 WHERE id = @p0", idRicetta);

        public void ResetNonFatturare(string prov, string idfarma) => X("UPDATE erogazioni SET nofattura = 0 WHERE farmacia = @p0", idfarma);

        /// <summary>The invoice of the month: one line per VAT rate over the rows not marked to leave out (new: not invoiced yet; else: invoiced in the month).</summary>
        public DDR_Fattura DDR_LoadFattura(string prov, int anno, int mese, int idfarma, string branca, bool nuova)
        {
            string periodo = mese + "/" + anno, patologia = Convert.ToString(S("SELECT patologia FROM patologie WHERE branca = @p0 ORDER BY id LIMIT 1", branca));
            var linee = Q<DDR_LineeIVA>(
                $"SELECT 'Erogazioni ' || @p6 || ' del mese ' || @p5 || ' - IVA ' || CAST(ep.iva AS INTEGER) || '%' AS Descrizione, {M("SUM(ep.imponibile)")} AS NettoIva, {M("ep.iva")} AS AliquotaIVA, {M("round(SUM(ep.imponibile) * ep.iva / 100, 2)")} AS Imposta "
                + MESE(PRODJOIN) + "AND e.nofattura = 0 AND (CASE WHEN @p4 THEN e.fatturata IS NULL ELSE e.fatturata = @p5 END) GROUP BY ep.iva ORDER BY ep.iva",
                idfarma, anno, mese, branca, nuova, periodo, patologia).ToArray();
            return new DDR_Fattura { Linee = linee, TotaleDocumento = Money(linee.Sum(l => Dec(l.NettoIva) + Dec(l.Imposta))), Causale = $"Erogazioni {patologia} del mese {periodo}" };
        }

        /// <summary>Marks the month's rows (not left out, not invoiced) as invoiced in "mese/anno".</summary>
        public void SetFattura(string prov, string idfarma, int anno, int mese, string branca) =>
            X("UPDATE erogazioni SET fatturata = @p4 WHERE farmacia = @p0 AND " + YM("data", "@p1", "@p2") + " AND nofattura = 0 AND fatturata IS NULL" + INBRANCA, idfarma, anno, mese, branca, mese + "/" + anno);

        public void ReSetFattura(string prov, string idfarma, int anno, int mese, string branca) =>
            X("UPDATE erogazioni SET fatturata = NULL WHERE farmacia = @p0 AND " + YM("data", "@p1", "@p2") + INBRANCA, idfarma, anno, mese, branca);

        public NSO FAR_NSO(string prov, string idfarma, int anno, int mese, string branca) =>
            Q<NSO>($"SELECT ordine AS Ordine_nso, {D("data")} AS Data_nso, commessa AS Commessa FROM nso WHERE farmacia = @p0 AND anno = @p1 AND mese = @p2 AND branca = @p3", idfarma, anno, mese, branca).FirstOrDefault();

        /// <summary>The month's products, one row per code and price.</summary>
        public AIRRiepilogo[] DDR_AIR_Riepilogo(string prov, string codiceFarmacia, int mese, int anno, string branca) => Q<AIRRiepilogo>(
            "SELECT ep.codice AS Codice, ep.ean AS EAN, ep.descrizione AS Descrizione, ep.prezzo AS Prezzo, SUM(ep.pezzi) AS Pezzi, round(SUM(ep.imponibile), 2) AS Imponibile, ep.iva AS Iva, round(SUM(ep.lordo), 2) AS Valore "
            + MESE(PRODJOIN) + "AND e.nofattura = 0 GROUP BY ep.codice, ep.prezzo ORDER BY ep.ean", codiceFarmacia, anno, mese, branca).ToArray();

        /// <summary>The month's totals per patient.</summary>
        public AIRRiepilogoCF[] DDR_AIR_RiepilogoCF(string prov, string codiceFarmacia, int mese, int anno, string branca) => Q<AIRRiepilogoCF>(
            "SELECT p.codfisc AS Codfisc, (SELECT nome FROM assistiti WHERE codfisc = p.codfisc LIMIT 1) AS Paziente, COUNT(DISTINCT e.id) AS Erogazioni, SUM(ep.pezzi) AS Pezzi, round(SUM(ep.imponibile), 2) AS Imponibile, round(SUM(ep.lordo) - SUM(ep.imponibile), 2) AS Iva, round(SUM(ep.lordo), 2) AS Valore "
            + MESE(PRODJOIN) + "AND e.nofattura = 0 GROUP BY p.codfisc ORDER BY Paziente", codiceFarmacia, anno, mese, branca).ToArray();

        // ---- patients
        static readonly string ASSSEL = $"SELECT id AS IDAnagPT, codfisc AS CodiceFiscale, nome AS Nome, sesso AS Sesso, nascita_comune AS NascitaComune, nascita_prov AS NascitaProvincia, {D("nascita_data")} AS NascitaData, res_comune AS ResidenzaComune, res_indirizzo AS ResidenzaIndirizzo, res_prov AS ResidenzaProvincia, res_cap AS ResidenzaCap, dom_comune AS DomicilioComune, dom_prov AS DomicilioProvincia, dom_indirizzo AS DomicilioIndirizzo, dom_cap AS DomicilioCap, telefono AS Telefono, cellulare AS Cellulare, email AS Email FROM assistiti ";
        const string ACOLS = "codfisc,nome,sesso,nascita_comune,nascita_prov,nascita_data,res_comune,res_indirizzo,res_prov,res_cap,dom_comune,dom_prov,dom_indirizzo,dom_cap,telefono,cellulare,email";

        static object[] Valori(Assistito a, params object[] extra) => new object[] { a.CodiceFiscale, a.Nome, a.Sesso, a.NascitaComune, a.NascitaProvincia, Iso(a.NascitaData), a.ResidenzaComune, a.ResidenzaIndirizzo, a.ResidenzaProvincia, a.ResidenzaCap, a.DomicilioComune, a.DomicilioProvincia, a.DomicilioIndirizzo, a.DomicilioCap, a.Telefono, a.Cellulare, a.Email }.Concat(extra).ToArray();

        public Assistito[] AnagraficaAssistito(string prov, string codfisc) => Q<Assistito>(ASSSEL + "WHERE codfisc = @p0 ORDER BY id", codfisc).ToArray();

        /// <summary>Patients with a therapeutic plan whose name contains nome (case-insensitive).</summary>
        public Assistito[] FindPTAnag(string prov, string nome) => Q<Assistito>(ASSSEL + "WHERE nome LIKE '%' || @p0 || '%' AND codfisc IN (SELECT codfisc FROM pt) ORDER BY nome", nome).ToArray();

        public void InsertNewPaziente(string prov, Assistito paziente) =>
            X("INSERT INTO assistiti(" + ACOLS + ") VALUES (" + string.Join(",", Enumerable.Range(0, 17).Select(i => "@p" + i)) + ")", Valori(paziente));

        public void UpdateAnagPaziente(string prov, Assistito paziente) =>
            X("UPDATE assistiti SET " + string.Join(",", ACOLS.Split(',').Select((c, i) => c + " = @p" + i)) + " WHERE id = @p17", Valori(paziente, paziente.IDAnagPT));

        // ---- oxygen cylinders
        static readonly string O2SEL = $"SELECT id AS ID, sg AS SG, {D("data_carico")} AS Data_carico, ddt AS DDT, aic AS AIC, serialnum AS Serialnum, lotto AS Lotto, litri AS Litri, CAST(julianday(IFNULL(data_erogazione, @p0)) - julianday(data_carico) AS INTEGER) AS Giacenza, CASE WHEN data_erogazione IS NULL THEN 0 ELSE CAST(julianday(IFNULL(data_rientro, @p0)) - julianday(data_erogazione) AS INTEGER) END AS GiorniEsercizio, {D("data_erogazione")} AS Data_erogazione, codfisc AS CodFisc, {D("data_rientro")} AS Data_rientro, regionale AS Regionale, ricettario AS Ricettario, contenitore AS Contenitore FROM O2Gas WHERE ";

        /// <summary>The cylinders that match the given WHERE text (appended as it is), with provider, pharmacy and patient.</summary>
        public O2Gas[] O2Gas_LoadList(string prov, string sqlWhere)
        {
            var r = Q<O2Gas>(O2SEL + sqlWhere, Today).ToArray();
            foreach (var o in r)
            {
                o.HCP = Q<O2GasHCP>("SELECT ragsoc AS Ragsoc, telefono AS Telefono FROM hcp WHERE id = (SELECT idhcp FROM O2Gas WHERE id = @p0)", o.ID).FirstOrDefault() ?? new O2GasHCP();
                o.Farmacia = Q<Farmacie>(FARM + "WHERE codice = (SELECT farmacia FROM O2Gas WHERE id = @p0)", o.ID).FirstOrDefault();
                o.Paziente = AnagraficaAssistito(prov, o.CodFisc).FirstOrDefault();
            }
            return r;
        }

        /// <summary>The other pharmacies of the province with available cylinders.</summary>
        public O2GasDisponibilita[] O2Gas_MapFarmacie(string prov, string idfarma) => Q<O2GasDisponibilita>(
            "SELECT f.distretto AS Distretto, f.comune AS Comune, f.ragsoc AS Farmacia, f.indirizzo AS Indirizzo, f.telefono AS Telefono, COUNT(*) AS Bombole FROM O2Gas o JOIN farmacie f ON f.codice = o.farmacia WHERE o.data_erogazione IS NULL AND o.farmacia <> @p0 AND f.prov = @p1 GROUP BY f.codice ORDER BY f.comune, f.ragsoc",
            idfarma, prov).ToArray();

        /// <summary>Stores a delivered cylinder as available in the pharmacy's stock.</summary>
        public void O2Gas_InsertBombola(string prov, string idfarma, string ddt, string dataCarico, string aic, string serialnum, string lotto, int litri, string contenitore) =>
            X("INSERT INTO O2Gas(farmacia, idhcp, sg, ddt, data_carico, aic, serialnum, lotto, litri, contenitore) VALUES (@p0, (SELECT idhcp FROM farmacie WHERE codice = @p0), 'O2', @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                idfarma, ddt, Iso(dataCarico), aic, serialnum, lotto, litri, contenitore);

        public void O2Gas_Eroga(string prov, int id, string dataErogazione, string regionale, string ricettario, string codfisc, int p7, int p8, string dataRientro) =>
            X("UPDATE O2Gas SET data_erogazione = @p1, regionale = @p2, ricettario = @p3, codfisc = @p4, data_rientro = @p5 WHERE id = @p0", id, Iso(dataErogazione), regionale, ricettario, codfisc, Iso(dataRientro));

        /// <summary>Records the date the provider collected the returned cylinder.</summary>
        public void O2Gas_RientroBombola(string prov, string id, string dataRecupero) => X("UPDATE O2Gas SET data_recupero = @p1 WHERE id = @p0", id, Iso(dataRecupero));

        public void O2Gas_DeleteBombola(string prov, string id) => X("DELETE FROM O2Gas WHERE id = @p0", id);

        public void O2Gas_EditBombola(string prov, string id, string dataCarico, string aic, string serialnum, string lotto, int litri, string contenitore) =>
            X("UPDATE O2Gas SET data_carico = @p1, aic = @p2, serialnum = @p3, lotto = @p4, litri = @p5, contenitore = @p6 WHERE id = @p0", id, Iso(dataCarico), aic, serialnum, lotto, litri, contenitore);
    }
}
