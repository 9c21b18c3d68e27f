/*
 * Supplies DevExpress repository editors for grid cells, picked by a CellEditorType, and lists
 * which editor types fit each InputType. The picture, memo, calc, date, spin and time editors are
 * static: the first instance's Init builds them, and every later instance shares them. The
 * date-time and file button editors are per instance, because their click handlers act on this
 * instance's Grid or vGrid. Each instance serves either a GridControl or a VGridControl. A button
 * click writes into the focused cell of whichever control was given.
 */
using DevExpress.XtraEditors.Repository;
using System;
using System.Text;
using System.IO;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraVerticalGrid;
using System.Windows.Forms;
using SQLEdit.ColumnEditor;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using I4EditLib;

namespace SQLEdit
{
    public class ColumnEditors
    {
        /// <summary>
        /// Static items are created once by the first Init call and reused by every ColumnEditors
        /// instance.
        /// </summary>
        static RepositoryItemPictureEdit repositoryItemPictureEdit;
        /// <summary>
        /// The button editors are per instance, so each one's ButtonClick handler is bound to the
        /// instance that owns the target grid.
        /// </summary>
        RepositoryItemButtonEdit repositoryItemButtonEditDateTime;
        RepositoryItemButtonEdit repositoryItemButtonEditFile;

        static RepositoryItemMemoEdit repositoryItemMemoEdit;
        static RepositoryItemCalcEdit repositoryItemCalcEdit;
        static RepositoryItemDateEdit repositoryItemDateEdit;
        static RepositoryItemSpinEdit repositoryItemSpinEdit;
        static RepositoryItemTimeEdit repositoryItemTimeEdit;

        /// <summary>
        /// Each constructor sets only one of these, and the other stays null. The click handlers
        /// test Grid first, then vGrid.
        /// </summary>
        GridControl Grid;
        VGridControl vGrid;

        public ColumnEditors(GridControl grid)
        {
            // Init runs before the control is stored. It only builds editors and wires handlers,
            // and the handlers read Grid or vGrid only later, when a button is clicked.
            Init();
            Grid = grid;
        }
        public ColumnEditors(VGridControl vgrid)
        {
            Init();
            vGrid = vgrid;
        }

        /// <summary>
        /// Only this instance's date-time button item is disposed here. The shared static items
        /// stay alive for other instances.
        /// </summary>
        ~ColumnEditors()
        {
            repositoryItemButtonEditDateTime.Dispose();
            repositoryItemButtonEditDateTime = null;
        }

