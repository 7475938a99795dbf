// Stand-in for the data classes of the remote WSTelreto web service's generated proxy: the members
// the program reads and writes. Dates come as dd/MM/yyyy text and amounts as "12,50" where the
// member is a string, as the program's Italian culture reads them.
namespace BrivoVio.it.telreto.www
{
    public class wsLogin { public string ID { get; set; } public string Funzione { get; set; } public string Prov { get; set; } public string Codice { get; set; } public string Nome { get; set; } public string ASP { get; set; } }

    public class AppRelease { public string Versione { get; set; } public string Data { get; set; } }

    /// <summary>A pharmacy. Codice and IDFARMA carry the same value.</summary>
    public class Farmacie
    {
        public string Codice { get; set; } public string IDFARMA { get; set; } public string Ragsoc { get; set; } public string Cessazione { get; set; }
        public string Piva { get; set; } public string Codfisc { get; set; } public string Indirizzo { get; set; } public string Cap { get; set; }
        /// <summary>"Comune (PR)".</summary>
        public string Localita { get; set; }
    }

    /// <summary>A therapeutic plan: the rows of FindActivePTDDR and the items of PD_StandardPT.PT.</summary>
    public class ErogaPT
    {
        public string IDPT { get; set; } public string PT { get; set; } public string Codfisc { get; set; } public string Branca { get; set; }
        public string Patologia { get; set; } public string IDPatologia { get; set; } public string Struttura { get; set; } public string Specialista { get; set; }
        public string Data { get; set; } public string Fine { get; set; } public string Periodicita { get; set; } public string Prelievi { get; set; }
        public string Fatti { get; set; } public string Tipo { get; set; } public string TemplateName { get; set; }
        /// <summary>"True" or "False".</summary>
        public string Chiuso { get; set; }
        /// <summary>"True" or "False".</summary>
        public string Approvata { get; set; }
        public bool bUsePIN { get; set; }
    }

    public class PD_StandardPT { public ErogaPT[] PT { get; set; } public PDPT_Prodotti[] Prodotti { get; set; } public Assistito[] Paziente { get; set; } }

    /// <summary>A device category of a plan, with the units to dispense (DaErogare).</summary>
    public class PDPT_Prodotti
    {
        public string ID { get; set; } public string IDProdotto { get; set; } public string IDCategoria { get; set; } public string ATC { get; set; }
        public string Codice { get; set; } public string Nota { get; set; } public string Unita_confezione { get; set; } public string Prezzo_unitario { get; set; }
        public string Prezzo_confezione { get; set; } public string CodMag { get; set; } public string Posologia { get; set; } public string Categoria { get; set; }
        public string Unita { get; set; } public string Extra { get; set; } public string UnaTantum { get; set; } public string Confezioni { get; set; }
        public string DaErogare { get; set; }
    }

    /// <summary>A row of a plan's history. Farmacia is "Codice Ragsoc" of the pharmacy.</summary>
    public class DDRErogazione
    {
        public string IDErogazione { get; set; } public string Farmacia { get; set; } public string DataErogazione { get; set; } public string NErogazione { get; set; }
        public string Note { get; set; } public string Valore { get; set; } public string Operatore { get; set; } public string Fatturata { get; set; }
        public bool Completa { get; set; }
    }

    public class PD_DDRErogazione
    {
        public string IDErogazione { get; set; } public string PT { get; set; } public string DataErogazione { get; set; } public string Paziente { get; set; }
        public string Codfisc { get; set; } public string NErogazione { get; set; } public string Erogazioni { get; set; } public string Farmacia { get; set; }
        public string Note { get; set; } public string Valore { get; set; } public string IDFarma { get; set; } public string PTData { get; set; }
        public PD_DDRProdotti[] Prodotti { get; set; }
    }

    /// <summary>A product of a dispensing; Valore is the taxable amount.</summary>
    public class PD_DDRProdotti
    {
        public string ID { get; set; } public string IDRicetta { get; set; } public string IDCategoria { get; set; } public string Codice { get; set; }
        public string Descrizione { get; set; } public string Categoria { get; set; } public string Unita_pezzo { get; set; } public string Pezzi { get; set; }
        public string Unita { get; set; } public string Prezzo_unita { get; set; } public string Iva { get; set; } public string Valore { get; set; }
    }

    public class PT_PIN { public int PIN { get; set; } public string Farmacia { get; set; } public string DataErogazione { get; set; } public string Periodo { get; set; } }

    /// <summary>A food product of a dispensing; Valore is the gross amount, Imponibile the net one.</summary>
    public class AIRProdotti
    {
        public string Codice { get; set; } public string EAN { get; set; } public string Concedibile { get; set; } public string Descrizione { get; set; }
        public string Prezzo { get; set; } public string Iva { get; set; } public string Pezzi { get; set; } public string Valore { get; set; }
        public string Imponibile { get; set; }
    }

