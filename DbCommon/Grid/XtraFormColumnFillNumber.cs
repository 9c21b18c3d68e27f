/*
 * Writes a run of formatted numbers into one column of a grid view, over a chosen range of rows.
 * The constructor reads the column's width, scale and long flag from the Oracle schema table
 * behind the view's data, and uses them to limit the editors. Every editor change runs
 * PreViewData, which shows the value for the last row. OK builds the same format string again,
 * checks it against the same limit, then writes each row and closes; the two copies of the format
 * logic must stay in step.
 */
using Devart.Data.Oracle;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;

namespace DbCommon.Grid {
  /// <summary>
  /// 選択列の指定範囲の行に連番を書き込む
  /// </summary>
  public partial class XtraFormColumnFillNumber:XtraForm {
    /// <summary>
    /// Index into FocusedView.Columns of the column being filled.
    /// </summary>
    private int AbsoluteIndex;
    private GridView FocusedView;
    private DataTable SchemaTable;
    /// <summary>
    /// If no schema row matches the column's field name, this and NumericScale stay 0. Every
    /// formatted value then exceeds the limit, so OK writes nothing.
    /// </summary>
    private int ColumnsSize = 0;
    private int NumericScale = 0;
    private Boolean IsLong;

    public XtraFormColumnFillNumber(int AbsoluteIndex,GridView FocusedView) {
      InitializeComponent();

      this.AbsoluteIndex = AbsoluteIndex;
      this.FocusedView = FocusedView;

      //プレビュー欄の内容フォーマットを編集可能にする
      if(FocusedView.Columns[AbsoluteIndex].ColumnType.ToString() == "System.String") {
        textEditPreText.Enabled =
        textEditPostText.Enabled =
        checkEditFillZero.Enabled = true;
      } else {
        textEditPreText.Enabled =
        textEditPostText.Enabled =
        checkEditFillZero.Enabled = false;
      }

      //ゼロ埋め編集を編集可能にする
      spinEditNumberLength.Enabled = checkEditFillZero.Checked;

      //何行目から何行目の最大行番号を取得
      spinEditEndRow.Value =
      spinEditEndRow.Properties.MaxValue = FocusedView.RowCount;

      //説明文に列名を書き込む
      emptySpaceItemHelp.Text =
        string.Format(ResourceDbCommon.StringFillNumber,FocusedView.Columns[AbsoluteIndex].FieldName);

      //列の桁数を取得する範囲
      DataView dwgrid;
      // The view's data is either a BindingSource over a DataView or a DataView itself. Its table
      // is read as an OracleDataTable to reach its SchemaTable.
      var bs = FocusedView.DataSource as BindingSource;
      if(bs != null) dwgrid = bs.DataSource as DataView;
      else dwgrid = FocusedView.DataSource as DataView;
      SchemaTable = (dwgrid.Table as OracleDataTable).SchemaTable;
      string colname = FocusedView.Columns[AbsoluteIndex].FieldName;
      foreach(DataRow m in SchemaTable.Rows) {
        var cname = m["ColumnName"] as string;
        if(colname == cname) {
          ColumnsSize = (int)m["ColumnSize"];
          var NumericPrecision = Convert.ToInt32(m["NumericPrecision"]);
          // A positive precision replaces the column size. For example, NUMBER(8,2) gives
          // ColumnsSize 8 and NumericScale 2, so the length limit is 10.
          if(NumericPrecision > 0) ColumnsSize = NumericPrecision;
          NumericScale = Convert.ToInt32(m["NumericScale"]);
          IsLong = (bool)m["IsLong"];
          //入力できる最大桁数を指定
          spinEditNumberLength.Value = ColumnsSize;
          spinEditNumberLength.Properties.MaxValue = ColumnsSize;
          // Caps how many characters can be typed, not the numeric value.
          spinEditStartNumber.Properties.MaxLength = ColumnsSize + NumericScale;
          spinEditIncrement.Properties.MaxLength = ColumnsSize + NumericScale;
          break;
        }
      }
    }

