/*
 * Smart tag panel for RadChart that groups chart properties and commands under Layout, Appearance,
 * Data and Setting headers. Each panel property reads straight from the chart and writes through
 * the chart's PropertyDescriptor, not by direct assignment, so the edit goes through the
 * designer's change notifications. Width, Height and Title also ask the chart's designer to redraw
 * after a write. The command methods open the chart wizard or call the data source designer
 * reached through chart.Designer, which ChartDesigner sets during its initialization.
 */
using System;
using System.Web.UI.Design.WebControls;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using Telerik.WebControls.ChartUtilities;

namespace Telerik.WebControls.ChartUtilities.Design.Designers
{
    class RadChartDesignersActionList : DesignerActionList
    {
       
        /// <summary>
        /// The chart whose properties the panel reads and writes.
        /// </summary>
        public RadChart baseControl;

        public RadChartDesignersActionList(RadChart bc) : base(bc)
        {
            baseControl = bc;
        }



        #region DesignerActionList
        /// <summary>
        /// Returns the PropertyDescriptor corresponding to the passed 
        /// property name.  Assumes the property is for this class.
        /// </summary>
        /// <param name="propName">The case-insensitive name of the property</param>
        /// <returns>The PropertyDescriptor that defines this property</returns>
        private PropertyDescriptor GetPropertyByName(string propName)
        {
            // Looks the name up among the chart's own properties; an unknown name throws
            // ArgumentException with the name as the parameter name.
            PropertyDescriptor prop = 
                TypeDescriptor.GetProperties(baseControl)[propName];
            if (null == prop)
            {
                throw new ArgumentException("Matching property not found.",
                    propName);
            }
            else
            {
                return prop;
            }
        }

        #region Helper Methods
        /// <summary>
        /// Returns the PropertyDescriptor corresponding to the passed 
        /// property name.
        /// </summary>
        /// <param name="propName">The case-insensitive name of the property</param>
        /// <param name="obj">The object that contains the property</param>
        /// <returns>The PropertyDescriptor that defines this property</returns>
        private PropertyDescriptor GetPropertyByName(string propName, object obj)
        {
            // Same lookup on any object; the Title setter uses it to reach a property of the chart
            // title, not of the chart.
            PropertyDescriptor prop =
                TypeDescriptor.GetProperties(obj)[propName];
            if (null == prop)
            {
                throw new ArgumentException("Matching property not found.",
                    propName);
            }
            else
            {
                return prop;
            }
        }

        #endregion

        /// <summary>
        /// Returns the collection of DesignerActionItem objects contained in
        /// the list.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            // Items appear in insertion order; each property item's name must match a public
            // property of this class for the panel to bind it.
            DesignerActionItemCollection dic = new DesignerActionItemCollection();
            dic.Add(new DesignerActionHeaderItem("Layout"));
            dic.Add(new DesignerActionPropertyItem("Width", "Width: ", "Layout", "Sets the chart width."));
            dic.Add(new DesignerActionPropertyItem("Height", "Height: ", "Layout", "Sets the chart height."));

            dic.Add(new DesignerActionHeaderItem("Appearance"));
            dic.Add(new DesignerActionPropertyItem("Title", "Title text:", "Appearance", "Sets the chart title text."));
            dic.Add(new DesignerActionPropertyItem("SeriesOrientation", "Chart series orientation:", "Appearance", "Sets the chart series orientation."));
            dic.Add(new DesignerActionPropertyItem("DefaultChartType", "Default chart type:", "Appearance", "Specifies the default type of the data series."));
            dic.Add(new DesignerActionPropertyItem("Palette", "Set the color palette:", "Appearance", "Specifies the color palette used."));

            dic.Add(new DesignerActionHeaderItem("Data"));
            dic.Add(new DesignerActionPropertyItem("Series", "Chart series collection:", "Data", "Sets the chart series."));            
            dic.Add(new DesignerActionPropertyItem("DataSourceID", "Choose data source:", "Data", "Sets the data source for the chart."));

            // The configure and refresh commands are offered only when DataSourceID is not the
            // empty string, since both go through the data source designer.
            if (baseControl.DataSourceID != "")
            {
                dic.Add(new DesignerActionMethodItem(this, "ConfigureData", "Configure Data Source", "Data", "Configure Data Source", true));
                dic.Add(new DesignerActionMethodItem(this, "RefreshSchema", "Refresh Schema", "Data", "Refresh Schema", true));
            }

            dic.Add(new DesignerActionHeaderItem("Setting"));
            dic.Add(new DesignerActionPropertyItem("ChartImageFormat", "Chart image format:", "Setting", "Sets the image format for the chart."));
            // Always listed, whatever the data source setting.
            dic.Add(new DesignerActionMethodItem(this, "GetChartWizardForm", "Chart Wizard", "Setting", "View Chart Wizard", true));

