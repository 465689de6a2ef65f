/*
 * Wizard helpers that hook up the second Y axis editors to their handlers and write edited values
 * into chart objects by property name through TypeDescriptor. Color, font, integer and enum edits
 * each look up the named property on the given type, set it on the given component, then call
 * _designer.Update so the designer shows the change. Swapping two color buttons writes both
 * MainColor and SecondColor at once. BackgroundOptionsManagment enables at most one of three
 * option groups from a fill style index.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.Charting;
using System.Data;
using System.Reflection;
using Telerik.Web.UI;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using EnvDTE;

namespace Telerik.Charting
{
   internal partial class Wizard : System.Windows.Forms.UserControl
   {
		/// <summary>
		/// Each call adds one more subscription to every event listed here, so a second call would
		/// make every handler run twice per event.
		/// </summary>
		private void JoinYAxis2Events()
		{
            // Numeric and format text boxes get both a Leave and a KeyDown handler, so an edit can
            // be taken either when focus leaves the box or on a key press.
            this.btnDataYAxis2Design.Click += new EventHandler(this.btnDataYAxis2Design_Click);
            this.tbDataYAxis2Min.Leave += new EventHandler(this.tbDataYAxis2Min_Leave);
            this.tbDataYAxis2Min.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataYAxis2Min_KeyDown);
            this.tbDataYAxis2Max.Leave += new EventHandler(this.tbDataYAxis2Max_Leave);
			this.tbDataYAxis2Max.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataYAxis2Max_KeyDown);
			this.tbDataYAxis2Step.Leave += new EventHandler(this.tbDataYAxis2Step_Leave);
			this.tbDataYAxis2Step.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataYAxis2Step_KeyDown);

            this.tbYAxis2DataLabelsRotation.Leave += new EventHandler(this.tbYAxis2DataLabelsRotation_Leave);
			this.tbYAxis2DataLabelsRotation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYAxis2DataLabelsRotation_KeyDown);
			this.btnYAxis2DataLabelsFont.Click += new EventHandler(this.btnYAxis2DataLabelsFont_Click);
			this.tbYAxis2DataLabelsCustomFormat.Leave += new EventHandler(this.tbYAxis2DataLabelsCustomFormat_Leave);			
			this.tbYAxis2DataLabelsCustomFormat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYAxis2DataLabelsCustomFormat_KeyDown);			
			this.cbxYAxis2DataLabelsShow.CheckedChanged +=  new EventHandler(this.cbxYAxis2DataLabelsShow_CheckedChanged);
			this.btnYAxis2DataLabelsColor.Click += new EventHandler(this.btnYAxis2DataLabelsColor_Click);

			this.btnYAxis2MarksColor.Click += new EventHandler(this.btnYAxis2MarksColor_Click);
			this.tbYAxis2MarksLength.Leave += new EventHandler(this.tbYAxis2MarksLength_Leave);
			this.tbYAxis2MarksLength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYAxis2MarksLength_KeyDown);
			this.tbYAxis2MarksWidth.Leave += new EventHandler(this.tbYAxis2MarksWidth_Leave);
			this.tbYAxis2MarksWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYAxis2MarksWidth_KeyDown);
			this.cbxYAxis2MarksShow.CheckedChanged +=  new EventHandler(this.cbxYAxis2MarksShow_CheckedChanged);
			this.btnYAxis2Color.Click += new EventHandler(this.btnYAxis2Color_Click);
			this.btnYAxis2LabelFont.Click += new EventHandler(this.btnYAxis2LabelFont_Click);
			this.btnYAxis2LabelColor.Click += new EventHandler(this.btnYAxis2LabelColor_Click);
			// The label text box uses KeyUp rather than Leave and KeyDown, so its handler sees the
			// text after each keystroke has been applied.
			this.tbYAxis2LabelText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbYAxis2LabelText_KeyUp);
			this.tbYAxis2Width.Leave += new EventHandler(this.tbYAxis2Width_Leave);
			this.tbYAxis2Width.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYAxis2Width_KeyDown);
		}

		private static void BackgroundOptionsManagment (ComboBox fillStyle, GroupBox gradient, GroupBox hatch, GroupBox image)
		{
			// Index 1 enables only gradient, 2 only hatch and 3 only image. Index 0, -1 (no
			// selection) or any other value disables all three groups.
			switch (fillStyle.SelectedIndex)
			{
				case 1:
					gradient.Enabled = true;
					hatch.Enabled = false;
					image.Enabled = false;
					break;
				case 2:
					gradient.Enabled = false;
					hatch.Enabled = true;
					image.Enabled = false;
					break;
				case 3:
					gradient.Enabled = false;
					hatch.Enabled = false;
					image.Enabled = true;
					break;
				default:
					gradient.Enabled = false;
					hatch.Enabled = false;
					image.Enabled = false;
					break;
			}
		}
		private void SelectAndApplyColor(System.Windows.Forms.Button btn, Type type, string property, Object component)
		{
			// On Cancel nothing changes: neither the button, the property nor the designer.
			if (ColorDialog.ShowDialog() == DialogResult.OK)
			{
				// The button's back color mirrors the chosen color, serving as its swatch.
				btn.BackColor = ColorDialog.Color;
				PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
				properties[property].SetValue(component, ColorDialog.Color);
	            _designer.Update();
			}
		}
		private void SwapColors(System.Windows.Forms.Button first, System.Windows.Forms.Button second, Type type, Object where)
		{
			// The swap goes through a temporary. The properties are written only after it, so if
			// first showed red and second blue, MainColor becomes blue and SecondColor red.
			Color color = first.BackColor;
			first.BackColor = second.BackColor;
			second.BackColor = color;

			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
			properties["MainColor"].SetValue(where, first.BackColor);
			properties["SecondColor"].SetValue(where, second.BackColor);
			_designer.Update();
		}
		private void SelectAndApplyFontOptions(Type type, string property, object component)
		{
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
			// The dialog is preloaded with the current font, so it opens on the value in use.
			FontDialog.Font = (Font)properties[property].GetValue(component);
			// The try wraps both the dialog and the property write. Any exception is shown in a
			// message box and skips _designer.Update.
			try
			{
				if (FontDialog.ShowDialog() == DialogResult.OK)
				{
					properties[property].SetValue(component, FontDialog.Font);
					_designer.Update();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}			
		}

		private void SetNewValue(Type type, string property, Object component, int value)
		{
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
			// If the property setter throws for this value, the property is set to 0 instead.
			// _designer.Update runs in both cases.
			try
			{
				properties[property].SetValue(component, value);
			}
			catch
			{
				properties[property].SetValue(component, 0);
			}
	        _designer.Update();		
		}

		private void SetNewValueByName(Type type, Type property, Object component, string value)
		{
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
			// The property name is taken from the enum type's own name, so this works only where
			// the chart property has the same name as its enum type.
			string propertyName = property.Name.ToString();
			try
			{
				// Enum.Parse is case sensitive here and accepts either a member name or a numeric
				// string. Text that matches neither throws and leads to the fallback write of 0.
				object obj = System.Enum.Parse(property, value); 
				properties[propertyName.ToString()].SetValue(component, obj);
			}
			catch
			{
				properties[propertyName].SetValue(component, 0);
			}
			_designer.Update();		
		}
	}
}
