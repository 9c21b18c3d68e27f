// Stand-in for DevExpress XtraEditors: CheckEdit on a WinForms CheckBox and RadioGroup on WinForms radio buttons.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box: Checked, and as edit value ValueChecked or ValueUnchecked (true/false by default).</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox checkBox = new CheckBox();

        public CheckEdit()
        {
            checkBox.AutoEllipsis = true;
            checkBox.CheckStateChanged += OnInnerCheckStateChanged;
            SetInnerControl(checkBox);
            Size = new Size(75, 19);
            SetEditValue(Properties.ValueUnchecked, true);
        }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        public bool Checked
        {
            get { return checkBox.Checked; }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        public CheckState CheckState
        {
            get { return checkBox.CheckState; }
            set { EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed; }
        }

        /// <summary>The caption beside the box (Properties.Caption).</summary>
        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        private void OnInnerCheckStateChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                object value = checkBox.CheckState == CheckState.Checked ? Properties.ValueChecked : checkBox.CheckState == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed;
                SetEditValue(value, false);
            }
            if (CheckStateChanged != null) CheckStateChanged(this, EventArgs.Empty);
            if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
        }

        protected override void UpdateDisplay()
        {
            CheckState state;
            if (ValuesEqual(EditValue, Properties.ValueChecked)) state = CheckState.Checked;
            else if (ValuesEqual(EditValue, Properties.ValueUnchecked)) state = CheckState.Unchecked;
            else if (EditValue is bool && !(Properties.ValueChecked is bool)) state = (bool)EditValue ? CheckState.Checked : CheckState.Unchecked;
            else state = Properties.NullStyle == StyleIndeterminate.Unchecked && (EditValue == null || EditValue is DBNull) ? CheckState.Unchecked : CheckState.Indeterminate;
            Updating = true;
            try { checkBox.CheckState = state; }
            finally { Updating = false; }
        }

        protected override void OnPropertiesChanged()
        {
            checkBox.Text = Properties.Caption;
            checkBox.AutoCheck = !Properties.ReadOnly;
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A group of radio buttons, one per item; the edit value is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly TableLayoutPanel panel = new TableLayoutPanel();
        private int selectedIndex = -1;

        public RadioGroup()
        {
            panel.RowCount = 1;
            SetInnerControl(panel);
        }

        public event EventHandler SelectedIndexChanged;

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemRadioGroup();
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        protected override void OnPropertiesChanged()
        {
            panel.SuspendLayout();
            foreach (Control c in panel.Controls) c.Dispose();
            panel.Controls.Clear();
            panel.ColumnStyles.Clear();
            panel.ColumnCount = Math.Max(1, Properties.Items.Count);
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                RadioButton r = new RadioButton();
                r.Text = Properties.Items[i].Description;
                r.AutoCheck = !Properties.ReadOnly;
                r.Dock = DockStyle.Fill;
                r.CheckedChanged += delegate { if (r.Checked && !Updating) SetEditValue(Properties.Items[index].Value, false); };
                panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / Properties.Items.Count));
                panel.Controls.Add(r, i, 0);
            }
            panel.ResumeLayout();
            base.OnPropertiesChanged();
        }

        protected override void UpdateDisplay()
        {
            int index = -1;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (ValuesEqual(Properties.Items[i].Value, EditValue)) { index = i; break; }
            Updating = true;
            try
            {
                for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == index;
            }
            finally { Updating = false; }
            SetSelectedIndex(index);
        }

        protected override void OnEditValueChanged()
        {
            int index = -1;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (ValuesEqual(Properties.Items[i].Value, EditValue)) { index = i; break; }
            SetSelectedIndex(index);
            base.OnEditValueChanged();
        }

        private void SetSelectedIndex(int index)
        {
            if (index == selectedIndex) return;
            selectedIndex = index;
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
        }
    }
}
