// Stand-in for the vendor's diagram controls (RadDiagram, RadButton), which cannot be had here.
// It holds only the members that DiagramSaveAndLoad uses.
using System.Linq;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Xml.Linq;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "RadControls")]

namespace RadControls
{
    public class RadButton : Button
    {
    }

    /// <summary>
    /// Holds the diagram's items; Save writes them into one XML string, and Load reads them back.
    /// </summary>
    public class RadDiagram : ItemsControl
    {
        public string Save()
        {
            XElement diagram = new XElement("Diagram",
                this.Items.Cast<object>().Select(item => new XElement("Item", item)));
            return diagram.ToString();
        }

        public void Load(string serializedDiagram)
        {
            XElement diagram = XElement.Parse(serializedDiagram);
            this.Items.Clear();
            foreach (XElement item in diagram.Elements("Item"))
            {
                this.Items.Add(item.Value);
            }
        }
    }
}
