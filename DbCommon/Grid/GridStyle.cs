/*
 * Keeps grid appearance settings in a serializable form and converts them to and from the grid
 * library's own appearance objects. AppearanceObject holds one set of colours, font and gradient
 * mode. SetGridAppearance pushes that set into a live grid appearance, and LoadGridAppearance
 * reads one back. Both clone a non-null font so each side gets its own Font instance. Setup
 * gathers one AppearanceObject per grid element, along with behaviour, printing, placeholder and
 * date-time format options, each starting from a fixed default.
 */
using System.Drawing.Drawing2D;
using System.Drawing;
using System;

namespace DbCommon.Grid {

  [Serializable]
  public class AppearanceObject {

    /// <summary>
    /// Colour.Empty reports IsEmpty, unlike Color.Transparent, so an unset colour can be told apart
    /// from an explicit transparent choice.
    /// </summary>
    public AppearanceObject() {
      Font = DevExpress.Utils.AppearanceObject.DefaultFont;
      BackColor = Color.Empty;
      BackColor2 = Color.Empty;
      BorderColor = Color.Empty;
      ForeColor = Color.Empty;
      GradientMode = LinearGradientMode.Horizontal;
    }

    /// <summary>
    /// Builds the font from the library default, keeping its family and size and applying only the
    /// given style. In Setup, rowDelete uses this overload with Strikeout | Italic.
    /// </summary>
    public AppearanceObject(FontStyle fs) {
      Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont, fs);
      BackColor = Color.Empty;
      BackColor2 = Color.Empty;
      BorderColor = Color.Empty;
      ForeColor = Color.Empty;
      GradientMode = LinearGradientMode.Horizontal;
    }

    public Color BackColor { get; set; }
    public Color BackColor2 { get; set; }
    public Color BorderColor { get; set; }
    public Font Font { get; set; }
    public Color ForeColor { get; set; }
    public virtual LinearGradientMode GradientMode { get; set; }

    /// <summary>
    /// Copies this object's values into gao, not the reverse. When Font is null, gao keeps the font
    /// it already had, so in that case the copy is not exact.
    /// </summary>
    public void Copy(AppearanceObject gao) {
      gao.BackColor = BackColor;
      gao.BackColor2 = BackColor2;
      gao.BorderColor = BorderColor;
      if (Font != null) gao.Font = Font.Clone() as Font;
      gao.ForeColor = ForeColor;
      gao.GradientMode = GradientMode;
    }

    /// <summary>
    /// Writes these settings into a live grid appearance. A null Font here leaves the grid's
    /// current font in place.
    /// </summary>
    public void SetGridAppearance(DevExpress.Utils.AppearanceObject ao) {
      ao.BackColor = BackColor;
      ao.BackColor2 = BackColor2;
      ao.BorderColor = BorderColor;
      if (Font != null) ao.Font = Font.Clone() as Font;
      ao.ForeColor = ForeColor;
      ao.GradientMode = GradientMode;
    }