    /// <summary>
    /// 連番を列に書き込む
    /// </summary>
    private void buttonOK_Click(object sender,EventArgs e) {
      dxErrorProvider.ClearErrors();

      // Row numbers are 1-based; the loop below subtracts one.
      var iStartRow = (int)spinEditStartRow.Value;
      var iEndRow = (int)spinEditEndRow.Value;
      var iStartNumber = (int)spinEditStartNumber.Value;
      var iIncrement = (int)spinEditIncrement.Value;
      var bFillZero = checkEditFillZero.Checked;
      var iNumberLength = (int)spinEditNumberLength.Value;

      // A reversed range flags the start-row editor, writes nothing and leaves the dialog open.
      if(iEndRow < iStartRow) {
        dxErrorProvider.SetError(spinEditStartRow,ResourceDbCommon.StringCheckFromToRow);
      } else {

        //編集形式(ゼロ埋め)
        // Braces in the prefix and suffix are doubled so the format keeps them as text.
        string sPreText = textEditPreText.Text.Replace("{","{{").Replace("}","}}");
        string sPostText = textEditPostText.Text.Replace("{","{{").Replace("}","}}");
        string sFormatNoFillZero = string.Format("{0}{{0}}{1}",sPreText,sPostText);
        // Fill-zero format nests a custom pattern in the placeholder, e.g. 0 / 5 / "No-" / "" with
        // a scale of 2 gives "No-{0:00000.00}", so 42 renders "No-00042.00". The zero count comes
        // from the length editor, whose maximum is ColumnsSize.
        string sFormatFillZero = string.Format("{0}{{0:{1}{2}}}{3}",sPreText,new string('0',Math.Max(1,iNumberLength)),NumericScale > 0 ? "." + new string('0',NumericScale) : string.Empty,sPostText);
        string sFormat = sFormatNoFillZero;
        if(bFillZero) sFormat = sFormatFillZero;

        //プレビュー欄の最後の値
        int iEndNumber = iStartNumber + ((iEndRow - iStartRow) * iIncrement);
        string sEndRow = string.Format(sFormat,iEndNumber);

        //最大文字数を超える場合は処理しない
        if(sEndRow.Length > (ColumnsSize + NumericScale)) {
          dxErrorProvider.SetError(textEditPreview,ResourceDbCommon.StringCheckMaxLength);
          return;
        }

        int iNumber = iStartNumber;
        //列に文字を書き込む
        for(int i = iStartRow - 1;i < iEndRow;i++) {
          // Long columns receive the text as bytes in the system default encoding instead of a
          // string.
          if(IsLong) FocusedView.SetRowCellValue(i,FocusedView.Columns[AbsoluteIndex],System.Text.Encoding.Default.GetBytes(string.Format(sFormat,iNumber)));
          else FocusedView.SetRowCellValue(i,FocusedView.Columns[AbsoluteIndex],string.Format(sFormat,iNumber));
          iNumber += iIncrement;
        }
        // The dialog closes only after every row in the range has been written.
        this.Close();

      }
    }

    /// <summary>
    /// ゼロ埋めのチェックの状態で桁数の編集可否を切り替える
    /// </summary>
    private void checkEditFillZero_CheckedChanged(object sender,EventArgs e) {
      // The length editor follows the check box. The preview is redrawn because the format
      // switches between plain and zero-filled.
      spinEditNumberLength.Enabled = checkEditFillZero.Checked;
      PreViewData();
    }

    /// <summary>
    /// 編集形式を処理して処理例を書く
    /// </summary>
    private void PreViewData() {
      // Repeats OK's checks and format building, but only shows the result.
      dxErrorProvider.ClearErrors();

      var iStartRow = (int)spinEditStartRow.Value;
      var iEndRow = (int)spinEditEndRow.Value;
      var iStartNumber = (int)spinEditStartNumber.Value;
      var iIncrement = (int)spinEditIncrement.Value;
      var bFillZero = checkEditFillZero.Checked;
      var iNumberLength = (int)spinEditNumberLength.Value;

      if(iEndRow < iStartRow) {
        dxErrorProvider.SetError(spinEditStartRow,ResourceDbCommon.StringCheckFromToRow);
      } else {

        //編集形式(ゼロ埋め)
        // Braces in the prefix and suffix are doubled so the format keeps them as text.
        string sPreText = textEditPreText.Text.Replace("{","{{").Replace("}","}}");
        string sPostText = textEditPostText.Text.Replace("{","{{").Replace("}","}}");
        string sFormatNoFillZero = string.Format("{0}{{0}}{1}",sPreText,sPostText);
        string sFormatFillZero = string.Format("{0}{{0:{1}{2}}}{3}",sPreText,new string('0',Math.Max(1,iNumberLength)),NumericScale > 0 ? "." + new string('0',NumericScale) : string.Empty,sPostText);
        string sFormat = sFormatNoFillZero;
        if(bFillZero) sFormat = sFormatFillZero;

        //プレビュー欄の最後の値
        int iEndNumber = iStartNumber + ((iEndRow - iStartRow) * iIncrement);
        string sEndRow = string.Format(sFormat,iEndNumber);

        //最後の値をプレビュー欄に書く
        textEditPreview.Text = sEndRow;
        if(sEndRow.Length > (ColumnsSize + NumericScale)) {
          dxErrorProvider.SetError(textEditPreview,ResourceDbCommon.StringCheckMaxLength);
        }

      }
    }

    #region 画面オブジェクトの各編集時にプレビューに設定後の値を表示させる
    /// <summary>
    /// Each handler in this region redraws the preview, so the shown last value always follows the
    /// current inputs.
    /// </summary>
    private void spinEditStartNumber_EditValueChanged(object sender,EventArgs e) {
      PreViewData();
    }

    private void spinEditIncrement_EditValueChanged(object sender,EventArgs e) {
      PreViewData();
    }

    private void spinEditNumberLength_EditValueChanged(object sender,EventArgs e) {
      PreViewData();
    }

    private void textEditPreText_EditValueChanged(object sender,EventArgs e) {
      PreViewData();
    }

    private void textEditPostText_EditValueChanged(object sender,EventArgs e) {
      PreViewData();
    }

    private void spinEditStartRow_EditValueChanged(object sender,EventArgs e) {
      PreViewData();
    }

    private void spinEditEndRow_EditValueChanged(object sender,EventArgs e) {
      PreViewData();
    }
    #endregion

  }
}