    public class ParaFarmaciErogati { public string Codice { get; set; } public string EAN { get; set; } public string Concedibile { get; set; } public string Prodotto { get; set; } public string Prezzo { get; set; } public string IVA { get; set; } }

    /// <summary>A row of the month's list. Fatturata is the invoice month "m/yyyy", empty when not invoiced.</summary>
    public class DDR_Erogazione
    {
        public string IDRicetta { get; set; } public string IDPT { get; set; } public string Codfisc { get; set; } public string DataErogazione { get; set; }
        public string Progressivo { get; set; } public string Note { get; set; } public string Operatore { get; set; } public string Fatturata { get; set; }
        public decimal Imponibile { get; set; } public decimal IVA { get; set; } public decimal Lordo { get; set; }
        public bool Completa { get; set; } public bool noFattura { get; set; }
    }

    public class Patologie { public string Patologia { get; set; } public string Branca { get; set; } }

    public class NSO { public string Ordine_nso { get; set; } public string Data_nso { get; set; } public string Commessa { get; set; } }

    public class Banche { public string IBAN_Celiachia { get; set; } public string IBAN_Diabetici { get; set; } }

    public class ASL
    {
        public string Ragsoc { get; set; } public string Indirizzo { get; set; } public string PIVA { get; set; } public string CodUnivoco { get; set; }
        public string Cap { get; set; } public string Comune { get; set; } public string Provincia { get; set; }
    }

    public class DDR_Fattura { public string TotaleDocumento { get; set; } public string Causale { get; set; } public DDR_LineeIVA[] Linee { get; set; } }

    public class DDR_LineeIVA { public string Descrizione { get; set; } public string NettoIva { get; set; } public string AliquotaIVA { get; set; } public string Imposta { get; set; } }

    /// <summary>A row of DDR_AIR_Riepilogo: one product of the month (Iva is the rate).</summary>
    public class AIRRiepilogo
    {
        public string Codice { get; set; } public string EAN { get; set; } public string Descrizione { get; set; }
        public decimal Prezzo { get; set; } public int Pezzi { get; set; } public decimal Imponibile { get; set; } public decimal Iva { get; set; } public decimal Valore { get; set; }
    }

    /// <summary>A row of DDR_AIR_RiepilogoCF: one patient of the month (Iva is the tax amount).</summary>
    public class AIRRiepilogoCF
    {
        public string Codfisc { get; set; } public string Paziente { get; set; }
        public int Erogazioni { get; set; } public int Pezzi { get; set; } public decimal Imponibile { get; set; } public decimal Iva { get; set; } public decimal Valore { get; set; }
    }

    /// <summary>An oxygen cylinder. Giacenza: days in stock; GiorniEsercizio: days with the patient.</summary>
    public class O2Gas
    {
        public int ID { get; set; } public string SG { get; set; } public string Data_carico { get; set; } public string DDT { get; set; }
        public string AIC { get; set; } public string Serialnum { get; set; } public string Lotto { get; set; } public int Litri { get; set; }
        public int Giacenza { get; set; } public int GiorniEsercizio { get; set; } public string Data_erogazione { get; set; } public string CodFisc { get; set; }
        public string Data_rientro { get; set; } public string Regionale { get; set; } public string Ricettario { get; set; } public string Contenitore { get; set; }
        public O2GasHCP HCP { get; set; } public Farmacie Farmacia { get; set; } public Assistito Paziente { get; set; }
    }

    /// <summary>The home-care provider of a cylinder.</summary>
    public class O2GasHCP { public string Ragsoc { get; set; } public string Telefono { get; set; } }

    /// <summary>A row of O2Gas_MapFarmacie: another pharmacy with Bombole cylinders available.</summary>
    public class O2GasDisponibilita
    {
        public string Distretto { get; set; } public string Comune { get; set; } public string Farmacia { get; set; } public string Indirizzo { get; set; }
        public string Telefono { get; set; } public int Bombole { get; set; }
    }

    /// <summary>A patient. IDAnagPT is empty for one not stored yet.</summary>
    public class Assistito
    {
        public string IDAnagPT { get; set; } public string CodiceFiscale { get; set; } public string Nome { get; set; } public string Sesso { get; set; }
        public string NascitaComune { get; set; } public string NascitaProvincia { get; set; } public string NascitaData { get; set; }
        public string ResidenzaComune { get; set; } public string ResidenzaIndirizzo { get; set; } public string ResidenzaProvincia { get; set; } public string ResidenzaCap { get; set; }
        public string DomicilioComune { get; set; } public string DomicilioProvincia { get; set; } public string DomicilioIndirizzo { get; set; } public string DomicilioCap { get; set; }
        public string Telefono { get; set; } public string Cellulare { get; set; } public string Email { get; set; }
    }

    public class Anni { }
}
