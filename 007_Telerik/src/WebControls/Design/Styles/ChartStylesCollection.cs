using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
namespace Telerik.WebControls.Design.Styles
{
    using StyleType = WebControls.ChartStyles.ChartStyle;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    public class ChartStylesCollection : System.Collections.CollectionBase
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        private string[] resourceNames = new string[] { "Default", "Blue", "Brick", "Classic", "Colorful", "ExcelClassic", "Gradient", "Green", "Pastel", "Stacked", "Stacked100", "Web20", "Office2007" };
        private ComponentResourceManager resources = new ComponentResourceManager(typeof(ChartStylesCollection));

        public ChartStylesCollection()
        {
            System.Xml.XmlDocument styleDocument = new System.Xml.XmlDocument();
            styleDocument.XmlResolver = null;
            object val;
            foreach (string key in resourceNames)
            {
                val = resources.GetObject(key);
                if (val != null)
                {
                    styleDocument.LoadXml(val.ToString());
                    base.List.Add(new StyleType(styleDocument));
                }
            }
        }

        public void Add(Telerik.WebControls.ChartStyles.ChartStyle value)
        {
            base.List.Add(value);
        }

        public WebControls.ChartStyles.ChartStyle this[int index]
        {
            get { return (WebControls.ChartStyles.ChartStyle)(base.List[index]); }
            set { base.List[index] = value; }
        }

        public WebControls.ChartStyles.ChartStyle Get(string name)
        {
            List<string> names = this.GetNames();
            int indexer = 0;
            foreach (string styleName in names)
            {
                if (styleName == name && indexer != this.List.Count)
                    return (StyleType)(this.List[indexer]);
                indexer++;
            }
            return null;
        }

        public List<string> GetNames()
        {
            List<string> returnValue = new List<string>();
            foreach (StyleType style in List)
                returnValue.Add(style.StyleName);
            returnValue.Add("Custom");
            return returnValue;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new System.Resources.ResourceManager("Telerik.WebControls.Design.Styles.ChartStylesCollection", typeof(ChartStylesCollection).Assembly);
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
    }
}
