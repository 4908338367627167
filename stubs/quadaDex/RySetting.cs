/*
 * Stand-ins for quadaDex's settings and layout helpers (RySetting, Pram, ListX), written from
 * their callers in this repo. RySetting binds controls to attributes of the "Setting" node of an
 * XML text kept in a Storage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace quadaDex
{
    public class Pram
    {
        public enum SettingType
        {
            XmlText
        }
    }

    public class RySetting
    {
        readonly List<Tuple<string, Control, object>> items = new List<Tuple<string, Control, object>>();

        public Pram.SettingType FileType { get; set; } = Pram.SettingType.XmlText;

        /// <summary>The XML that Read reads from and Save writes to.</summary>
        public string SettingXML { get; set; } = "";

        public void Add(string name, CheckBox control, bool def) => items.Add(Tuple.Create(name, (Control)control, (object)def));

        public void Add(string name, NumericUpDown control, int def) => items.Add(Tuple.Create(name, (Control)control, (object)def));

        /// <summary>An int default binds the selected index, a string default the text.</summary>
        public void Add(string name, ComboBox control, int def) => items.Add(Tuple.Create(name, (Control)control, (object)def));

        public void Add(string name, ComboBox control, string def) => items.Add(Tuple.Create(name, (Control)control, (object)def));

        public void Read()
        {
            Storage s = new Storage(SettingXML);
            s.SelectNodeBySet();
            foreach (var item in items)
            {
                switch (item.Item2)
                {
                    case CheckBox chk:
                        chk.Checked = s.GetAttrValue(item.Item1, (bool)item.Item3);
                        break;
                    case NumericUpDown num:
                        num.Value = Math.Max(num.Minimum, Math.Min(num.Maximum, s.GetAttrValue(item.Item1, (int)item.Item3)));
                        break;
                    case ComboBox cbb when item.Item3 is int def:
                        int index = s.GetAttrValue(item.Item1, def);
                        if (index >= -1 && index < cbb.Items.Count) cbb.SelectedIndex = index;
                        break;
                    case ComboBox cbb:
                        cbb.Text = s.GetAttrValue(item.Item1, (string)item.Item3);
                        break;
                }
            }
        }

        /// <summary>Writes the controls' values into SettingXML, keeping its other attributes.</summary>
        public void Save()
        {
            Storage s = new Storage(SettingXML);
            s.SelectNodeBySet();
            foreach (var item in items)
            {
                switch (item.Item2)
                {
                    case CheckBox chk:
                        s.SetAttrValue(item.Item1, chk.Checked);
                        break;
                    case NumericUpDown num:
                        s.SetAttrValue(item.Item1, (int)num.Value);
                        break;
                    case ComboBox cbb when item.Item3 is int:
                        s.SetAttrValue(item.Item1, cbb.SelectedIndex);
                        break;
                    case ComboBox cbb:
                        s.SetAttrValue(item.Item1, cbb.Text);
                        break;
                }
            }
            SettingXML = s.XMLText;
        }
    }

    /// <summary>Lays controls out on a panel in rows of at most MaxColCount.</summary>
    public class ListX
    {
        readonly Panel panel;
        readonly List<Control> controls = new List<Control>();

        public ListX(Panel panel)
        {
            this.panel = panel;
        }

        public int MaxColCount { get; set; } = 1;
        public int spaceX { get; set; }
        public int spaceY { get; set; }

        public void Add(Control control)
        {
            controls.Add(control);
            panel.Controls.Add(control);
        }

        /// <summary>Places the controls left to right, a new row after every MaxColCount of them.</summary>
        public void ReDraw2()
        {
            int x = spaceX, y = spaceY, rowHeight = 0;
            for (int i = 0; i < controls.Count; i++)
            {
                if (i > 0 && i % Math.Max(1, MaxColCount) == 0)
                {
                    x = spaceX;
                    y += rowHeight + spaceY;
                    rowHeight = 0;
                }
                controls[i].Location = new Point(x, y);
                x += controls[i].Width + spaceX;
                rowHeight = Math.Max(rowHeight, controls[i].Height);
            }
        }
    }
}
