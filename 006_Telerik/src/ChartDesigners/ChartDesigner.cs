/*
 * Provides design-time support for RadChart. InitializeChart binds the designer to the chart and
 * creates a temp file. When the host is not loading, it also seeds two bar series into a chart
 * that has none. GetDesignTimeHtml saves the chart as a bitmap to that temp file and returns an
 * img tag pointing at it, and Dispose deletes the file. A first series carrying the marker name
 * "__def__" is renamed to "Series 1" on the first render, and the change is reported so it is
 * persisted.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.Design;
using Telerik.WebControls;
using Telerik.RadChartUtils;

namespace Telerik.ChartDesigners
{
	internal class ChartDesigner : System.Web.UI.Design.ControlDesigner
	{
		private RadChart chart;
		/// <summary>
		/// A temp file is created once per designer; each render overwrites it and Dispose deletes
		/// it.
		/// </summary>
		public string tempFileName;
		private Random r;
		private IDesignerHost designerHost = null;

		public ChartDesigner() : base()
		{
		}

		public override bool AllowResize
		{
			get 
			{ 
				return true;
			}
		}

		///<summary>
		/// Adds default series if the RadChart does not have any
		///</summary>
		private void ChartFirstInitialization() 
		{
			if (chart.Series.Count == 0) 
			{
				// The marker name lets GetDesignTimeHtml recognise a seeded series on first
				// render. Color.Empty is replaced right away by palette entries 0 and 1.
				ChartSeries cs = chart.CreateSeries("__def__", Color.Empty, ChartSeriesType.Bar);
				cs.Appearance.MainColor = ChartDefaultValues.GetDefaultMainColor(0);
				cs.Appearance.SecondColor = ChartDefaultValues.GetDefaultSecondColor(0);

				cs = chart.CreateSeries("Series 2", Color.Empty, ChartSeriesType.Bar);
				cs.Appearance.MainColor = ChartDefaultValues.GetDefaultMainColor(1);
				cs.Appearance.SecondColor = ChartDefaultValues.GetDefaultSecondColor(1); 
			}
		}

		public override void Initialize(System.ComponentModel.IComponent component)
		{
			// InitializeChart runs first, so chart and tempFileName are set before base
			// initialization proceeds.
			InitializeChart(component);			
			base.Initialize (component);
		}

		internal void InitializeChart(System.ComponentModel.IComponent component) 
		{
			chart = (RadChart)component;

			tempFileName = Path.GetTempFileName();
			r = new Random();

			designerHost = null;
			if (component.Site != null)
			{
				designerHost = (IDesignerHost)component.Site.GetService(typeof(IDesignerHost));
			}
			// Seeding needs a host that is not loading, so it happens for a newly added control
			// and not while the host is loading a page.
			if (designerHost != null)
			{
				if (!designerHost.Loading)
				{
					ChartFirstInitialization();
				}
			}

			chart.DesignTime = true;
			// The chart keeps a reference to this designer; the public RaiseComponentChanged below
			// lets code outside the designer report changes through it.
			chart.Designer = this;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				File.Delete(tempFileName);			
				GC.Collect();
			}
		}

		///<summary>
		/// Returns the outer HTML with which the control should be rendered at designtime
		///</summary>
		public override String GetDesignTimeHtml()
		{
			try 
			{
				// The rename runs only once, because afterwards the name no longer matches. The
				// null-argument change event marks the component as modified.
				if (chart.Series.Count > 0 && chart.Series[0].Name == "__def__") 
				{
					chart.Series[0].Name = "Series 1";
					this.IsDirty = true;
					base.RaiseComponentChanged(null, null, null);
				}

				// The image is written to a local temp path that is used directly as the img src,
				// and the chart's style attribute is copied so sizing carries over.
				chart.Save(tempFileName, System.Drawing.Imaging.ImageFormat.Bmp);
				return String.Format("<img src='{0}' style='{1}' />", tempFileName, chart.Attributes["style"]);
			} 
			catch(System.IO.FileNotFoundException e) 
			{
				return "<p>File not found:</p><p style='color:RED'>" + e.FileName + "</p>";
			} 
			catch(Exception ex) 
			{
				// Any other error returns its message text as the design-time HTML.
				return ex.Message;
			} 
		}

		protected override string GetEmptyDesignTimeHtml()
		{
			return CreatePlaceHolderDesignTimeHtml("RadChart v3.1");
		}

		protected override string GetErrorDesignTimeHtml(Exception e)
		{
			return CreatePlaceHolderDesignTimeHtml("There was an error rendering the control.<br>" +
				"Check to make sure all properties are valid.");
		}

		/// <summary>
		/// A public wrapper over the protected base method that passes null for the member and for
		/// both values.
		/// </summary>
		public void RaiseComponentChanged() 
		{
			base.RaiseComponentChanged(null, null, null);
		}
	}
}
