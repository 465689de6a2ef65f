/*
 * Typed list of ChartAxisItem objects built on CollectionBase, with a font and a color held
 * alongside the items as shared defaults. Every add, insert, remove and lookup goes through the
 * inherited List, so order is insertion order and items are matched by reference. The font and
 * color are set by the constructors or properties and are never copied onto the items by this
 * class.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.WebControls
{
    /// <summary>
    /// This collection stores chart axis items.
    /// </summary>
    public class ChartAxisItemCollection : CollectionBase
    {
        /// <summary>
        /// Each collection builds its own Font unless a constructor supplies one, in which case
        /// this default is replaced.
        /// </summary>
        Font _font = new Font( "Times New Roman", 12);
        System.Drawing.Color _color = System.Drawing.Color.Black;

        /// <summary>
        /// Creates a new instance of the ChartAxisItems class
        /// </summary>
        [Description("Creates a new instance of the ChartAxisItems class.")]
        public ChartAxisItemCollection()
        {
        }

        /// <summary>
        /// Creates a new instance of the ChartAxisItems class with the specified default item font.
        /// </summary>
        [Description("Creates a new instance of the ChartAxisItems class with the specified default item font.")]
        public ChartAxisItemCollection(Font defaultItemFont)
        {
            // The caller's Font object is stored by reference, not copied, so the caller and this
            // collection share it.
            _font = defaultItemFont;
        }

        /// <summary>
        /// Creates a new instance of the ChartAxisItems class with the specified default item color.
        /// </summary>
        [Description("Creates a new instance of the ChartAxisItems class with the specified default item color.")]
        public ChartAxisItemCollection(System.Drawing.Color defaultItemColor)
        {
            _color = defaultItemColor;
        }

        /// <summary>
        /// Creates a new instance of the ChartAxisItems class with the specified default item font and color.
        /// </summary>
        [Description("Creates a new instance of the ChartAxisItems class with the specified default item font and color.")]
        public ChartAxisItemCollection(Font defaultItemFont, System.Drawing.Color defaultItemColor)
        {
            _font = defaultItemFont;
            _color = defaultItemColor;
        }

        /// <summary>
        /// Gets or sets a chart axis item at the specified position.
        /// </summary>
        [Description("Gets or sets a chart axis item at the specified position.")]
        public ChartAxisItem this[int index]
        {
            // Cast back from object; an index outside 0..Count-1 throws from the underlying list.
            get { return (ChartAxisItem)List[index]; }
            // Replaces the item in place; the list length does not change.
            set { List[index] = value; }
        }

        /// <summary>
        /// Adds a chart axis item to the collection.
        /// </summary>
        [Description("Adds a chart axis item to the collection.")]
        public void Add(ChartAxisItem chartAxisItem)
        {
            // Duplicates are allowed: adding the same item twice makes it appear at two indexes.
            List.Add(chartAxisItem);
        }

        /// <summary>
        /// Same effect as Add; both append to the end of the list.
        /// </summary>
        public void AddItem(ChartAxisItem axisItem)
        {
            List.Add(axisItem);
        }

        /// <summary>
        /// Inserts a new ChartAxisItem object to the collection at the specifed position.
        /// </summary>
        [Description("Inserts a new ChartAxisItem object to the collection at the specifed position.")]
        public void InsertItem(ChartAxisItem axisItem, int pos)
        {
            List.Insert(pos, axisItem);
        }

        /// <summary>
        /// Adds a range of chart axis items to the collection.
        /// </summary>
        [Description("Adds a range of chart axis items to the collection.")]
        public void AddRange(ChartAxisItem[] chartAxisItems)
        {
            // Items are appended one at a time in array order, so if one add fails the earlier
            // ones stay in the collection.
            foreach (ChartAxisItem item in chartAxisItems)
                List.Add(item);
        }

        /// <summary>
        /// Removes a chart axis item from the collection
        /// </summary>
        [Description("Removes a chart axis item from the collection")]
        public void Remove(ChartAxisItem chartAxisItem)
        {
            // Matching uses Equals, which ChartAxisItem does not override, so only the same object
            // reference is removed, and only its first occurrence.
            List.Remove(chartAxisItem);
        }

        /// <summary>
        /// Removes the chart axis item at the specified position.
        /// </summary>
        [Description("Removes the chart axis item at the specified position.")]
        public void RemoveAt(int index)
        {
            // Unlike DeleteItem, an out-of-range index throws here.
            List.RemoveAt(index);
        }

        internal void DeleteItem(int itemIndex)
        {
            // Out-of-range indexes are ignored: for example -1, or Count on a three-item list,
            // leave the list unchanged.
            if (itemIndex >= 0 && itemIndex < List.Count)
            {
                List.RemoveAt(itemIndex);
            }
        }

        /// <summary>
        /// Return the index of the specified chart axis item.
        /// </summary>
        [Description("Return the index of the specified chart axis item.")]
        public int IndexOf(ChartAxisItem chartAxisItem)
        {
            // Returns -1 when the item is not present; matching is by reference.
            return List.IndexOf(chartAxisItem);
        }

        /// <summary>
        /// Indicates whether the element is contained in the collection.
        /// </summary>
        [Description("Indicates whether the element is contained in the collection.")]
        public bool Contains(ChartAxisItem chartAxisItem)
        {
            return List.Contains(chartAxisItem);
        }

        /// <summary>
        /// Gets or sets the color of the ChartAxisItem elements.
        /// </summary>
        [TypeConverter(typeof(System.Web.UI.WebControls.WebColorConverter))]
        [Description("Gets or sets the color of the ChartAxisItem elements.")]
        public System.Drawing.Color Color
        {
            // Collection-wide color only; setting it does not change the Color of items already in
            // the list.
            get { return _color; }
            set { _color = value; }
        }
        /// <summary>
        /// Gets or sets the font of the ChartAxisItem elements.
        /// </summary>
        [Description("Gets or sets the font of the ChartAxisItem elements.")]
        public Font Font
        {
            // Replacing the font does not dispose the previous one.
            get { return _font; }
            set { _font = value; }
        }

        /// <summary>
        /// Clears the ChartAxisItems objects from the collection.
        /// </summary>
        [Description("Clears the ChartAxisItems objects from the collection.")]
        public void Clear()
        {
            // Removes only the items; the font and color settings survive a Clear.
            List.Clear();
        }
    }
}
