// Stand-in for DevExpress XtraBars: BarEditItem, an editor (made from its RepositoryItem) hosted on a bar.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// An item showing the editor its Edit creates, with its caption and glyph beside it. EditValue
    /// is shared by all its editors; a change by code or by the user raises EditValueChanged.
    /// </summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private RepositoryItem edit;
        private int width = 100;
        private bool syncing;

        public event EventHandler EditValueChanged;

        public RepositoryItem Edit { get { return edit; } set { edit = value; } }

        public int Width { get { return width; } set { width = value; UpdateViews(); } }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                SyncEditors();
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        private void SyncEditors()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                foreach (BarItemLink link in links.ToArray())
                    foreach (LinkView view in link.views.ToArray())
                    {
                        BaseEdit editor = GetEditor(view);
                        if (editor != null) editor.EditValue = editValue;
                    }
            }
            finally
            {
                syncing = false;
            }
        }

        private static BaseEdit GetEditor(LinkView view)
        {
            ToolStripControlHost host = view.Item as ToolStripControlHost;
            return host == null ? null : host.Control.Tag as BaseEdit;
        }

        /// <summary>A panel with the caption (and glyph) and the editor.</summary>
        internal override ToolStripItem CreateView(LinkView view)
        {
            EditPanel panel = new EditPanel();
            panel.Height = 22;
            Label label = new Label();
            label.AutoSize = false;
            label.TextAlign = ContentAlignment.MiddleLeft;
            label.ImageAlign = ContentAlignment.MiddleLeft;
            label.Dock = DockStyle.Left;
            panel.Controls.Add(label);
            if (edit != null)
            {
                BaseEdit editor = edit.CreateEditor();
                editor.EditValue = editValue;
                editor.Dock = DockStyle.Fill;
                editor.EditValueChanged += delegate
                {
                    if (!syncing) EditValue = editor.EditValue;
                };
                panel.Controls.Add(editor);
                editor.BringToFront();
                panel.Tag = editor;
            }
            ToolStripControlHost host = new ToolStripControlHost(panel);
            host.AutoSize = false;
            return host;
        }

        internal override void UpdateView(LinkView view)
        {
            base.UpdateView(view);
            ToolStripControlHost host = view.Item as ToolStripControlHost;
            if (host == null) return;
            // Mono leaves the hosted control shown when the item is made unavailable.
            host.Control.Visible = host.Available;
            Label label = null;
            foreach (Control c in host.Control.Controls)
                if (c is Label) label = (Label)c;
            BarItemPaintStyle style = view.Link.UserPaintStyle ?? PaintStyle;
            Image image = GetImage(view.Link);
            bool showCaption = view.Kind == BarViewKind.Menu || image == null || style == BarItemPaintStyle.Caption || style == BarItemPaintStyle.CaptionGlyph;
            label.Text = showCaption ? (view.Link.Caption ?? Caption) : string.Empty;
            label.Image = style == BarItemPaintStyle.Caption ? null : image;
            label.Padding = new Padding(label.Image != null && label.Text.Length > 0 ? 18 : 0, 0, 0, 0);
            label.TextAlign = label.Padding.Left > 0 ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            label.Width = (label.Text.Length > 0 ? TextRenderer.MeasureText(label.Text, label.Font).Width + 4 : 0) + label.Padding.Left + (label.Image != null && label.Text.Length == 0 ? 18 : 0);
            label.Visible = label.Width > 0;
            int editWidth = view.Link.Width > 0 ? view.Link.Width : width;
            Size size = new Size((label.Visible ? label.Width : 0) + editWidth, 22);
            ((EditPanel)host.Control).Wanted = size;
            host.Control.Size = size;
            host.Size = size;
            host.Control.Enabled = Enabled;
        }

        /// <summary>The caption and editor panel; the tool bar lays it out at the width the item asks for.</summary>
        private class EditPanel : Panel
        {
            internal Size Wanted { get; set; }

            public override Size GetPreferredSize(Size proposedSize)
            {
                return Wanted.IsEmpty ? base.GetPreferredSize(proposedSize) : Wanted;
            }
        }
    }
}
