namespace BrivoVio
{
    partial class O2GasMainErog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(O2GasMainErog));
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule10 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule11 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule12 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.TB_CODFISC = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_NOME = new DevExpress.XtraEditors.TextEdit();
            this.DE_DATANASC = new DevExpress.XtraEditors.DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.TB_COMNASC = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.TB_INDRES = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.TB_LOCRES = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.TB_CAPRES = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.TB_PROVRES = new DevExpress.XtraEditors.TextEdit();
            this.TB_SESSO = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.TB_PROVNASC = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.TB_COMDOM = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.TB_PROVDOM = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.TB_DOMIND = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.TB_CAPDOM = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.TB_TEL1 = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.TB_TEL2 = new DevExpress.XtraEditors.TextEdit();
            this.BT_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BT_EXIT = new DevExpress.XtraEditors.SimpleButton();
            this.TB_EMAIL = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.TB_REGIONALE = new DevExpress.XtraEditors.TextEdit();
            this.TB_RICETTARIO = new DevExpress.XtraEditors.TextEdit();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.TB_AIC = new DevExpress.XtraEditors.TextEdit();
            this.TB_SERIALNUM = new DevExpress.XtraEditors.TextEdit();
            this.TB_LOTTO = new DevExpress.XtraEditors.TextEdit();
            this.TB_HCP = new DevExpress.XtraEditors.TextEdit();
            this.TB_HCPTEL = new DevExpress.XtraEditors.TextEdit();
            this.TB_LITRI = new DevExpress.XtraEditors.TextEdit();
            this.LB_ID = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.BT_EDIT = new DevExpress.XtraEditors.SimpleButton();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.LB_MSG = new System.Windows.Forms.Label();
            this.TB_CONTENITORE = new DevExpress.XtraEditors.TextEdit();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.BT_STAMPA = new DevExpress.XtraEditors.SimpleButton();
            this.BT_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.BT_EDITBOMBOLA = new DevExpress.XtraEditors.SimpleButton();
            this.TB_DATACARICO = new DevExpress.XtraEditors.DateEdit();
            this.DE_DATAEROG = new DevExpress.XtraEditors.DateEdit();
            this.DE_RIENTRO = new DevExpress.XtraEditors.DateEdit();
            this.DE_RECUPERO = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_CODFISC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_NOME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_DATANASC.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_DATANASC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_COMNASC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_INDRES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_LOCRES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_CAPRES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_PROVRES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_SESSO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_PROVNASC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_COMDOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_PROVDOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_DOMIND.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_CAPDOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_TEL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_TEL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_EMAIL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_REGIONALE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_RICETTARIO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_AIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_SERIALNUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_LOTTO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_HCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_HCPTEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_LITRI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_CONTENITORE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_DATACARICO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_DATACARICO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_DATAEROG.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_DATAEROG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_RIENTRO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_RIENTRO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_RECUPERO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_RECUPERO.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(BrivoVio.it.telreto.www.Assistito);
            // 
            // TB_CODFISC
            // 
            this.TB_CODFISC.EnterMoveNextControl = true;
            resources.ApplyResources(this.TB_CODFISC, "TB_CODFISC");
            this.TB_CODFISC.Name = "TB_CODFISC";
            this.TB_CODFISC.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_CODFISC.Properties.AppearanceDisabled.BackColor")));
            this.TB_CODFISC.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_CODFISC.Properties.AppearanceDisabled.ForeColor")));
            this.TB_CODFISC.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_CODFISC.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_CODFISC.Properties.Mask.EditMask = resources.GetString("TB_CODFISC.Properties.Mask.EditMask");
            this.TB_CODFISC.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TB_CODFISC.Properties.Mask.MaskType")));
            this.TB_CODFISC.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TB_CODFISC.Properties.Mask.ShowPlaceHolders")));
            this.TB_CODFISC.Properties.MaxLength = 16;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Inserire il codice fiscale";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.TB_CODFISC, conditionValidationRule1);
            this.TB_CODFISC.Validated += new System.EventHandler(this.TB_CODFISC_Validated);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // TB_NOME
            // 
            this.TB_NOME.EnterMoveNextControl = true;
            resources.ApplyResources(this.TB_NOME, "TB_NOME");
            this.TB_NOME.Name = "TB_NOME";
            this.TB_NOME.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_NOME.Properties.AppearanceDisabled.BackColor")));
            this.TB_NOME.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_NOME.Properties.AppearanceDisabled.ForeColor")));
            this.TB_NOME.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_NOME.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_NOME.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_NOME.Properties.MaxLength = 35;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "This value is not valid";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.TB_NOME, conditionValidationRule2);
            // 
            // DE_DATANASC
            // 
            resources.ApplyResources(this.DE_DATANASC, "DE_DATANASC");
            this.DE_DATANASC.Name = "DE_DATANASC";
            this.DE_DATANASC.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("DE_DATANASC.Properties.AppearanceDisabled.BackColor")));
            this.DE_DATANASC.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("DE_DATANASC.Properties.AppearanceDisabled.ForeColor")));
            this.DE_DATANASC.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.DE_DATANASC.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.DE_DATANASC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DE_DATANASC.Properties.Buttons"))))});
            this.DE_DATANASC.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // TB_COMNASC
            // 
            this.TB_COMNASC.EnterMoveNextControl = true;
            resources.ApplyResources(this.TB_COMNASC, "TB_COMNASC");
            this.TB_COMNASC.Name = "TB_COMNASC";
            this.TB_COMNASC.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_COMNASC.Properties.AppearanceDisabled.BackColor")));
            this.TB_COMNASC.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_COMNASC.Properties.AppearanceDisabled.ForeColor")));
            this.TB_COMNASC.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_COMNASC.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_COMNASC.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_COMNASC.Properties.MaxLength = 35;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // TB_INDRES
            // 
            this.TB_INDRES.EnterMoveNextControl = true;
            resources.ApplyResources(this.TB_INDRES, "TB_INDRES");
            this.TB_INDRES.Name = "TB_INDRES";
            this.TB_INDRES.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_INDRES.Properties.AppearanceDisabled.BackColor")));
            this.TB_INDRES.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_INDRES.Properties.AppearanceDisabled.ForeColor")));
            this.TB_INDRES.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_INDRES.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_INDRES.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_INDRES.Properties.MaxLength = 35;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.TB_INDRES, conditionValidationRule3);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // TB_LOCRES
            // 
            this.TB_LOCRES.EnterMoveNextControl = true;
            resources.ApplyResources(this.TB_LOCRES, "TB_LOCRES");
            this.TB_LOCRES.Name = "TB_LOCRES";
            this.TB_LOCRES.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_LOCRES.Properties.AppearanceDisabled.BackColor")));
            this.TB_LOCRES.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_LOCRES.Properties.AppearanceDisabled.ForeColor")));
            this.TB_LOCRES.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_LOCRES.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_LOCRES.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_LOCRES.Properties.MaxLength = 35;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "This value is not valid";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.TB_LOCRES, conditionValidationRule4);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // TB_CAPRES
            // 
            this.TB_CAPRES.EnterMoveNextControl = true;
            resources.ApplyResources(this.TB_CAPRES, "TB_CAPRES");
            this.TB_CAPRES.Name = "TB_CAPRES";
            this.TB_CAPRES.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_CAPRES.Properties.AppearanceDisabled.BackColor")));
            this.TB_CAPRES.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_CAPRES.Properties.AppearanceDisabled.ForeColor")));
            this.TB_CAPRES.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_CAPRES.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_CAPRES.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_CAPRES.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TB_CAPRES.Properties.MaxLength = 5;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // TB_PROVRES
            // 
            this.TB_PROVRES.EnterMoveNextControl = true;
            resources.ApplyResources(this.TB_PROVRES, "TB_PROVRES");
            this.TB_PROVRES.Name = "TB_PROVRES";
            this.TB_PROVRES.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_PROVRES.Properties.AppearanceDisabled.BackColor")));
            this.TB_PROVRES.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_PROVRES.Properties.AppearanceDisabled.ForeColor")));
            this.TB_PROVRES.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_PROVRES.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_PROVRES.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_PROVRES.Properties.MaxLength = 2;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "This value is not valid";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.TB_PROVRES, conditionValidationRule5);
            // 
            // TB_SESSO
            // 
            this.TB_SESSO.EnterMoveNextControl = true;
            resources.ApplyResources(this.TB_SESSO, "TB_SESSO");
            this.TB_SESSO.Name = "TB_SESSO";
            this.TB_SESSO.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_SESSO.Properties.AppearanceDisabled.BackColor")));
            this.TB_SESSO.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_SESSO.Properties.AppearanceDisabled.ForeColor")));
            this.TB_SESSO.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_SESSO.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_SESSO.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_SESSO.Properties.Mask.EditMask = resources.GetString("TB_SESSO.Properties.Mask.EditMask");
            this.TB_SESSO.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TB_SESSO.Properties.Mask.IgnoreMaskBlank")));
            this.TB_SESSO.Properties.MaxLength = 1;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // TB_PROVNASC
            // 
            this.TB_PROVNASC.EnterMoveNextControl = true;
            resources.ApplyResources(this.TB_PROVNASC, "TB_PROVNASC");
            this.TB_PROVNASC.Name = "TB_PROVNASC";
            this.TB_PROVNASC.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_PROVNASC.Properties.AppearanceDisabled.BackColor")));
            this.TB_PROVNASC.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_PROVNASC.Properties.AppearanceDisabled.ForeColor")));
            this.TB_PROVNASC.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_PROVNASC.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_PROVNASC.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_PROVNASC.Properties.MaxLength = 2;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // TB_COMDOM
            // 
            this.TB_COMDOM.EnterMoveNextControl = true;
            resources.ApplyResources(this.TB_COMDOM, "TB_COMDOM");
            this.TB_COMDOM.Name = "TB_COMDOM";
            this.TB_COMDOM.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_COMDOM.Properties.AppearanceDisabled.BackColor")));
            this.TB_COMDOM.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_COMDOM.Properties.AppearanceDisabled.ForeColor")));
            this.TB_COMDOM.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_COMDOM.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_COMDOM.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_COMDOM.Properties.MaxLength = 35;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // TB_PROVDOM
            // 
            this.TB_PROVDOM.EnterMoveNextControl = true;
            resources.ApplyResources(this.TB_PROVDOM, "TB_PROVDOM");
            this.TB_PROVDOM.Name = "TB_PROVDOM";
            this.TB_PROVDOM.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_PROVDOM.Properties.AppearanceDisabled.BackColor")));
            this.TB_PROVDOM.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_PROVDOM.Properties.AppearanceDisabled.ForeColor")));
            this.TB_PROVDOM.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_PROVDOM.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_PROVDOM.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_PROVDOM.Properties.MaxLength = 2;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // TB_DOMIND
            // 
            this.TB_DOMIND.EnterMoveNextControl = true;
            resources.ApplyResources(this.TB_DOMIND, "TB_DOMIND");
            this.TB_DOMIND.Name = "TB_DOMIND";
            this.TB_DOMIND.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_DOMIND.Properties.AppearanceDisabled.BackColor")));
            this.TB_DOMIND.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_DOMIND.Properties.AppearanceDisabled.ForeColor")));
            this.TB_DOMIND.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_DOMIND.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_DOMIND.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_DOMIND.Properties.MaxLength = 35;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // TB_CAPDOM
            // 
            this.TB_CAPDOM.EnterMoveNextControl = true;
            resources.ApplyResources(this.TB_CAPDOM, "TB_CAPDOM");
            this.TB_CAPDOM.Name = "TB_CAPDOM";
            this.TB_CAPDOM.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_CAPDOM.Properties.AppearanceDisabled.BackColor")));
            this.TB_CAPDOM.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_CAPDOM.Properties.AppearanceDisabled.ForeColor")));
            this.TB_CAPDOM.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_CAPDOM.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_CAPDOM.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_CAPDOM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TB_CAPDOM.Properties.MaxLength = 5;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // TB_TEL1
            // 
            this.TB_TEL1.EnterMoveNextControl = true;
            resources.ApplyResources(this.TB_TEL1, "TB_TEL1");
            this.TB_TEL1.Name = "TB_TEL1";
            this.TB_TEL1.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_TEL1.Properties.AppearanceDisabled.BackColor")));
            this.TB_TEL1.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_TEL1.Properties.AppearanceDisabled.ForeColor")));
            this.TB_TEL1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_TEL1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_TEL1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_TEL1.Properties.MaxLength = 16;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "This value is not valid";
            conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.TB_TEL1, conditionValidationRule6);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // TB_TEL2
            // 
            this.TB_TEL2.EnterMoveNextControl = true;
            resources.ApplyResources(this.TB_TEL2, "TB_TEL2");
            this.TB_TEL2.Name = "TB_TEL2";
            this.TB_TEL2.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_TEL2.Properties.AppearanceDisabled.BackColor")));
            this.TB_TEL2.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_TEL2.Properties.AppearanceDisabled.ForeColor")));
            this.TB_TEL2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_TEL2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_TEL2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_TEL2.Properties.MaxLength = 16;
            // 
            // BT_SAVE
            // 
            this.BT_SAVE.Image = global::BrivoVio.Properties.Resources.OK;
            resources.ApplyResources(this.BT_SAVE, "BT_SAVE");
            this.BT_SAVE.LookAndFeel.SkinName = "Office 2013";
            this.BT_SAVE.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BT_SAVE.Name = "BT_SAVE";
            this.BT_SAVE.Click += new System.EventHandler(this.BT_SAVE_Click);
            // 
            // BT_EXIT
            // 
            this.BT_EXIT.CausesValidation = false;
            this.BT_EXIT.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.BT_EXIT.Image = global::BrivoVio.Properties.Resources.Close;
            resources.ApplyResources(this.BT_EXIT, "BT_EXIT");
            this.BT_EXIT.LookAndFeel.SkinName = "Office 2013";
            this.BT_EXIT.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BT_EXIT.Name = "BT_EXIT";
            // 
            // TB_EMAIL
            // 
            this.TB_EMAIL.EnterMoveNextControl = true;
            resources.ApplyResources(this.TB_EMAIL, "TB_EMAIL");
            this.TB_EMAIL.Name = "TB_EMAIL";
            this.TB_EMAIL.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_EMAIL.Properties.AppearanceDisabled.BackColor")));
            this.TB_EMAIL.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_EMAIL.Properties.AppearanceDisabled.ForeColor")));
            this.TB_EMAIL.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_EMAIL.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_EMAIL.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.TB_EMAIL.Properties.MaxLength = 35;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // TB_REGIONALE
            // 
            resources.ApplyResources(this.TB_REGIONALE, "TB_REGIONALE");
            this.TB_REGIONALE.EnterMoveNextControl = true;
            this.TB_REGIONALE.Name = "TB_REGIONALE";
            this.TB_REGIONALE.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_REGIONALE.Properties.AppearanceDisabled.BackColor")));
            this.TB_REGIONALE.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_REGIONALE.Properties.AppearanceDisabled.ForeColor")));
            this.TB_REGIONALE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_REGIONALE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_REGIONALE.Properties.Mask.EditMask = resources.GetString("TB_REGIONALE.Properties.Mask.EditMask");
            this.TB_REGIONALE.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TB_REGIONALE.Properties.Mask.MaskType")));
            this.TB_REGIONALE.Properties.MaxLength = 5;
            // 
            // TB_RICETTARIO
            // 
            resources.ApplyResources(this.TB_RICETTARIO, "TB_RICETTARIO");
            this.TB_RICETTARIO.EnterMoveNextControl = true;
            this.TB_RICETTARIO.Name = "TB_RICETTARIO";
            this.TB_RICETTARIO.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_RICETTARIO.Properties.AppearanceDisabled.BackColor")));
            this.TB_RICETTARIO.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_RICETTARIO.Properties.AppearanceDisabled.ForeColor")));
            this.TB_RICETTARIO.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_RICETTARIO.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_RICETTARIO.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TB_RICETTARIO.Properties.Mask.EditMask = resources.GetString("TB_RICETTARIO.Properties.Mask.EditMask");
            this.TB_RICETTARIO.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TB_RICETTARIO.Properties.Mask.MaskType")));
            this.TB_RICETTARIO.Properties.MaxLength = 10;
            // 
            // dxValidationProvider1
            // 
            this.dxValidationProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
            // 
            // TB_AIC
            // 
            resources.ApplyResources(this.TB_AIC, "TB_AIC");
            this.TB_AIC.EnterMoveNextControl = true;
            this.TB_AIC.Name = "TB_AIC";
            this.TB_AIC.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_AIC.Properties.Appearance.BackColor")));
            this.TB_AIC.Properties.Appearance.Options.UseBackColor = true;
            this.TB_AIC.Properties.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("TB_AIC.Properties.AppearanceDisabled.Font")));
            this.TB_AIC.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_AIC.Properties.AppearanceDisabled.ForeColor")));
            this.TB_AIC.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TB_AIC.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_AIC.Properties.MaxLength = 9;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.TB_AIC, conditionValidationRule7);
            // 
            // TB_SERIALNUM
            // 
            resources.ApplyResources(this.TB_SERIALNUM, "TB_SERIALNUM");
            this.TB_SERIALNUM.EnterMoveNextControl = true;
            this.TB_SERIALNUM.Name = "TB_SERIALNUM";
            this.TB_SERIALNUM.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_SERIALNUM.Properties.Appearance.BackColor")));
            this.TB_SERIALNUM.Properties.Appearance.Options.UseBackColor = true;
            this.TB_SERIALNUM.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_SERIALNUM.Properties.AppearanceDisabled.BackColor")));
            this.TB_SERIALNUM.Properties.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("TB_SERIALNUM.Properties.AppearanceDisabled.Font")));
            this.TB_SERIALNUM.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_SERIALNUM.Properties.AppearanceDisabled.ForeColor")));
            this.TB_SERIALNUM.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_SERIALNUM.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TB_SERIALNUM.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_SERIALNUM.Properties.MaxLength = 20;
            conditionValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule8.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.TB_SERIALNUM, conditionValidationRule8);
            // 
            // TB_LOTTO
            // 
            resources.ApplyResources(this.TB_LOTTO, "TB_LOTTO");
            this.TB_LOTTO.EnterMoveNextControl = true;
            this.TB_LOTTO.Name = "TB_LOTTO";
            this.TB_LOTTO.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_LOTTO.Properties.Appearance.BackColor")));
            this.TB_LOTTO.Properties.Appearance.Options.UseBackColor = true;
            this.TB_LOTTO.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_LOTTO.Properties.AppearanceDisabled.BackColor")));
            this.TB_LOTTO.Properties.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("TB_LOTTO.Properties.AppearanceDisabled.Font")));
            this.TB_LOTTO.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_LOTTO.Properties.AppearanceDisabled.ForeColor")));
            this.TB_LOTTO.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_LOTTO.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TB_LOTTO.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_LOTTO.Properties.MaxLength = 30;
            conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule9.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.TB_LOTTO, conditionValidationRule9);
            // 
            // TB_HCP
            // 
            resources.ApplyResources(this.TB_HCP, "TB_HCP");
            this.TB_HCP.EnterMoveNextControl = true;
            this.TB_HCP.Name = "TB_HCP";
            this.TB_HCP.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_HCP.Properties.Appearance.BackColor")));
            this.TB_HCP.Properties.Appearance.Options.UseBackColor = true;
            this.TB_HCP.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_HCP.Properties.AppearanceDisabled.BackColor")));
            this.TB_HCP.Properties.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("TB_HCP.Properties.AppearanceDisabled.Font")));
            this.TB_HCP.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_HCP.Properties.AppearanceDisabled.ForeColor")));
            this.TB_HCP.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_HCP.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TB_HCP.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_HCP.Properties.MaxLength = 5;
            this.TB_HCP.Properties.NullText = resources.GetString("TB_HCP.Properties.NullText");
            conditionValidationRule10.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule10.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.TB_HCP, conditionValidationRule10);
            // 
            // TB_HCPTEL
            // 
            resources.ApplyResources(this.TB_HCPTEL, "TB_HCPTEL");
            this.TB_HCPTEL.EnterMoveNextControl = true;
            this.TB_HCPTEL.Name = "TB_HCPTEL";
            this.TB_HCPTEL.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_HCPTEL.Properties.Appearance.BackColor")));
            this.TB_HCPTEL.Properties.Appearance.Options.UseBackColor = true;
            this.TB_HCPTEL.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_HCPTEL.Properties.AppearanceDisabled.BackColor")));
            this.TB_HCPTEL.Properties.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("TB_HCPTEL.Properties.AppearanceDisabled.Font")));
            this.TB_HCPTEL.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_HCPTEL.Properties.AppearanceDisabled.ForeColor")));
            this.TB_HCPTEL.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_HCPTEL.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TB_HCPTEL.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_HCPTEL.Properties.MaxLength = 5;
            this.TB_HCPTEL.Properties.NullText = resources.GetString("TB_HCPTEL.Properties.NullText");
            conditionValidationRule11.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule11.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.TB_HCPTEL, conditionValidationRule11);
            // 
            // TB_LITRI
            // 
            resources.ApplyResources(this.TB_LITRI, "TB_LITRI");
            this.TB_LITRI.EnterMoveNextControl = true;
            this.TB_LITRI.Name = "TB_LITRI";
            this.TB_LITRI.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_LITRI.Properties.Appearance.BackColor")));
            this.TB_LITRI.Properties.Appearance.Options.UseBackColor = true;
            this.TB_LITRI.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_LITRI.Properties.AppearanceDisabled.BackColor")));
            this.TB_LITRI.Properties.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("TB_LITRI.Properties.AppearanceDisabled.Font")));
            this.TB_LITRI.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_LITRI.Properties.AppearanceDisabled.ForeColor")));
            this.TB_LITRI.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_LITRI.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TB_LITRI.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_LITRI.Properties.MaxLength = 5;
            conditionValidationRule12.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule12.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.TB_LITRI, conditionValidationRule12);
            // 
            // LB_ID
            // 
            resources.ApplyResources(this.LB_ID, "LB_ID");
            this.LB_ID.Name = "LB_ID";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.ForeColor = System.Drawing.Color.SlateGray;
            this.label19.Name = "label19";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.ForeColor = System.Drawing.Color.SlateGray;
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.ForeColor = System.Drawing.Color.SlateGray;
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.ForeColor = System.Drawing.Color.SlateGray;
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.ForeColor = System.Drawing.Color.SlateGray;
            this.label24.Name = "label24";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.ForeColor = System.Drawing.Color.SlateGray;
            this.label26.Name = "label26";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.ForeColor = System.Drawing.Color.IndianRed;
            this.label27.Name = "label27";
            // 
            // BT_EDIT
            // 
            resources.ApplyResources(this.BT_EDIT, "BT_EDIT");
            this.BT_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BT_EDIT.Image")));
            this.BT_EDIT.Name = "BT_EDIT";
            this.BT_EDIT.Click += new System.EventHandler(this.BT_EDIT_Click);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.ForeColor = System.Drawing.Color.SlateGray;
            this.label28.Name = "label28";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.ForeColor = System.Drawing.Color.SlateGray;
            this.label29.Name = "label29";
            // 
            // LB_MSG
            // 
            resources.ApplyResources(this.LB_MSG, "LB_MSG");
            this.LB_MSG.ForeColor = System.Drawing.Color.IndianRed;
            this.LB_MSG.Name = "LB_MSG";
            // 
            // TB_CONTENITORE
            // 
            resources.ApplyResources(this.TB_CONTENITORE, "TB_CONTENITORE");
            this.TB_CONTENITORE.EnterMoveNextControl = true;
            this.TB_CONTENITORE.Name = "TB_CONTENITORE";
            this.TB_CONTENITORE.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_CONTENITORE.Properties.Appearance.BackColor")));
            this.TB_CONTENITORE.Properties.Appearance.Options.UseBackColor = true;
            this.TB_CONTENITORE.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_CONTENITORE.Properties.AppearanceDisabled.BackColor")));
            this.TB_CONTENITORE.Properties.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("TB_CONTENITORE.Properties.AppearanceDisabled.Font")));
            this.TB_CONTENITORE.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_CONTENITORE.Properties.AppearanceDisabled.ForeColor")));
            this.TB_CONTENITORE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_CONTENITORE.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TB_CONTENITORE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_CONTENITORE.Properties.MaxLength = 50;
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.ForeColor = System.Drawing.Color.SlateGray;
            this.label30.Name = "label30";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.ForeColor = System.Drawing.Color.IndianRed;
            this.label31.Name = "label31";
            // 
            // BT_STAMPA
            // 
            resources.ApplyResources(this.BT_STAMPA, "BT_STAMPA");
            this.BT_STAMPA.Image = ((System.Drawing.Image)(resources.GetObject("BT_STAMPA.Image")));
            this.BT_STAMPA.LookAndFeel.SkinName = "Office 2013";
            this.BT_STAMPA.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BT_STAMPA.Name = "BT_STAMPA";
            this.BT_STAMPA.Click += new System.EventHandler(this.BT_STAMPA_Click);
            // 
            // BT_DELETE
            // 
            this.BT_DELETE.Image = ((System.Drawing.Image)(resources.GetObject("BT_DELETE.Image")));
            resources.ApplyResources(this.BT_DELETE, "BT_DELETE");
            this.BT_DELETE.Name = "BT_DELETE";
            this.BT_DELETE.Click += new System.EventHandler(this.BT_DELETE_Click);
            // 
            // BT_EDITBOMBOLA
            // 
            this.BT_EDITBOMBOLA.Image = ((System.Drawing.Image)(resources.GetObject("BT_EDITBOMBOLA.Image")));
            resources.ApplyResources(this.BT_EDITBOMBOLA, "BT_EDITBOMBOLA");
            this.BT_EDITBOMBOLA.Name = "BT_EDITBOMBOLA";
            this.BT_EDITBOMBOLA.Click += new System.EventHandler(this.BT_EDITBOMBOLA_Click);
            // 
            // TB_DATACARICO
            // 
            resources.ApplyResources(this.TB_DATACARICO, "TB_DATACARICO");
            this.TB_DATACARICO.Name = "TB_DATACARICO";
            this.TB_DATACARICO.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("TB_DATACARICO.Properties.AppearanceDisabled.BackColor")));
            this.TB_DATACARICO.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("TB_DATACARICO.Properties.AppearanceDisabled.ForeColor")));
            this.TB_DATACARICO.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TB_DATACARICO.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TB_DATACARICO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("TB_DATACARICO.Properties.Buttons"))))});
            this.TB_DATACARICO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // DE_DATAEROG
            // 
            resources.ApplyResources(this.DE_DATAEROG, "DE_DATAEROG");
            this.DE_DATAEROG.Name = "DE_DATAEROG";
            this.DE_DATAEROG.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("DE_DATAEROG.Properties.AppearanceDisabled.BackColor")));
            this.DE_DATAEROG.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("DE_DATAEROG.Properties.AppearanceDisabled.ForeColor")));
            this.DE_DATAEROG.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.DE_DATAEROG.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.DE_DATAEROG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DE_DATAEROG.Properties.Buttons"))))});
            this.DE_DATAEROG.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // DE_RIENTRO
            // 
            resources.ApplyResources(this.DE_RIENTRO, "DE_RIENTRO");
            this.DE_RIENTRO.Name = "DE_RIENTRO";
            this.DE_RIENTRO.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("DE_RIENTRO.Properties.AppearanceDisabled.BackColor")));
            this.DE_RIENTRO.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("DE_RIENTRO.Properties.AppearanceDisabled.ForeColor")));
            this.DE_RIENTRO.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.DE_RIENTRO.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.DE_RIENTRO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DE_RIENTRO.Properties.Buttons"))))});
            this.DE_RIENTRO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // DE_RECUPERO
            // 
            resources.ApplyResources(this.DE_RECUPERO, "DE_RECUPERO");
            this.DE_RECUPERO.Name = "DE_RECUPERO";
            this.DE_RECUPERO.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("DE_RECUPERO.Properties.AppearanceDisabled.BackColor")));
            this.DE_RECUPERO.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("DE_RECUPERO.Properties.AppearanceDisabled.ForeColor")));
            this.DE_RECUPERO.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.DE_RECUPERO.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.DE_RECUPERO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DE_RECUPERO.Properties.Buttons"))))});
            this.DE_RECUPERO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // O2GasMainErog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DE_RECUPERO);
            this.Controls.Add(this.DE_RIENTRO);
            this.Controls.Add(this.DE_DATAEROG);
            this.Controls.Add(this.TB_DATACARICO);
            this.Controls.Add(this.BT_EDITBOMBOLA);
            this.Controls.Add(this.BT_DELETE);
            this.Controls.Add(this.BT_STAMPA);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.TB_CONTENITORE);
            this.Controls.Add(this.LB_MSG);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.BT_EDIT);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.TB_LITRI);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.TB_HCPTEL);
            this.Controls.Add(this.TB_HCP);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.TB_LOTTO);
            this.Controls.Add(this.TB_SERIALNUM);
            this.Controls.Add(this.TB_AIC);
            this.Controls.Add(this.LB_ID);
            this.Controls.Add(this.TB_RICETTARIO);
            this.Controls.Add(this.TB_REGIONALE);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.TB_EMAIL);
            this.Controls.Add(this.BT_EXIT);
            this.Controls.Add(this.BT_SAVE);
            this.Controls.Add(this.TB_TEL2);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.TB_TEL1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.TB_CAPDOM);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.TB_DOMIND);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.TB_PROVDOM);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.TB_COMDOM);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.TB_PROVNASC);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.TB_SESSO);
            this.Controls.Add(this.TB_PROVRES);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.TB_CAPRES);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TB_LOCRES);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TB_INDRES);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TB_COMNASC);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DE_DATANASC);
            this.Controls.Add(this.TB_NOME);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TB_CODFISC);
            this.LookAndFeel.SkinName = "Office 2013";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "O2GasMainErog";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_CODFISC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_NOME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_DATANASC.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_DATANASC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_COMNASC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_INDRES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_LOCRES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_CAPRES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_PROVRES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_SESSO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_PROVNASC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_COMDOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_PROVDOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_DOMIND.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_CAPDOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_TEL1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_TEL2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_EMAIL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_REGIONALE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_RICETTARIO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_AIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_SERIALNUM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_LOTTO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_HCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_HCPTEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_LITRI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_CONTENITORE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_DATACARICO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_DATACARICO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_DATAEROG.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_DATAEROG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_RIENTRO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_RIENTRO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_RECUPERO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_RECUPERO.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit TB_CODFISC;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit TB_NOME;
        private DevExpress.XtraEditors.DateEdit DE_DATANASC;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit TB_COMNASC;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit TB_INDRES;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit TB_LOCRES;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit TB_CAPRES;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit TB_PROVRES;
        private DevExpress.XtraEditors.TextEdit TB_SESSO;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit TB_PROVNASC;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit TB_COMDOM;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TextEdit TB_PROVDOM;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit TB_DOMIND;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.TextEdit TB_CAPDOM;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.TextEdit TB_TEL1;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit TB_TEL2;
        private DevExpress.XtraEditors.SimpleButton BT_SAVE;
        private DevExpress.XtraEditors.SimpleButton BT_EXIT;
        private DevExpress.XtraEditors.TextEdit TB_EMAIL;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.TextEdit TB_REGIONALE;
        private DevExpress.XtraEditors.TextEdit TB_RICETTARIO;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private System.Windows.Forms.Label LB_ID;
        private DevExpress.XtraEditors.TextEdit TB_AIC;
        private DevExpress.XtraEditors.TextEdit TB_SERIALNUM;
        private DevExpress.XtraEditors.TextEdit TB_LOTTO;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.TextEdit TB_HCP;
        private DevExpress.XtraEditors.TextEdit TB_HCPTEL;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.TextEdit TB_LITRI;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.SimpleButton BT_EDIT;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label LB_MSG;
        private DevExpress.XtraEditors.TextEdit TB_CONTENITORE;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private DevExpress.XtraEditors.SimpleButton BT_STAMPA;
        private DevExpress.XtraEditors.SimpleButton BT_DELETE;
        private DevExpress.XtraEditors.SimpleButton BT_EDITBOMBOLA;
        private DevExpress.XtraEditors.DateEdit TB_DATACARICO;
        private DevExpress.XtraEditors.DateEdit DE_DATAEROG;
        private DevExpress.XtraEditors.DateEdit DE_RIENTRO;
        private DevExpress.XtraEditors.DateEdit DE_RECUPERO;
    }
}
