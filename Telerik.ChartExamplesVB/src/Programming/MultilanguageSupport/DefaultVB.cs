/*
 * Shows a chart loaded from one of four XML files and keeps a language drop-down and the chart's
 * exploded slice in step with each other. The first request loads the English file and explodes
 * item 0. Picking a language reloads the chart and explodes that language's slice, and clicking a
 * slice does the reverse by loading its file and moving the drop-down. The two control properties
 * attach their event handlers whenever a control is assigned.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.WebControls;
using Telerik.QuickStart;
using System.Runtime.CompilerServices;

namespace Telerik.ChartExamplesVB.Programming.MultilanguageSupport 
{
	public class DefaultVB : Telerik.QuickStart.XhtmlPage
	{
		[AccessedThroughProperty("dropDownLanguage")]
		DropDownList _dropDownLanguage;
		
		[AccessedThroughProperty("RadChart1")]
		RadChart _RadChart1;
		protected System.Web.UI.WebControls.Label Label1;

		public DefaultVB()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}

		/// <summary>
		/// The setter detaches the handler from any previous list before storing and attaching to
		/// the new one, so a replaced control no longer drives this page.
		/// </summary>
		protected virtual DropDownList dropDownLanguage 
		{
			get{ return _dropDownLanguage; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_dropDownLanguage != null)
				{
					_dropDownLanguage.SelectedIndexChanged -= dropDownLanguage_SelectedIndexChanged;
				}
				_dropDownLanguage = value;
				if ((_dropDownLanguage != null))
				{
					_dropDownLanguage.SelectedIndexChanged += dropDownLanguage_SelectedIndexChanged;
				}
			}
		}
		
		/// <summary>
		/// The setter moves the Click handler from the old chart to the new one in the same way as
		/// the drop-down property.
		/// </summary>
		protected virtual RadChart RadChart1 
		{
			get{ return _RadChart1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_RadChart1 != null)
				{
					_RadChart1.Click -= RadChart1_Click;
				}
				_RadChart1 = value;
				if ((_RadChart1 != null))
				{
					_RadChart1.Click += RadChart1_Click;
				}
			}
		}

		private void Page_Load(System.Object sender, System.EventArgs e)
		{
			// Only the first request sets up the chart, and on postbacks the change and click
			// handlers load the files.
			if (!this.Page.IsPostBack)
			{
          RadChart1.LoadFromXml("chart_en.xml");
				SetExplode(0);
			}
		}

		protected override void OnInit(System.EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}

		private void dropDownLanguage_SelectedIndexChanged(object sender, System.EventArgs e)
		{
         // Drop-down indices 0 to 3 stand for English, French, German and Spanish, but the
         // exploded item is that language's place in the chart series. For example, index 1
         // (French) loads chart_fr.xml and explodes item 3, and any other index changes nothing.
         switch (dropDownLanguage.SelectedIndex)
			{
            case 0:
					RadChart1.LoadFromXml("chart_en.xml");
					SetExplode(0);
               break;
				case 1:
					RadChart1.LoadFromXml("chart_fr.xml");
					SetExplode(3);
					break;
				case 2:
               RadChart1.LoadFromXml("chart_ge.xml");
					SetExplode(1);
               break;
				case 3:
					RadChart1.LoadFromXml("chart_sp.xml");
					SetExplode(2);
					break;
			}
		}

		private void SetDDList()
		{
		}

		/// <summary>
		/// Marks only the item at itemIndex in the first series as exploded and clears every other
		/// one, so an out-of-range index leaves no slice exploded.
		/// </summary>
		private void SetExplode(int itemIndex)
		{
			int count = 0;
			ChartSeries series = RadChart1.GetChartSeries(0);
			foreach (ChartSeriesItem item in series.Items)
			{
				if (count == itemIndex)
					item.Exploded = true;
				else
					item.Exploded = false;
				count += 1;
			}
		}

		private void RadChart1_Click(object sender, ChartClickEventArgs args)
		{
			// Series items are ordered English, German, Spanish, French, so each case maps the
			// item back to its drop-down position. For example, item 3 loads chart_fr.xml and sets
			// the list to 1.
			switch (args.SeriesItem.Index)
			{
				case 0:
               RadChart1.LoadFromXml("chart_en.xml");
					dropDownLanguage.SelectedIndex = 0;
               SetExplode(0);
					break;
				case 1:
					RadChart1.LoadFromXml("chart_ge.xml");
					SetExplode(1);
               dropDownLanguage.SelectedIndex = 2;
					break;
				case 2:
					RadChart1.LoadFromXml("chart_sp.xml");
					SetExplode(2);
               dropDownLanguage.SelectedIndex = 3;
               break;
				case 3:
					RadChart1.LoadFromXml("chart_fr.xml");
					SetExplode(3);
               dropDownLanguage.SelectedIndex = 1;
               break;
			}

		}
	}


}