            return dic;
        }

        #region DesignerActionPropertyItem Properties

        #region Layout
        public Unit Width
        {
            get
            {
                return baseControl.Width;
            }
            set
            {
                // Setting through the descriptor lets the host record the change, where a direct
                // assignment to the chart would not.
                GetPropertyByName("Width", baseControl).SetValue(baseControl, value);
                // Redraws the design surface so the new size shows at once.
                this.baseControl.Designer.UpdateDesignTimeHtml();
            }
        }

        public Unit Height
        {
            get
            {
                return baseControl.Height;
            }
            set
            {
                GetPropertyByName("Height", baseControl).SetValue(baseControl, value);
                this.baseControl.Designer.UpdateDesignTimeHtml();
            }
        }

        #endregion

        #region Appearance
        public string Title
        {
            get
            {
                // Shows the text of the chart's title object.
                return baseControl.ChartTitle.Text;
            }
            set
            {
                // The descriptor comes from the title object, so the change is recorded against
                // that object.
                GetPropertyByName("Text", baseControl.ChartTitle).SetValue(baseControl.ChartTitle, value);
                this.baseControl.Designer.UpdateDesignTimeHtml();
            }
        }

        public ChartSeriesType DefaultChartType
        {
            get
            {
                return baseControl.DefaultType;
            }
            set
            {
                // No redraw follows this write, unlike Width, Height and Title.
                GetPropertyByName("DefaultType").SetValue(baseControl, value);
            }
        }

        public System.Drawing.Imaging.ImageFormat ChartImageFormat
        {
            get
            {
                return baseControl.ChartImageFormat;
            }
            set
            {
                GetPropertyByName("ChartImageFormat").SetValue(baseControl, value);
            }
        }

        /// <summary>
        /// Reads and writes the chart's image quality through its descriptor.
        /// </summary>
        public ImageQuality ImageQuality
        {
            get
            {
                return baseControl.ImageQuality;
            }
            set
            {
                GetPropertyByName("ImageQuality").SetValue(baseControl, value);
            }
        }

        /// <summary>
        /// Reads and writes the chart's text quality through its descriptor.
        /// </summary>
        public TextQuality TextQuality
        {
            get
            {
                return baseControl.TextQuality;
            }
            set
            {
                GetPropertyByName("TextQuality").SetValue(baseControl, value);
            }
        }

        /// <summary>
        /// The Editor attribute makes the panel open ChartPaletteEditor to pick the palette value.
        /// </summary>
        [Editor(typeof(Telerik.WebControls.ChartPaletteEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Palette
        {
            get
            {
                return baseControl.Palette;
            }
            set
            {
                GetPropertyByName("Palette").SetValue(baseControl, value);
            }
        }

        /// <summary>
        /// Exposes the chart's live series collection.
        /// </summary>
        public ChartSeriesCollection Series
        {
            get
            {
                return baseControl.Series;
            }
            set
            {
                GetPropertyByName("Series").SetValue(baseControl, value);
            }
        }

        public ChartSeriesOrientation SeriesOrientation
        {
            get 
            {
                return baseControl.SeriesOrientation;
            }
            set
            {
                GetPropertyByName("SeriesOrientation").SetValue(baseControl, value);
            }
        }
        #endregion

        #region Data
        /// <summary>
        /// DataSourceIDConverter supplies the list of data source IDs to pick from, and
        /// IDReferenceProperty marks the value as an ID of a DataSourceControl.
        /// </summary>
        [TypeConverter(typeof(DataSourceIDConverter))]
        [DefaultValue("")]
        [IDReferenceProperty(typeof(DataSourceControl))]
        public string DataSourceID
        {
            get
            {
                return baseControl.DataSourceID;
            }

            set
            {
                GetPropertyByName("DataSourceID").SetValue(baseControl, value);
            }
        }
        #endregion

        #endregion

        public void GetChartWizardForm() {
            // Opens the chart wizard editor on the chart.
            Telerik.WebControls.Design.Wizard.RadChartComponentEditor editor = new Telerik.WebControls.Design.Wizard.RadChartComponentEditor();
            editor.EditComponent(baseControl);
        }

        public void ConfigureData()
        {
            // Runs the configure step of the data source designer held by the chart's designer.
            baseControl.Designer.DataSourceDesigner.Configure();
        }

        public void RefreshSchema()
        {
            // Asks the data source designer to refresh its schema; the true argument is passed
            // through unchanged.
            baseControl.Designer.DataSourceDesigner.RefreshSchema(true);
        }




        #endregion
    }
}
