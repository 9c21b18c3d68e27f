// Stand-in for DevExpress XtraGrid: BaseView, the root of the grid's views (data source, caption, input events).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a GridControl: shows one list of data (the main level or a detail).</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public abstract class BaseView : Component, ISupportInitialize
    {
        protected static readonly object EventDataSourceChanged = new object();
        protected static readonly object EventGotFocus = new object();
        protected static readonly object EventLostFocus = new object();
        protected static readonly object EventDoubleClick = new object();
        protected static readonly object EventClick = new object();
        protected static readonly object EventKeyDown = new object();
        protected static readonly object EventKeyUp = new object();
        protected static readonly object EventKeyPress = new object();
        protected static readonly object EventMouseDown = new object();
        protected static readonly object EventMouseUp = new object();
        protected static readonly object EventMouseMove = new object();

        private GridControl gridControl;
        private string viewCaption = "";
        private int initCount;

        protected BaseView()
        {
            Name = "";
            PaintStyleName = "Default";
        }

        /// <summary>The grid control that shows the view.</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                OnGridControlChanged();
            }
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string PaintStyleName { get; set; }
        public BorderStyles BorderStyle { get; set; }

        /// <summary>The view this detail view belongs to; null for a main view.</summary>
        public BaseView ParentView { get; internal set; }

        /// <summary>True for a detail view created for one master row.</summary>
        public bool IsDetailView { get { return ParentView != null; } }

        public string ViewCaption { get { return viewCaption; } set { viewCaption = value ?? ""; } }

        /// <summary>The caption shown for the view: ViewCaption, or the relation's name for a detail.</summary>
        public virtual string GetViewCaption()
        {
            return viewCaption;
        }

        /// <summary>The list the view shows (the grid's data source for the main view).</summary>
        public abstract object DataSource { get; }

        /// <summary>Reads the data source again and redraws.</summary>
        public abstract void RefreshData();

        /// <summary>Gives the input focus to the view.</summary>
        public abstract void Focus();

        public bool IsInitializing { get { return initCount > 0; } }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0) OnEndInit();
        }

        protected virtual void OnEndInit()
        {
        }

        protected virtual void OnGridControlChanged()
        {
        }

        public event EventHandler DataSourceChanged { add { Events.AddHandler(EventDataSourceChanged, value); } remove { Events.RemoveHandler(EventDataSourceChanged, value); } }
        public event EventHandler GotFocus { add { Events.AddHandler(EventGotFocus, value); } remove { Events.RemoveHandler(EventGotFocus, value); } }
        public event EventHandler LostFocus { add { Events.AddHandler(EventLostFocus, value); } remove { Events.RemoveHandler(EventLostFocus, value); } }
        public event EventHandler DoubleClick { add { Events.AddHandler(EventDoubleClick, value); } remove { Events.RemoveHandler(EventDoubleClick, value); } }
        public event EventHandler Click { add { Events.AddHandler(EventClick, value); } remove { Events.RemoveHandler(EventClick, value); } }
        public event KeyEventHandler KeyDown { add { Events.AddHandler(EventKeyDown, value); } remove { Events.RemoveHandler(EventKeyDown, value); } }
        public event KeyEventHandler KeyUp { add { Events.AddHandler(EventKeyUp, value); } remove { Events.RemoveHandler(EventKeyUp, value); } }
        public event KeyPressEventHandler KeyPress { add { Events.AddHandler(EventKeyPress, value); } remove { Events.RemoveHandler(EventKeyPress, value); } }
        public event MouseEventHandler MouseDown { add { Events.AddHandler(EventMouseDown, value); } remove { Events.RemoveHandler(EventMouseDown, value); } }
        public event MouseEventHandler MouseUp { add { Events.AddHandler(EventMouseUp, value); } remove { Events.RemoveHandler(EventMouseUp, value); } }
        public event MouseEventHandler MouseMove { add { Events.AddHandler(EventMouseMove, value); } remove { Events.RemoveHandler(EventMouseMove, value); } }

        /// <summary>Calls the handlers stored under key with this view as the sender.</summary>
        internal void Raise(object key, EventArgs e)
        {
            Delegate d = Events[key];
            if (d == null) return;
            try
            {
                d.DynamicInvoke(this, e);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        internal bool HasHandlers(object key)
        {
            return Events[key] != null;
        }

        /// <summary>Gives clone the handlers of this view's events (a detail view gets its pattern's).</summary>
        internal void CopyEventsTo(BaseView clone)
        {
            clone.Events.AddHandlers(Events);
        }
    }
}
