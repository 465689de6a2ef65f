/*
 * Designer collection editor for a ChartSeries item list. EditValue keeps the series from
 * context.Instance so CreateInstance can give each new ChartSeriesItem the first free name "Item
 * N", counting from 1.
 */
namespace Telerik.Charting
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using System.Design;


	/// <summary>
	/// ChartSeriesItemCollection collection editor
	/// </summary>
	internal class SeriesItemsCollectionEditor1 :  System.ComponentModel.Design.CollectionEditor 
	{
		private ChartSeries series;

		public SeriesItemsCollectionEditor1(Type type) : base(type) 
		{

		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider isp, object value)
		{
			series=(ChartSeries) context.Instance;
			object edited=base.EditValue(context, isp, value);
			return edited;
		}

		protected override object CreateInstance(Type itemType) 
		{
			//create the new Item element with the first free "Item " + pos name
			{
				int  pos=1;
				bool bFlag;
				// creating the element name
				do 
				{
					bFlag = true;
					// Example: with items "Item 2" then "Item 1", pass one finds "Item 1" so pos
					// becomes 2, pass two finds "Item 2" so pos becomes 3, and pass three finds
					// nothing, giving "Item 3".
					foreach ( ChartSeriesItem s in this.series.Items )
					{
						if ( s.itemName ==("Item "+(pos).ToString()) )
						{
							bFlag = false;
							pos++;
							break;
						}
					}
				}
				while (!bFlag);
			
				ChartSeriesItem cel = new ChartSeriesItem();
				cel.itemName = "Item " + (pos).ToString();
				return cel;
			}
		}
	}

}
