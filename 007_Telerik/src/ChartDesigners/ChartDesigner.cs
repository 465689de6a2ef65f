/*
 * Designer for RadChart that shows the chart in the visual designer as a bitmap rendered to a
 * temporary file. InitializeChart runs before base initialization; it keeps the chart, creates the
 * temp file, and seeds a default series pair and title only when the host is not loading. Each
 * GetDesignTimeHtml call overwrites the temp file and returns an img tag pointing to it, and
 * Dispose deletes the file. The smart tag panel is a RadChartDesignersActionList bound to the same
 * chart, and the helper methods find data sources among the site's components and rewrite their
 * DataFile paths.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Design;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Resources;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using Telerik.WebControls;
using Telerik.WebControls.Design.Wizard;
using System.Web.UI.Design.WebControls;
using Telerik.WebControls.ChartUtilities;
using Telerik.WebControls.ChartUtilities.Design;
using Telerik.WebControls.ChartUtilities.Design.Designers;


namespace Telerik.ChartDesigners
{
    /// <summary>
    /// Designer class for Telerik.WebControls.RadChart, Telerik.WebControls
    /// </summary>
    class ChartDesigner : DataBoundControlDesigner
    {       
        /// <summary>
        /// Created on first read of ActionLists and reused after that.
        /// </summary>
        private DesignerActionListCollection actionLists;
        private RadChart chart;        
        /// <summary>
        /// Temp file path shared by every render of this designer; it is deleted in Dispose.
        /// </summary>
        public string tempFileName;
        private Random r;
        private IDesignerHost designerHost;

        /// <summary>
        /// Provides access to the shortcuts in the short smart tag menu.
        /// </summary>
        public override DesignerActionListCollection ActionLists
        {
            get
            {                    
                // The action list wraps the chart field, so InitializeChart must have run before
                // the first read.
                if (actionLists == null)
                {
                    actionLists = new DesignerActionListCollection();
                    actionLists.Add(new RadChartDesignersActionList(chart));
                }
                return actionLists;
            }
        }

        public ChartDesigner()
            : base() 
        {
        }

        public override bool AllowResize
        {
            get { return true; }
        }

        /// <summary>
        /// Initializes the designer and associates a control with it
        /// </summary>
        /// <param name="component">The component to associate.</param>
        public override void Initialize(IComponent component)
        {
            // Sets the chart field, temp file and defaults before the base designer initializes
            // with the component.
            InitializeChart(component);
            base.Initialize(component);
        }

        /// <summary>
        /// Method that is called when the time comes to set the default control properties
        /// </summary>
        private void ChartFirstInitialization() {
            // Seeds defaults only on an empty chart, so series already present are left unchanged.
            if (chart.Series.Count == 0)
            {
                // The "__def__" name marks this series so GetDesignTimeHtml can rename it to
                // "Series 1" and report that as a component change.
                ChartSeries serie = chart.CreateSeries("__def__", Color.Empty, ChartSeriesType.Bar);                
                serie.Appearance.MainColor = ChartDefaultValues.GetDefaultMainColor(0);
                serie.Appearance.SecondColor = ChartDefaultValues.GetDefaultSecondColor(0);
                
                serie = chart.CreateSeries("Series 2", Color.Empty, ChartSeriesType.Bar);
                serie.Appearance.MainColor = ChartDefaultValues.GetDefaultMainColor(1);
                serie.Appearance.SecondColor = ChartDefaultValues.GetDefaultSecondColor(1);                
            }

            if (chart.Titles.Count == 0)
            {
                chart.CreateTitle();
            }            
        }

        /// <summary>
        /// Initializes RadChart
        /// </summary>
        internal void InitializeChart(IComponent component)
        {
            chart = (RadChart)component;
            // Path.GetTempFileName creates an empty file at once; later renders overwrite that
            // same path.
            tempFileName = Path.GetTempFileName();
            r = new Random();

            designerHost = null;
            // Without a site there is no host, so no defaults are seeded.
            if (component.Site != null)
            {
                designerHost = (IDesignerHost)component.Site.GetService(typeof(IDesignerHost));
                
            }

            // 00400 do not modify when loading
            if ((designerHost != null) && (!designerHost.Loading))
            {
                ChartFirstInitialization();                
            }

            // Links the chart to this designer; the action list reaches UpdateDesignTimeHtml and
            // DataSourceDesigner through chart.Designer.
            chart.DesignTime = true;
            chart.Designer = this;           
        }
               
        /// <summary>
        /// Looks for the data source with the specified id
        /// </summary>
        internal System.Web.UI.IDataSource FindDataSource(string name)
        {
            // Returns the first component whose ID property text equals name, or null if none
            // matches.
            foreach (object obj in this.chart.Site.Container.Components)
            {
                try
                {
                    // A component with no ID property, a null ID or a failed cast throws here; the
                    // empty catch skips it and the search moves to the next component.
                    if (TypeDescriptor.GetProperties(obj)["ID"].GetValue(obj).ToString() == name)
                    {
                        return (System.Web.UI.IDataSource)obj;
                    }
                }
                catch
                { 
                }
            }

            return null;
        }

        /// <summary>
        ///  Translates a Local Data File path to Global
        /// </summary>
        internal System.Web.UI.IDataSource LocalDataFilePathToGlobal(System.Web.UI.WebControls.AccessDataSource ids)
        {
            // Changes the passed data source in place: a DataFile URL that resolves to a project
            // item becomes its physical path, and otherwise DataFile is left unchanged.
            System.Web.UI.Design.IWebApplication ia = (System.Web.UI.Design.IWebApplication)chart.Site.GetService(typeof(System.Web.UI.Design.IWebApplication));
            if (ia != null)
            {
                System.Web.UI.Design.IProjectItem pi = ia.GetProjectItemFromUrl(ids.DataFile);
                if (pi != null)
                {
                    ids.DataFile = pi.PhysicalPath;
                }
            }

            return ids;
        }

        /// <summary>
        ///  Translates a Local Data File path to Global
        /// </summary>
        internal System.Web.UI.IDataSource LocalDataFilePathToGlobal(System.Web.UI.WebControls.XmlDataSource ids)
        {
            // Same mapping as the AccessDataSource overload, applied to an XmlDataSource.
            System.Web.UI.Design.IWebApplication ia = (System.Web.UI.Design.IWebApplication)chart.Site.GetService(typeof(System.Web.UI.Design.IWebApplication));
            if (ia != null)
            {
                System.Web.UI.Design.IProjectItem pi = ia.GetProjectItemFromUrl(ids.DataFile);
                if (pi != null)
                {
                    ids.DataFile = pi.PhysicalPath;
                }
            }

            return ids;
        }
        
        protected override void Dispose(bool disposing)
        {
            // delete the temp file
            if (disposing)
            {
                // Removes the bitmap file that GetDesignTimeHtml has been overwriting.
                File.Delete(tempFileName);
            }
            base.Dispose(disposing);
        }


        public void RaiseComponentChanged()
        {
            base.RaiseComponentChanged(null, null, null);
        }


        public override string GetDesignTimeHtml()
        {
            try
            {
                // fix initial
                if (chart.Series.Count > 0 && chart.Series[0].Name == "__def__") {
                    // Replaces the marker name from ChartFirstInitialization; marking the designer
                    // dirty and raising a change lets the new name be saved with the control.
                    chart.Series[0].Name = @"Series 1";
                    
                    IsDirty = true;
                    base.RaiseComponentChanged(null,null,null);
                }
                // Each call overwrites the temp file with a fresh bitmap of the chart.
                chart.Save(tempFileName, ImageFormat.Bmp);
                // For example, with a style attribute of "width:300px" this yields an img tag
                // whose src is the temp file path and whose style is width:300px.
                return String.Format("<img src='{0}' style='{1}' />", tempFileName, chart.Attributes["style"]);
            }
            catch (FileNotFoundException ex)
            {
                // A missing file is shown as markup naming the file; any other error is shown as
                // its message text.
                return "<p>File not found:</p><p style='color:RED'>" + ex.FileName + "</p>";
            }
            catch (Exception e)
            {
                return e.Message;
            }
            
        }

        protected override string GetEmptyDesignTimeHtml()
        {
            // Placeholder shown when the base designer uses empty design-time HTML.
            return CreatePlaceHolderDesignTimeHtml("r.a.d.<b>chart</b> v1.0");
        }

        protected override string GetErrorDesignTimeHtml(Exception e)
        {
            return CreatePlaceHolderDesignTimeHtml("There was an error rendering the control.<br>Check to make sure all properties are valid.");
        }

    }
}
