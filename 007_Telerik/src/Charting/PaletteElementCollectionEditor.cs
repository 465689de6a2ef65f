/*
 * Designer collection editor for a ChartSeriesPalette's Elements that names every new
 * PaletteElement "Colors N", using the smallest N from 1 upward not already taken. EditValue
 * records the palette being edited before the base editor opens, and CreateInstance reads it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Design;

namespace Telerik.WebControls
{
	/// <summary>
	/// Custom CollectionEditor for ChartSeriesPalette.Elements.
	/// </summary>
	public class PaletteElementCollectionEditor :  System.ComponentModel.Design.CollectionEditor 
	{
		private ChartSeriesPalette palette;

		public PaletteElementCollectionEditor(Type type) : base(type)
		{
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider isp, object value)
		{
			palette = (ChartSeriesPalette)context.Instance;
			object edited = base.EditValue(context, isp, value);
			return edited;
		}

		protected override object CreateInstance(Type itemType) 
		{
			int pos = 1;
			bool bFlag;
			//create unique name for the new element
			do 
			{
				bFlag = true;
				// The scan restarts after each hit because names can be in any order; existing
				// "Colors 1" and "Colors 2" give pos 3.
				foreach(PaletteElement element in palette.Elements)
				{
					if(element.Name==("Colors " + pos.ToString()))
					{
						bFlag = false;
						pos ++;
						break;
					}
				}
			}
			while(!bFlag);
			
			PaletteElement paletteElement = new PaletteElement();
			paletteElement.Name = "Colors " + pos.ToString();
			return paletteElement;	
		}
	}

}
