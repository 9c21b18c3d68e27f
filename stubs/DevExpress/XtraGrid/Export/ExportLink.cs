// Stand-in for DevExpress XtraGrid export: the link that writes a grid view's rows through an export provider, with progress.
using System;
using System.Collections.Generic;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Export
{
    /// <summary>The stage of an export a progress report is about.</summary>
    public enum ExportPhase { None, Begin, Link, Export, End }

    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(ExportPhase phase, int position)
        {
            Phase = phase;
            Position = position;
        }

        public ExportPhase Phase { get; private set; }

        /// <summary>How far the phase is, 0 to 100.</summary>
        public int Position { get; private set; }
    }

    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

    /// <summary>Writes rows through a provider.</summary>
    public abstract class BaseExportLink
    {
        protected BaseExportLink(IExportProvider provider)
        {
            Provider = provider;
        }

        public event ProgressEventHandler Progress;

        public IExportProvider Provider { get; private set; }

        /// <summary>Writes the cells' display texts instead of their values' texts.</summary>
        public bool ExportCellsAsDisplayText { get; set; }

        /// <summary>Writes the rows to the provider's file; refresh is kept for the callers.</summary>
        public abstract void ExportTo(bool refresh);

        protected void OnProgress(ExportPhase phase, int position)
        {
            if (Progress != null) Progress(this, new ProgressEventArgs(phase, position));
        }
    }

    /// <summary>Writes a grid view's visible columns and rows.</summary>
    public class GridViewExportLink : BaseExportLink
    {
        private readonly GridView view;

        internal GridViewExportLink(GridView view, IExportProvider provider)
            : base(provider)
        {
            this.view = view;
        }

        /// <summary>Also writes the rows of the detail views (this stand-in writes the view's own rows).</summary>
        public bool ExpandAll { get; set; }

        public override void ExportTo(bool refresh)
        {
            ExportFileProviderBase provider = Provider as ExportFileProviderBase;
            if (provider == null) throw new NotSupportedException("The export provider writes no file.");
            OnProgress(ExportPhase.Begin, 0);
            string[] captions;
            List<string[]> rows;
            List<object[]> values;
            view.GetTable(ExportCellsAsDisplayText, out captions, out rows, out values);
            OnProgress(ExportPhase.Link, 50);
            provider.Write(view.GetViewCaption(), captions, rows);
            OnProgress(ExportPhase.Link, 100);
            OnProgress(ExportPhase.End, 100);
        }
    }
}
