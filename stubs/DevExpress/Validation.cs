// Stand-in for DevExpress DXErrorProvider: IsNotBlank rules checked by Validate(), errors shown with
// a WinForms ErrorProvider. In Auto mode an editor is also checked when it has been validated.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ValidationMode { Auto = 1, Manual = 2 }
    public enum ConditionOperator { IsNotBlank = 1 }
    public enum ErrorType { Critical = 1 }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }
        /// <summary>
        /// Stored but not read in this stub: a failing rule shows the ErrorProvider's single icon
        /// whatever its type, while DevExpress picks the icon by error type.
        /// </summary>
        public ErrorType ErrorType { get; set; }
        internal abstract bool IsValid(Control control);
    }

    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionOperator ConditionOperator { get; set; }

        // Blank: no value, or text that is empty or only spaces (a text editor is judged by its Text).
        internal override bool IsValid(Control control)
        {
            object v = control is TextEdit || !(control is BaseEdit) ? control.Text : ((BaseEdit)control).EditValue;
            return !(v == null || v is DBNull || (v is string s && s.Trim().Length == 0));
        }
    }

    public class DXValidationProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public DXValidationProvider(IContainer container) { container?.Add(this); }

        public ValidationMode ValidationMode { get; set; }

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (!rules.ContainsKey(control))
                control.Validated += (s, e) => { if (ValidationMode == ValidationMode.Auto) Check(control); };
            rules[control] = rule;
        }

        public bool Validate()
        {
            bool ok = true;
            foreach (Control c in rules.Keys) ok &= Check(c);
            return ok;
        }

        bool Check(Control c)
        {
            ValidationRuleBase rule = rules[c];
            bool ok = rule == null || rule.IsValid(c);
            errors.SetError(c, ok ? "" : rule.ErrorText ?? "");
            return ok;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) errors.Dispose();
            base.Dispose(disposing);
        }
    }
}
