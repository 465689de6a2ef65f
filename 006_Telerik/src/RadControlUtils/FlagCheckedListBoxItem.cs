/*
 * Pairs an integer value with a caption for a checked list box, and tests whether the value is a
 * single bit contained in another item's value.
 */
namespace Telerik.RadControlUtils
{
	using System.Windows.Forms;
	
	public class FlagCheckedListBoxItem
	{
		public int Value;
		public string Caption;
		
		public FlagCheckedListBoxItem(int checkboxValue, string caption)
		{
			Value =  checkboxValue;
			Caption =  caption;
		}
		
		public override string ToString()
		{
			return Caption;
		}

		public bool IsFlag
		{
			get 
			{
				// Value & (Value - 1) clears the lowest set bit, so this is true for exactly one
				// set bit or for 0: 4 & 3 = 0 passes, but 6 & 5 = 4 fails.
				return ((Value & (Value - 1)) == 0);
			}
		}

		public bool IsMemberFlag(FlagCheckedListBoxItem composite)
		{
			return (IsFlag &&  ((Value & composite.Value) == Value));
		}

	}
}
