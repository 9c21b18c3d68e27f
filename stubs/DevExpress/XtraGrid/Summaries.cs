// Stand-in for DevExpress XtraGrid: group summary items and style format conditions of a grid view.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    /// <summary>A summary of a field: its kind, the field and the text format of the result.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem()
            : this(SummaryItemType.None, "", "")
        {
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName ?? "";
            DisplayFormat = displayFormat ?? "";
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>A group summary; ShowInGroupColumnFooter names the column whose group footer shows it.</summary>
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem()
        {
        }

        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }

        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridGroupSummaryItemCollection : IEnumerable
    {
        private readonly List<GridGroupSummaryItem> list = new List<GridGroupSummaryItem>();

        internal event EventHandler Changed;

        public int Count { get { return list.Count; } }
        public GridGroupSummaryItem this[int index] { get { return list[index]; } }

        public int Add(GridGroupSummaryItem item)
        {
            list.Add(item);
            OnChanged();
            return list.Count - 1;
        }

        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName)
        {
            GridGroupSummaryItem item = new GridGroupSummaryItem(summaryType, fieldName, null, "");
            Add(item);
            return item;
        }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem i in items)
            {
                GridGroupSummaryItem g = i as GridGroupSummaryItem ?? new GridGroupSummaryItem(i.SummaryType, i.FieldName, null, i.DisplayFormat);
                list.Add(g);
            }
            OnChanged();
        }

        public void Remove(GridGroupSummaryItem item)
        {
            list.Remove(item);
            OnChanged();
        }

        public void Clear()
        {
            list.Clear();
            OnChanged();
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>How a format condition compares a cell's value with Value1 (and Value2).</summary>
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>An appearance applied to the cells (or rows) whose column value meets a condition.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition()
        {
            Appearance = new AppearanceObject();
            Enabled = true;
        }

        public AppearanceObject Appearance { get; private set; }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; }
        public object Tag { get; set; }

        /// <summary>True when value meets the condition.</summary>
        internal bool IsMet(object value)
        {
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return Compare(value, Value1) == 0;
                case FormatConditionEnum.NotEqual: return Compare(value, Value1) != 0;
                case FormatConditionEnum.Less: return Compare(value, Value1) < 0;
                case FormatConditionEnum.Greater: return Compare(value, Value1) > 0;
                case FormatConditionEnum.LessOrEqual: return Compare(value, Value1) <= 0;
                case FormatConditionEnum.GreaterOrEqual: return Compare(value, Value1) >= 0;
                case FormatConditionEnum.Between: return Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case FormatConditionEnum.NotBetween: return Compare(value, Value1) < 0 || Compare(value, Value2) > 0;
                default: return false;
            }
        }

        private static int Compare(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null ? 0 : (a == null ? -1 : 1);
            if (Equals(a, b)) return 0;
            try
            {
                object bc = Convert.ChangeType(b, a.GetType());
                IComparable ca = a as IComparable;
                if (ca != null) return ca.CompareTo(bc);
            }
            catch (Exception ex)
            {
                if (!(ex is InvalidCastException || ex is FormatException || ex is OverflowException)) throw;
            }
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.Ordinal);
        }
    }

    public class StyleFormatConditionCollection : IEnumerable
    {
        private readonly List<StyleFormatCondition> list = new List<StyleFormatCondition>();

        public int Count { get { return list.Count; } }
        public StyleFormatCondition this[int index] { get { return list[index]; } }

        public void Add(StyleFormatCondition condition)
        {
            list.Add(condition);
        }

        public void AddRange(StyleFormatCondition[] conditions)
        {
            list.AddRange(conditions);
        }

        public void Clear()
        {
            list.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
