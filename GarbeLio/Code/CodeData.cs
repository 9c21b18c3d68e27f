/*
 * Shows value and description pairs taken from an image combo box's items in a read-only grid, and
 * can copy them to the clipboard as tab-separated lines. The constructor copies each item into a
 * CodeDataCollection of CodeData objects and binds it as the grid's data source. The copy handler
 * reads that same collection back from DataSource, so it relies on the source still being a
 * CodeDataCollection.
 */
using System;
using System.Collections;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace GarbeLio.Code {
    #region XtraFormViewCodeData
    public partial class XtraFormViewCodeData : DevExpress.XtraEditors.XtraForm {
        public XtraFormViewCodeData(String code_data_name, ImageComboBoxItemCollection Items) {
            this.InitializeComponent();
            this.Text = String.Format("{0} Code Data", code_data_name);

            // Each combo item becomes a CodeData, so the grid sees only Value and Description, in
            // the same order as the items.
            CodeDataCollection datas = new CodeDataCollection();
            foreach (ImageComboBoxItem item in Items) {
                datas.Add(item.Value, item.Description);
            }
            this.gridControlCodeData.DataSource = datas;
            this.gridViewMain.BestFitColumns();
        }

        private void simpleButtonCopy_Click(object sender, EventArgs e) {
            CodeDataCollection datas = this.gridControlCodeData.DataSource as CodeDataCollection;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (Int32 i = 0; i < datas.Count; i++) {
                // Each row becomes "value<TAB>description" plus a line break, so a value of 1 with
                // the description "Active" yields "1\tActive".
                sb.AppendLine(String.Format("{0}\t{1}", datas[i].Value, datas[i].Description));
            }
            // Passing true keeps the copied text on the clipboard after the application exits.
            System.Windows.Forms.Clipboard.SetDataObject(sb.ToString(), true);

            this.Close();
        }
    }
    #endregion

    #region CodeData
    class CodeData {
        public Object Value {
            get;
            private set;
        }
        public String Description {
            get;
            private set;
        }

        public CodeData(Object Value, String Description) {
            this.Value = Value;
            this.Description = Description;
        }

        public override string ToString() {
            return this.Description;
        }
    }
    #endregion

    #region CodeDataCollection
    class CodeDataCollection : System.Collections.CollectionBase {
        public CodeDataCollection() {
        }

        public CodeData this[int index] {
            get {
                return (CodeData)List[index];
            }
        }

        public int IndexOf(CodeData code_data) {
            return List.IndexOf(code_data);
        }

        /// <summary>
        /// Wraps the pair in a new CodeData and returns it so the caller keeps a reference;
        /// duplicate values are accepted.
        /// </summary>
        public virtual CodeData Add(Object Value, String Description) {
            CodeData code_data = new CodeData(Value, Description);
            this.Add(code_data);
            return code_data;
        }

        public virtual int Add(CodeData code_data) {
            return List.Add(code_data);
        }

        public virtual void Insert(int position, CodeData code_data) {
            List.Insert(position, code_data);
        }

        public virtual void Remove(CodeData code_data) {
            List.Remove(code_data);
        }
    }
    #endregion
}