    /// <summary>
    /// Reads a live grid appearance into this object. A null grid font leaves this object's
    /// existing font unchanged.
    /// </summary>
    public void LoadGridAppearance(DevExpress.Utils.AppearanceObject ao) {
      BackColor = ao.BackColor;
      BackColor2 = ao.BackColor2;
      BorderColor = ao.BorderColor;
      if (ao.Font != null) Font = ao.Font.Clone() as Font;
      ForeColor = ao.ForeColor;
      GradientMode = ao.GradientMode;
    }
  }



  [Serializable]
  public class Setup {

    /// <summary>
    /// Odd rows default to transparent and even rows to WhiteSmoke. These pair with the
    /// EnableAppearanceOddRow and EnableAppearanceEvenRow flags, which default to false and true.
    /// </summary>
    AppearanceObject oddRow = new AppearanceObject() {
      BackColor = Color.Transparent,
      BackColor2 = Color.Transparent
    };
    AppearanceObject evenRow = new AppearanceObject() {
      BackColor = Color.WhiteSmoke,
      BackColor2 = Color.Transparent
    };
    AppearanceObject row = new AppearanceObject();

    /// <summary>
    /// Each row state gets its own default: new rows are light goldenrod yellow, modified rows are
    /// khaki, and deleted rows keep the default background but use a struck-through, italic,
    /// light-gray font.
    /// </summary>
    AppearanceObject rowNew = new AppearanceObject() {
      BackColor = Color.LightGoldenrodYellow,
      BackColor2 = Color.Transparent
    };
    AppearanceObject rowModify = new AppearanceObject() {
      BackColor = Color.Khaki,
      BackColor2 = Color.Transparent
    };
    AppearanceObject rowDelete = new AppearanceObject(FontStyle.Strikeout | FontStyle.Italic) {
      ForeColor = Color.LightGray,
      BackColor2 = Color.Transparent
    };

    AppearanceObject headerPanel = new AppearanceObject();
    AppearanceObject horzLine = new AppearanceObject();
    AppearanceObject vertLine = new AppearanceObject();
    AppearanceObject groupPanel = new AppearanceObject();
    AppearanceObject groupRow = new AppearanceObject();
    AppearanceObject groupFooter = new AppearanceObject();
    AppearanceObject preview = new AppearanceObject();
    AppearanceObject fixedLine = new AppearanceObject();

    public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    public DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle FocusRectStyle
      = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;

    public bool AllowIncrementalSearch = true;
    /// <summary>
    /// Readonly fields can only be set in their initializer or a constructor. Setup declares no
    /// constructor, so these values are the same for every instance created in code.
    /// </summary>
    public readonly DevExpress.Data.CacheRowValuesMode CacheValuesOnRowUpdating
      = DevExpress.Data.CacheRowValuesMode.Disabled;
    public readonly bool CopyToClipboardWithColumnHeaders = false;
    public readonly bool AllowRowSizing = true;
    public readonly bool EnableDetailToolTip = true;
    public readonly DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode SmartDetailExpandButtonMode
      = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
    public readonly bool AutoFocusNewRow = true;
    public int BestFitMaxRowCount = 100;
    public bool AutoWidth = false;
    public bool ExpandAllDetails = true;
    public bool PrintDetails = true;
    public bool PrintFilterInfo = true;
    public bool PrintPreview = true;
    public bool SplitCellPreviewAcrossPages = true;
    public bool MultiSelect = true;

    public DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode MultiSelectMode
      = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
    public bool ColumnAutoWidth = false;
    public bool EnableAppearanceOddRow = false;
    public bool EnableAppearanceEvenRow = true;
    public bool ShowGroupPanel = false;
    public string NullString = "{NULL}";
    public string LobString = "{LOB}";
    public AppearanceObject nullValueAppearance = new AppearanceObject();
    public AppearanceObject lobValueAppearance = new AppearanceObject();

    public AppearanceObject OddRow {
      get { return oddRow; }
      set { oddRow = value; }
    }
    public AppearanceObject EvenRow {
      get { return evenRow; }
      set { evenRow = value; }
    }
    public AppearanceObject Row {
      get { return row; }
      set { row = value; }
    }
    public AppearanceObject RowNew {
      get { return rowNew; }
      set { rowNew = value; }
    }
    public AppearanceObject RowModify {
      get { return rowModify; }
      set { rowModify = value; }
    }
    public AppearanceObject RowDelete {
      get { return rowDelete; }
      set { rowDelete = value; }
    }
    public AppearanceObject HeaderPanel {
      get { return headerPanel; }
      set { headerPanel = value; }
    }
    public AppearanceObject HorzLine {
      get { return horzLine; }
      set { horzLine = value; }
    }
    public AppearanceObject VertLine {
      get { return vertLine; }
      set { vertLine = value; }
    }
    public AppearanceObject GroupPanel {
      get { return groupPanel; }
      set { groupPanel = value; }
    }
    public AppearanceObject GroupRow {
      get { return groupRow; }
      set { groupRow = value; }
    }
    public AppearanceObject GroupFooter {
      get { return groupFooter; }
      set { groupFooter = value; }
    }
    public AppearanceObject Preview {
      get { return preview; }
      set { preview = value; }
    }
    public AppearanceObject FixedLine {
      get { return fixedLine; }
      set { fixedLine = value; }
    }
    public AppearanceObject NullValueAppearance {
      get { return nullValueAppearance; }
      set { nullValueAppearance = value; }
    }
    public AppearanceObject LobValueAppearance {
      get { return lobValueAppearance; }
      set { lobValueAppearance = value; }
    }

    /// <summary>
    /// Always joins the built-in defaults and ignores any overrides, giving "yyyy-MM-dd HH:mm:ss".
    /// </summary>
    public string DefaultDateTimeString {
      get { return string.Format("{0} {1}", dateDefaultFormatString, timeDefaultFormatString); }
    }

    /// <summary>
    /// Joins the effective date and time formats with a space. For example, with DateFormatString
    /// set to "dd.MM.yyyy" and the time left unset, the result is "dd.MM.yyyy HH:mm:ss".
    /// </summary>
    public string DateTimeFormatString {
      get { return string.Format("{0} {1}", DateFormatString, TimeFormatString); }
    }

    string dateFormatString = string.Empty;
    public string DateFormatString {
      // Null and empty both fall back to the default. Assigning null or "" therefore restores
      // "yyyy-MM-dd" instead of producing an empty format.
      get { return dateFormatString == string.Empty || dateFormatString == null ? dateDefaultFormatString : dateFormatString; }
      set { dateFormatString = value; }
    }

    string timeFormatString = string.Empty;
    public string TimeFormatString {
      // Uses the same fallback as the date: an unset, null or empty value yields "HH:mm:ss".
      get { return timeFormatString == string.Empty || timeFormatString == null ? timeDefaultFormatString : timeFormatString; }
      set { timeFormatString = value; }
    }

    /// <summary>
    /// These defaults back DefaultDateTimeString and the fallbacks of DateFormatString and
    /// TimeFormatString.
    /// </summary>
    readonly string dateDefaultFormatString = "yyyy-MM-dd";
    readonly string timeDefaultFormatString = "HH:mm:ss";

    public Timeout Timeout { get; set; } = new Timeout();

    public string LastUsedClient;
    public string StyleSchemeName;
  }
}
