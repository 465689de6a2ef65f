/*
 * Supplies a fixed list of three scheme names, Default, Monochrome and Custom, as the standard
 * values for a property using this converter.
 */
using System.Collections;
using System.ComponentModel;


namespace Telerik.Charting.Styles
{
    class SchemeConverter : TypeConverter
    {
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            string[] availableValues = new string[3];
            availableValues[0] = "Default";
            availableValues[1] = "Monochrome";
            availableValues[2] = "Custom";
            
            return new TypeConverter.StandardValuesCollection((ICollection)availableValues);
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Returning true limits the property to these three names, so a property grid offers a
        /// drop-down list instead of free text.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
    }
}
