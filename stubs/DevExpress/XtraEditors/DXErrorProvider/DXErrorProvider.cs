// Stand-in for DevExpress XtraEditors.DXErrorProvider: error icons beside editors, set by code or asked of a bound IDXDataErrorInfo.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>The kind of an error, shown by its icon.</summary>
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>What a data object reports for a property: the text and kind of its error.</summary>
    public class ErrorInfo
    {
        public ErrorInfo()
        {
            ErrorText = "";
            ErrorType = ErrorType.Default;
        }

        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
    }

    /// <summary>A data object that reports its own errors, per property and as a whole.</summary>
    public interface IDXDataErrorInfo
    {
        void GetPropertyError(string propertyName, ErrorInfo info);
        void GetError(ErrorInfo info);
    }

    /// <summary>
    /// Shows an error icon with its text beside a control. Errors are set with SetError, or, for
    /// controls bound to DataSource, asked of the current data object (IDXDataErrorInfo) for the
    /// bound property.
    /// </summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider provider = new ErrorProvider();
        private readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();
        private readonly Dictionary<Control, ErrorType> types = new Dictionary<Control, ErrorType>();
        private object dataSource;

        public DXErrorProvider()
        {
            provider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
        }

        public DXErrorProvider(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public ContainerControl ContainerControl
        {
            get { return provider.ContainerControl; }
            set { provider.ContainerControl = value; }
        }

        /// <summary>The data (a BindingSource or list) whose current object reports errors of bound controls.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                BindingSource old = dataSource as BindingSource;
                if (old != null) old.CurrentItemChanged -= OnCurrentItemChanged;
                dataSource = value;
                BindingSource bs = dataSource as BindingSource;
                if (bs != null) bs.CurrentItemChanged += OnCurrentItemChanged;
            }
        }

        public void SetError(Control control, string errorText)
        {
            SetError(control, errorText, ErrorType.Default);
        }

        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null) return;
            if (string.IsNullOrEmpty(errorText) || errorType == ErrorType.None)
            {
                errors.Remove(control);
                provider.SetError(control, "");
                return;
            }
            errors[control] = errorText;
            types[control] = errorType;
            provider.SetError(control, errorText);
        }

        public void SetErrorType(Control control, ErrorType errorType)
        {
            types[control] = errorType;
        }

        /// <summary>The error of control: the one its bound data object reports, else the one set.</summary>
        public string GetError(Control control)
        {
            ErrorInfo info = GetDataError(control);
            if (info != null) return info.ErrorText ?? "";
            string text;
            return control != null && errors.TryGetValue(control, out text) ? text : "";
        }

        public ErrorType GetErrorType(Control control)
        {
            ErrorType t;
            return control != null && types.TryGetValue(control, out t) ? t : ErrorType.None;
        }

        public bool HasErrors
        {
            get { return errors.Count > 0; }
        }

        public void ClearErrors()
        {
            foreach (Control c in new List<Control>(errors.Keys)) provider.SetError(c, "");
            errors.Clear();
        }

        private ErrorInfo GetDataError(Control control)
        {
            if (control == null || dataSource == null) return null;
            foreach (Binding b in control.DataBindings)
            {
                if (b.DataSource != dataSource) continue;
                BindingSource bs = dataSource as BindingSource;
                IDXDataErrorInfo current = (bs != null ? bs.Current : null) as IDXDataErrorInfo;
                if (current == null) return null;
                ErrorInfo info = new ErrorInfo();
                current.GetPropertyError(b.BindingMemberInfo.BindingField, info);
                return info;
            }
            return null;
        }

        private void OnCurrentItemChanged(object sender, EventArgs e)
        {
            ContainerControl container = ContainerControl;
            if (container != null) ShowDataErrors(container);
        }

        /// <summary>Shows the data object's errors beside the bound controls under parent.</summary>
        private void ShowDataErrors(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (!errors.ContainsKey(c) && c.DataBindings.Count > 0)
                {
                    ErrorInfo info = GetDataError(c);
                    if (info != null) provider.SetError(c, info.ErrorText ?? "");
                }
                ShowDataErrors(c);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) provider.Dispose();
            base.Dispose(disposing);
        }
    }
}
