using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Runtime.Serialization.Formatters;
using System.Drawing.Design;
using Telerik.Charting.Design;


namespace Telerik.Charting
{
	/// <summary>
	/// Converts between chart series palettes and their names.
	/// </summary>
	internal class ChartSeriesPaletteConverter : TypeConverter
	{
		public ChartSeriesPaletteConverter()
		{		
		}

		/// <summary>
		/// Determines whether this converter can convert an object in a given source type to the native type of the converter.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="sourceType"></param>
		/// <returns></returns>
		public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
		{
			if(sourceType == typeof(string) ||
				sourceType == typeof(ChartSeriesPalette))
			{
				return true;
			}
			return base.CanConvertFrom(context, sourceType);
		}

		/// <summary>
		/// Converts the given value to the type of this converter.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="culture"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// A palette value is returned unchanged. A string is looked up by name in a new
			// ChartSeriesPaletteCollection, and "(None)" gives null. Any other type returns a new,
			// empty palette.
			if(value != null)
			{
				ChartSeriesPalette palette = new ChartSeriesPalette();
				
				try{					
					palette = (ChartSeriesPalette)value;
				}
				catch
				{
					if(value is string)
					{
						string theValue = (string)value;

						if(theValue == "(None)")
						{
							return null;
						}

						return new ChartSeriesPaletteCollection().Get(theValue);
					}
				}
				return palette;
			}					
			return base.ConvertFrom(context, culture, value);
		}

		/// <summary>
		/// Determines whether this converter can convert an object to the given destination type.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="destinationType"></param>
		/// <returns></returns>
		public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
		{
			if(destinationType == typeof(ChartSeriesPalette))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Converts the given value object to the specified type, using the specified context and culture information.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="culture"></param>
		/// <param name="value"></param>
		/// <param name="destinationType"></param>
		/// <returns></returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
		{
			// A null InstanceDescriptor gives the serializer no constructor call to write for a
			// palette.
			if(destinationType == typeof(InstanceDescriptor))
			{
				return null;
			}
			if(value is ChartSeriesPalette)
			{
				string theValue = ((ChartSeriesPalette)value).Name;
	
				if(destinationType == typeof(string))
				{
					return theValue;
				}
			}
			
			return base.ConvertTo(context, culture, value,destinationType);
		}
	}

	/// <summary>
	/// Editor for custom chart series colors
	/// </summary>
	public class ChartSeriesCustomPaletteCollectionEditor : CollectionEditor
	{
		private IChartComponent chart;

		public ChartSeriesCustomPaletteCollectionEditor(System.Type type): base(type)
		{
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider isp, object value) 
		{
			// The context instance must be an IChartComponent. It is kept so CreateInstance can
			// see the chart's existing palettes, and a null context throws here.
			this.chart = (IChartComponent)context.Instance;
			object returnValue = base.EditValue(context, isp, value);

			return returnValue;
		}

		protected override object CreateInstance(System.Type itemType) 
		{
			// This picks the lowest free name of the form "Palette N", starting at 1. Each match
			// raises N and rescans the whole list. With "Palette 1" and "Palette 3" present, it
			// returns "Palette 2". The comparison is ordinal and case-sensitive.
			int count = 1;
			bool notUnique = true;

			do
			{
				notUnique = true;
				foreach(ChartSeriesPalette palette in chart.Chart.CustomPalettes)
				{
					if(string.Equals(palette.Name, "Palette " + count))
					{
						notUnique = false;
						count++;
						break;
					}
				}
			}while(notUnique==false);

			ChartSeriesPalette newPalette = new ChartSeriesPalette();
			newPalette.Name = "Palette " + count;
			
			return newPalette;
		}
	}

	/// <summary>
	/// Editor for chart titles
	/// </summary>
	internal class TitlesCollectionEditor : CollectionEditor
	{
		private IChartComponent _radchart;

		public TitlesCollectionEditor(System.Type type) : base(type)
		{

		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider isp, object value) 
		{
			this._radchart = (IChartComponent)context.Instance;
			
			object obj=base.EditValue(context, isp, value);

			return obj;
		}

		/// <summary>
		/// Same lowest-free-number search as for palettes. The chosen number is also passed to the
		/// ChartTitle constructor along with the name.
		/// </summary>
		protected override object CreateInstance(System.Type itemType) 
		{
			int newIdx = 1;
			bool unique = true;
			
			do
			{
				unique = true;
				foreach(ChartTitle title in this._radchart.Chart.Titles)
				{
					if(string.Equals(title.Name, "RadChart title " + newIdx))
					{
						unique = false;
                        newIdx++;
						break;
					}
				}
			}while(unique ==false);

			string Name = "RadChart title " + newIdx;

			ChartTitle ct2 = new ChartTitle(Name, newIdx);

			return ct2;
		}
	}
}
