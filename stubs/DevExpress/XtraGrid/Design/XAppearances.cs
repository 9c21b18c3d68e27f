// Stand-in for DevExpress XtraGrid design: named appearance schemes read from an XML file and applied to a grid view.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Design
{
    /// <summary>
    /// Appearance schemes from an XML file of the form
    /// &lt;Schemes&gt;&lt;Scheme Name="..."&gt;&lt;Appearance Name="EvenRow" BackColor="..." BackColor2="..." ForeColor="..." BorderColor="..." Font="..."/&gt;...
    /// A missing file gives no schemes.
    /// </summary>
    public class XAppearances
    {
        private readonly Dictionary<string, XmlElement> schemes = new Dictionary<string, XmlElement>();
        private readonly List<string> names = new List<string>();

        public XAppearances(string fileName)
        {
            if (!File.Exists(fileName)) return;
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            foreach (XmlElement s in doc.SelectNodes("/Schemes/Scheme"))
            {
                string name = s.GetAttribute("Name");
                if (name.Length == 0 || schemes.ContainsKey(name)) continue;
                schemes[name] = s;
                names.Add(name);
            }
        }

        /// <summary>The names of the schemes, in file order.</summary>
        public string[] FormatNames { get { return names.ToArray(); } }

        /// <summary>Sets the view's appearances named in the scheme.</summary>
        public void LoadScheme(string schemeName, BaseView view)
        {
            XmlElement scheme;
            GridView gv = view as GridView;
            if (gv == null || schemeName == null || !schemes.TryGetValue(schemeName, out scheme)) return;
            foreach (XmlElement a in scheme.SelectNodes("Appearance"))
            {
                System.Reflection.PropertyInfo p = typeof(GridViewAppearances).GetProperty(a.GetAttribute("Name"));
                if (p == null || p.PropertyType != typeof(AppearanceObject)) continue;
                AppearanceObject target = (AppearanceObject)p.GetValue(gv.Appearance, null);
                if (a.HasAttribute("BackColor")) target.BackColor = ColorTranslator.FromHtml(a.GetAttribute("BackColor"));
                if (a.HasAttribute("BackColor2")) target.BackColor2 = ColorTranslator.FromHtml(a.GetAttribute("BackColor2"));
                if (a.HasAttribute("ForeColor")) target.ForeColor = ColorTranslator.FromHtml(a.GetAttribute("ForeColor"));
                if (a.HasAttribute("BorderColor")) target.BorderColor = ColorTranslator.FromHtml(a.GetAttribute("BorderColor"));
                if (a.HasAttribute("Font")) target.Font = (Font)new FontConverter().ConvertFromInvariantString(a.GetAttribute("Font"));
            }
            gv.LayoutChanged();
        }
    }
}
