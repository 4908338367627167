/*
 * Stand-in for quadaDex.Storage, the maker's XML settings store, written from its callers in this
 * repo. The XML holds items with an id; a node is selected (and made when missing) by an attribute
 * value, and its attributes are read with a default whose type gives the result's type.
 * SelectNodeBySet selects the item whose id is "Setting", the one SelectNode2("id", "Setting") selects.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace quadaDex
{
    public class Storage
    {
        const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        XmlDocument doc;
        XmlElement node;

        public Storage()
        {
            LoadFromXMLText("");
        }

        public Storage(string xml)
        {
            LoadFromXMLText(xml);
        }

        /// <summary>Loads the XML; text that is not XML gives an empty store.</summary>
        public bool LoadFromXMLText(string xml)
        {
            doc = new XmlDocument();
            node = null;
            try
            {
                doc.LoadXml(xml);
                return true;
            }
            catch (XmlException)
            {
                doc.LoadXml("<Storage />");
                return false;
            }
        }

        public string XMLText => doc.OuterXml;

        public void SelectNode2(string attrName, string value)
        {
            foreach (XmlElement item in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
            {
                if (item.GetAttribute(attrName) == value)
                {
                    node = item;
                    return;
                }
            }
            node = doc.CreateElement("Item");
            node.SetAttribute(attrName, value);
            doc.DocumentElement.AppendChild(node);
        }

        public void SelectNodeBySet()
        {
            SelectNode2("id", "Setting");
        }

        XmlElement Node
        {
            get
            {
                if (node == null) SelectNodeBySet();
                return node;
            }
        }

        public string GetAttrValue(string name)
        {
            return GetAttrValue(name, "");
        }

        public string GetAttrValue(string name, string def)
        {
            return Node.HasAttribute(name) ? Node.GetAttribute(name) : def;
        }

        public int GetAttrValue(string name, int def)
        {
            return int.TryParse(GetAttrValue(name, ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : def;
        }

        public double GetAttrValue(string name, double def)
        {
            return double.TryParse(GetAttrValue(name, ""), NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : def;
        }

        public bool GetAttrValue(string name, bool def)
        {
            string s = GetAttrValue(name, "");
            if (s == "1") return true;
            if (s == "0") return false;
            return bool.TryParse(s, out bool v) ? v : def;
        }

        public DateTime GetAttrValue(string name, DateTime def)
        {
            return DateTime.TryParseExact(GetAttrValue(name, ""), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime v) ? v : def;
        }

        public void SetAttrValue(string name, string value)
        {
            Node.SetAttribute(name, value ?? "");
        }

        public void SetAttrValue(string name, int value)
        {
            SetAttrValue(name, value.ToString(CultureInfo.InvariantCulture));
        }

        public void SetAttrValue(string name, double value)
        {
            SetAttrValue(name, value.ToString("R", CultureInfo.InvariantCulture));
        }

        public void SetAttrValue(string name, bool value)
        {
            SetAttrValue(name, value ? "1" : "0");
        }

        public void SetAttrValue(string name, DateTime value)
        {
            SetAttrValue(name, value.ToString(DateFormat, CultureInfo.InvariantCulture));
        }
    }
}