        /// <summary>
        /// CellEditorType.None and any unlisted value return null, so no custom editor is supplied.
        /// Memo and Text both return the same shared memo item.
        /// </summary>
        public RepositoryItem GetRepositoryItem(CellEditorType type)
        {
            switch (type)
            {
                case CellEditorType.None:
                    return null;
                case CellEditorType.Memo:
                    return repositoryItemMemoEdit;
                case CellEditorType.Spin:
                    return repositoryItemSpinEdit;
                case CellEditorType.Calc:
                    return repositoryItemCalcEdit;
                case CellEditorType.DateTime:
                    return repositoryItemButtonEditDateTime;
                case CellEditorType.Date:
                    return repositoryItemDateEdit;
                case CellEditorType.Time:
                    return repositoryItemTimeEdit;
                case CellEditorType.Picture:
                    return repositoryItemPictureEdit;
                case CellEditorType.Text:
                    return repositoryItemMemoEdit;
                case CellEditorType.File:
                    return repositoryItemButtonEditFile;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The first entry is always None, so no special editor can always be chosen. Date offers
        /// three date and time editors, LOB offers text, picture and file, Number offers calc and
        /// spin, and any other type offers memo, calc and spin.
        /// </summary>
        public static CellEditorType[] GetPossibleInputEditor(InputType type)
        {
            if (type == InputType.Date) return new CellEditorType[] { CellEditorType.None, CellEditorType.DateTime, CellEditorType.Date, CellEditorType.Time };
            else if (type == InputType.LOB) return new CellEditorType[] { CellEditorType.None, CellEditorType.Text, CellEditorType.Picture, CellEditorType.File };
            else if (type == InputType.Number) return new CellEditorType[] { CellEditorType.None, CellEditorType.Calc, CellEditorType.Spin };
            else return new CellEditorType[] { CellEditorType.None, CellEditorType.Memo, CellEditorType.Calc, CellEditorType.Spin };
        }

        /// <summary>
        /// For Date, LOB and Number, the default is the second entry of the matching
        /// GetPossibleInputEditor list: DateTime, Text and Calc. Any other type defaults to None,
        /// the first entry.
        /// </summary>
        public static CellEditorType GetDefaultEditor(InputType type)
        {
            if (type == InputType.Date) return CellEditorType.DateTime;
            else if (type == InputType.LOB) return CellEditorType.Text;
            else if (type == InputType.Number) return CellEditorType.Calc;
            else return CellEditorType.None;
        }

        void Init()
        {
            // Each block builds its item only while the field is null, so the static items are
            // created once. Tag holds the CellEditorType, so the type can be read back from an
            // item.
            if (repositoryItemPictureEdit == null)
            {
                repositoryItemPictureEdit = new RepositoryItemPictureEdit();
                repositoryItemPictureEdit.Name = "repositoryItemPictureEdit";
                repositoryItemPictureEdit.Tag = CellEditorType.Picture;
            }
            if (repositoryItemMemoEdit == null)
            {
                repositoryItemMemoEdit = new RepositoryItemMemoEdit();
                repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
                repositoryItemMemoEdit.Tag = CellEditorType.Memo;
            }
            if (repositoryItemCalcEdit == null)
            {
                repositoryItemCalcEdit = new RepositoryItemCalcEdit();
                repositoryItemCalcEdit.AutoHeight = false;
                repositoryItemCalcEdit.Name = "repositoryItemCalcEdit";
                repositoryItemCalcEdit.Tag = CellEditorType.Calc;
            }
            if (repositoryItemDateEdit == null)
            {
                repositoryItemDateEdit = new RepositoryItemDateEdit();
                repositoryItemDateEdit.AutoHeight = false;
                repositoryItemDateEdit.Name = "repositoryItemDateEdit";
                repositoryItemDateEdit.Tag = CellEditorType.Date;
            }
            if (repositoryItemSpinEdit == null)
            {
                repositoryItemSpinEdit = new RepositoryItemSpinEdit();
                repositoryItemSpinEdit.AutoHeight = false;
                repositoryItemSpinEdit.Name = "repositoryItemSpinEdit";
                repositoryItemSpinEdit.Tag = CellEditorType.Spin;
            }
            if (repositoryItemTimeEdit == null)
            {
                repositoryItemTimeEdit = new RepositoryItemTimeEdit();
                repositoryItemTimeEdit.AutoHeight = false;
                repositoryItemTimeEdit.Name = "repositoryItemTimeEdit";
                repositoryItemTimeEdit.Tag = CellEditorType.Time;
            }


            // Display format, edit format and mask all use the pattern "yyyy-MM-dd HH:mm:ss", so
            // typed and shown values share one layout.
            if (repositoryItemButtonEditDateTime == null)
            {
                repositoryItemButtonEditDateTime = new RepositoryItemButtonEdit();
                repositoryItemButtonEditDateTime.AutoHeight = false;
                repositoryItemButtonEditDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                repositoryItemButtonEditDateTime.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                repositoryItemButtonEditDateTime.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                repositoryItemButtonEditDateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                repositoryItemButtonEditDateTime.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                repositoryItemButtonEditDateTime.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
                repositoryItemButtonEditDateTime.Mask.UseMaskAsDisplayFormat = true;
                repositoryItemButtonEditDateTime.Name = "repositoryItemButtonEditDateTime";
                repositoryItemButtonEditDateTime.ButtonClick += new ButtonPressedEventHandler(repositoryItemButtonEditDateTime_ButtonClick);
                repositoryItemButtonEditDateTime.Tag = CellEditorType.DateTime;

            }

            // Typing is disabled, so this cell gets a value only through the button's file dialog.
            if (repositoryItemButtonEditFile == null)
            {
                repositoryItemButtonEditFile = new RepositoryItemButtonEdit();
                repositoryItemButtonEditFile.AutoHeight = false;
                repositoryItemButtonEditFile.Name = "repositoryItemButtonEditFile";
                repositoryItemButtonEditFile.ButtonClick += new ButtonPressedEventHandler(repositoryItemButtonEditFile_ButtonClick);
                repositoryItemButtonEditFile.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                repositoryItemButtonEditFile.Tag = CellEditorType.File;
            }
        }

        /// <summary>
        /// The walk starts at Grid.Parent, or at vGrid itself, and climbs the Parent chain. It
        /// returns the first Form it finds, or null if there is none; that result is used as the
        /// owner of the date-time dialog.
        /// </summary>
        Form ParentForm
        {
            get
            {

                for (Control ctrl = Grid != null ? Grid.Parent : vGrid; ctrl != null; ctrl = ctrl.Parent)
                {
                    Form form = ctrl as Form;
                    if (form != null) return form;
                }
                return null;
            }
        }


        /// <summary>
        /// Loads a chosen file's whole content as a byte array into the focused cell. It does
        /// nothing if the dialog is cancelled or the file name is empty.
        /// </summary>
        void repositoryItemButtonEditFile_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.DefaultExt = "*.*";
                dlg.Filter = "All Files (*.*)|*.*";
                dlg.Multiselect = false;
                dlg.InitialDirectory = EditOptions.LastOpenFolder;
                if (dlg.ShowDialog() == DialogResult.OK && dlg.FileName.Length > 0)
                {
                    // Convert.ToInt32 throws an OverflowException for files longer than
                    // Int32.MaxValue bytes, and that happens before any cell is changed.
                    FileStream stream = new FileStream(dlg.FileName, FileMode.Open, FileAccess.Read);
                    BinaryReader reader = new BinaryReader(stream, Encoding.Default);
                    int count = Convert.ToInt32(stream.Length);
                    // The grid's focused view is cast to GridView, and the bytes go into its
                    // focused row and focused column.
                    if (Grid != null)
                    {
                        GridView grid = (GridView)Grid.FocusedView;
                        grid.SetFocusedRowCellValue(grid.FocusedColumn, reader.ReadBytes(count));
                    }
                    else if (vGrid != null)
                    {
                        vGrid.SetCellValue(vGrid.FocusedRow, vGrid.FocusedRecordCellIndex, reader.ReadBytes(count));
                    }

                    // The reader and the stream are closed only after the bytes have been written
                    // into the cell.
                    reader.Close();
                    stream.Close();
                    EditOptions.LastOpenFolder = dlg.FileName;
                }
            }
        } 

        /// <summary>
        /// Opens the XtraFormDateTime dialog modally, owned by ParentForm, and hands it the focused
        /// GridView or the vGrid.
        /// </summary>
        void repositoryItemButtonEditDateTime_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (Grid != null)
            {
                GridView view = (GridView)Grid.FocusedView;
                // When there is no focused view, the click does nothing.
                if (view != null)
                {
                    using (XtraFormDateTime form = new XtraFormDateTime(view))
                    {
                        form.ShowDialog(ParentForm);
                    }
                }
            }
            else if (vGrid != null)
            {
                using (XtraFormDateTime form = new XtraFormDateTime(vGrid))
                {
                    form.ShowDialog(ParentForm);
                }
            }

        }
    }
}
