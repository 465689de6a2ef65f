using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace Telerik.RadControlUtils
{
	public class FlagCheckedListBoxItem
	{

		public int Value;
		public string Caption;

		public FlagCheckedListBoxItem(int checkboxValue, string caption)
		{
			Value = checkboxValue;
			Caption = caption;
		}

		public override string ToString()
		{
			return Caption;
		}

		public bool IsFlag
		{
			// True for powers of two: 4 & 3 = 0, but 6 & 5 = 4. Zero also counts, since 0 & -1 =
			// 0.
			get { return (Value & (Value - 1)) == 0; }

		}

		public bool IsMemberFlag(FlagCheckedListBoxItem composite)
		{
			// Only single flags qualify: 2 is a member of 6. A zero-valued item is a member of
			// every composite.
			return IsFlag && (Value & composite.Value) == Value;
		}
	}

	/// <summary>
	/// Check list of the values of a flag enum; the checked items make up EnumValue.
	/// </summary>
	public class FlagCheckedListBox : CheckedListBox
	{
		private Type enumType;

		public FlagCheckedListBox()
		{
			CheckOnClick = true;
		}

		public Enum EnumValue
		{
			get
			{
				int value = 0;
				foreach (FlagCheckedListBoxItem item in CheckedItems)
				{
					value |= item.Value;
				}
				return (Enum)Enum.ToObject(enumType, value);
			}
			set
			{
				enumType = value.GetType();
				int current = Convert.ToInt32(value);
				Items.Clear();
				foreach (object v in Enum.GetValues(enumType))
				{
					FlagCheckedListBoxItem item = new FlagCheckedListBoxItem(Convert.ToInt32(v), v.ToString());
					// A zero value is checked only when nothing else is set.
					Items.Add(item, item.Value == 0 ? current == 0 : (current & item.Value) == item.Value);
				}
			}
		}
	}

	/// <summary>
	/// Drop-down editor for flag enum values.
	/// </summary>
	public class FlagEnumUIEditor : UITypeEditor
	{
		private FlagCheckedListBox flagEnumCB;
		/// <summary>
		/// Constructs an enum selector
		/// </summary>
		public FlagEnumUIEditor() 
		{
			// One list box is created per editor and reused across edits; EnumValue is set again
			// before each drop-down.
			flagEnumCB = new FlagCheckedListBox();
			flagEnumCB.BorderStyle = System.Windows.Forms.BorderStyle.None;
		}

		/// <summary>
		/// Edits the value.
		/// </summary>
		/// <param name="context">context</param>
		/// <param name="provider">provider</param>
		/// <param name="itemValue">The itemValue.</param>
		/// <returns>The edited enum value.</returns>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object itemValue) 
		{
			if (context != null && context.Instance != null && provider != null) 
			{
				IWindowsFormsEditorService edSvc 
					= (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
				if (edSvc != null) 
				{
					Enum val = (Enum)Convert.ChangeType(itemValue, context.PropertyDescriptor.PropertyType);
					flagEnumCB.EnumValue = val;
                    // Blocks until the drop-down closes, so the value read next is the user's
                    // choice.
                    edSvc.DropDownControl(flagEnumCB);
                    
					return flagEnumCB.EnumValue;
				}
			}
			// Without a context, instance, provider or editor service, null is returned.
			return null;
		}
        
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

	}


}
