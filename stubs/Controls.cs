// Stand-in for the screen runtime, which can't be had here: the controls keep their values per
// view and instance, render them as XML and read back what they rendered.
using System.Collections.Generic;
using System.Xml;

namespace Ramco.VW.RT.Web.Core
{
    public interface IControl { }

    public enum ControlType { Hidden, DisplayOnly, Combo, TextBox, MultiLine, Text, CharEditor, ComboBox, Edit, Multiline, MultiLineList }

    public enum RenderType { All, ALL, RenderAll, Editor }

    /// <summary>Values of one control: instance 0 for a single value, rows 1..n for a grid.</summary>
    public abstract class ControlBase : IControl
    {
        public string ControlID { get; private set; }
        protected readonly List<string> views = new List<string>();
        protected readonly SortedDictionary<long, Dictionary<string, string>> instances = new SortedDictionary<long, Dictionary<string, string>>();

        public void SetIdentity(string sControlID, ControlType eType) { ControlID = sControlID; }

        public virtual void Clear() { instances.Clear(); }

        public void AddView(string sViewName, bool bVisible, string sDataType, string sEmpty, string sPrecision)
        {
            if (!views.Contains(sViewName)) views.Add(sViewName);
        }

        public string GetValue(string sViewName, long nInstance)
        {
            Dictionary<string, string> cells;
            string value;
            return instances.TryGetValue(nInstance, out cells) && cells.TryGetValue(sViewName, out value) ? value : string.Empty;
        }

        public string GetControlValue(string sViewName) { return GetValue(sViewName, 0); }

        public void SetControlValue(string sViewName, string sValue, long nInstance)
        {
            if (!instances.ContainsKey(nInstance)) instances[nInstance] = new Dictionary<string, string>();
            instances[nInstance][sViewName] = sValue;
        }

        /// <summary>The value of this control's view that links and single-line segments take.</summary>
        public virtual string CurrentValue(string sViewName) { return GetValue(sViewName, 0); }

        public void RenderAsXML(RenderType eType, XmlElement nodeCi)
        {
            XmlElement node = nodeCi.OwnerDocument.CreateElement("c");
            node.SetAttribute("n", ControlID);
            RenderValues(node);
            nodeCi.AppendChild(node);
        }

        protected virtual void RenderValues(XmlElement node)
        {
            foreach (string view in views) AddCell(node, view, GetValue(view, 0));
        }

        protected static void AddCell(XmlElement parent, string view, string value)
        {
            XmlElement cell = parent.OwnerDocument.CreateElement("v");
            cell.SetAttribute("n", view);
            cell.InnerText = value;
            parent.AppendChild(cell);
        }

        public virtual void UpdateControlData(XmlNode nodeControlData)
        {
            foreach (XmlNode cell in nodeControlData.SelectNodes("v"))
                SetControlValue(cell.Attributes["n"].Value, cell.InnerText, 0);
        }
    }

    public class TextBox : ControlBase
    {
        public void SetControlValue(string sViewName, string sValue) { SetControlValue(sViewName, sValue, 0); }
    }
}

namespace Ramco.VW.RT.Web.Core.Html
{
    public class Select : ControlBase { }
}

namespace Ramco.VW.RT.Web.Controls
{
    using Ramco.VW.RT.Web.Core;

    public class Edit : TextBox { }

    public class Combo : Ramco.VW.RT.Web.Core.Html.Select
    {
        // list items per view, by their 1-based position
        private readonly List<string[]> items = new List<string[]>();

        public void AddListItem(string sViewName, int nIndex, string sText)
        {
            items.Add(new[] { sViewName, nIndex.ToString(), sText });
        }

        public override void Clear()
        {
            base.Clear();
            items.Clear();
        }

        protected override void RenderValues(XmlElement node)
        {
            base.RenderValues(node);
            foreach (string[] item in items)
            {
                XmlElement li = node.OwnerDocument.CreateElement("li");
                li.SetAttribute("v", item[0]);
                li.SetAttribute("i", item[1]);
                li.InnerText = item[2];
                node.AppendChild(li);
            }
        }

        public override void UpdateControlData(XmlNode nodeControlData)
        {
            base.UpdateControlData(nodeControlData);
            XmlNodeList posted = nodeControlData.SelectNodes("li");
            if (posted.Count > 0) items.Clear();
            foreach (XmlNode li in posted)
                AddListItem(li.Attributes["v"].Value, int.Parse(li.Attributes["i"].Value), li.InnerText);
        }
    }

    /// <summary>The grid: one instance per row (1-based), one cell per column key.</summary>
    public class Multiline : ControlBase
    {
        /// <summary>The row the user marked, 0 when none is.</summary>
        public long SelectedRow { get; private set; }

        public IEnumerable<long> Rows { get { return instances.Keys; } }

        public void SetPageRowCount(int nRows) { }

        public void SetVisibleRowCount(int nRows) { }

        public void SetColumnProperties(string sViewName, string sColumnType, string sEmpty) { }

        public void SetPagedControlValue(string sViewName, string sValue, long nInstance) { SetControlValue(sViewName, sValue, nInstance); }

        public override void Clear()
        {
            base.Clear();
            SelectedRow = 0;
        }

        public override string CurrentValue(string sViewName) { return GetValue(sViewName, SelectedRow); }

        protected override void RenderValues(XmlElement node)
        {
            if (SelectedRow > 0) node.SetAttribute("sel", SelectedRow.ToString());
            foreach (KeyValuePair<long, Dictionary<string, string>> row in instances)
            {
                XmlElement r = node.OwnerDocument.CreateElement("r");
                r.SetAttribute("i", row.Key.ToString());
                foreach (KeyValuePair<string, string> cell in row.Value) AddCell(r, cell.Key, cell.Value);
                node.AppendChild(r);
            }
        }

        public override void UpdateControlData(XmlNode nodeControlData)
        {
            Clear();
            XmlAttribute sel = nodeControlData.Attributes["sel"];
            if (sel != null) SelectedRow = long.Parse(sel.Value);
            foreach (XmlNode r in nodeControlData.SelectNodes("r"))
            {
                long row = long.Parse(r.Attributes["i"].Value);
                foreach (XmlNode cell in r.SelectNodes("v"))
                    SetControlValue(cell.Attributes["n"].Value, cell.InnerText, row);
            }
        }
    }
}
