/*
 * Holds the state of a modal chart editing wizard: a reference to the chart being edited, a
 * remembered shadow distance, and a reference to every control on its pages. The outer tabsSetting
 * control holds the wizard steps. Two nested tab controls, tabsData and tabsElements, split the
 * data step and the element styling step into sub-pages, each with its own selection. One
 * ColorDialog, one FontDialog and one OpenFileDialog serve all the color, font and image buttons,
 * so whatever a dialog held after one use is still there at the next. Every reference field starts
 * as null, so a control must be assigned before any code reads it.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web;

namespace Telerik.WebControls.Design.Wizard
{
	public partial class RadChartComponentEditorForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// The chart being edited; the handlers change it directly.
		/// </summary>
		private RadChart BaseChart ;
		/// <summary>
		/// An int field, so it is 0 until assigned. A stored distance of 0 therefore looks the same
		/// as one that was never set.
		/// </summary>
		private int _initialShadowDistance ;


		#region Components
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The wizard's top-level pages. Next and Previous move between these tab pages, so
		/// reordering them changes the step order the user sees.
		/// </summary>
		public System.Windows.Forms.TabControl tabsSetting;
		/// <summary>
		/// A TabPage field is only a reference. A page appears in the wizard only once it is in a
		/// TabControl's TabPages collection, and its index in that collection sets its position,
		/// not the order of these declarations.
		/// </summary>
		public System.Windows.Forms.TabPage tabData;
		public System.Windows.Forms.TabPage tabChartType;
		public System.Windows.Forms.TabPage tabElements;
		public System.Windows.Forms.TabPage tab5Settings;
		public System.Windows.Forms.TabPage tabStyle;
		/// <summary>
		/// These four buttons raise Click and do nothing else until a handler is attached. For
		/// Previous and Next, valid page indexes run from 0 to TabCount - 1. With five pages,
		/// Previous from index 0 and Next from index 4 have no page to move to.
		/// </summary>
		public System.Windows.Forms.Button btnPrevious;
		public System.Windows.Forms.Button btnNext;
		/// <summary>
		/// A Button closes a modal form by itself only when its DialogResult property is set to a
		/// value other than None. Otherwise closing the form is up to its Click handler.
		/// </summary>
		public System.Windows.Forms.Button btnOK;
		public System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// A nested tab control inside the data step. Its selected page is independent of the outer
		/// tabsSetting selection.
		/// </summary>
		public System.Windows.Forms.TabControl tabsData;
		/// <summary>
		/// Selecting this sub-page changes only tabsData.SelectedIndex. The outer tabsSetting keeps
		/// the data step selected.
		/// </summary>
		public System.Windows.Forms.TabPage tabDataSource;
		/// <summary>
		/// A DataGridView shows rows only after it is bound to a data source or given rows
		/// directly. An unbound grid is empty, and that is not an error.
		/// </summary>
		public System.Windows.Forms.DataGridView dgvPreviewData;
		/// <summary>
		/// Like every Button here, this one acts only through a Click handler attached to it.
		/// </summary>
		public System.Windows.Forms.Button btnEditDataSource;
		public System.Windows.Forms.Label lbChooseDataSource;
		public System.Windows.Forms.TabPage tabSeries;
		/// <summary>
		/// Add and Remove change the same list that lbSeries shows. After a Remove, indexes above
		/// the removed item shift down by one. With three items, removing index 1 moves the old
		/// index 2 to index 1.
		/// </summary>
		public System.Windows.Forms.Button btnSeriesRemove;
		public System.Windows.Forms.Button btnSeriesAdd;
		/// <summary>
		/// A ListBox reports SelectedIndex as -1 when nothing is selected. Remove, Up and Down
		/// handlers have to allow for an empty or unselected list.
		/// </summary>
		public System.Windows.Forms.ListBox lbSeries;
		/// <summary>
		/// Enabled and Visible on a GroupBox cascade to its children. Disabling gbSeries makes
		/// every control inside it report Enabled as false without touching each one.
		/// </summary>
		public System.Windows.Forms.GroupBox gbSeries;
		public System.Windows.Forms.GroupBox gbSeriesData;
		public System.Windows.Forms.Label lbdataSeriesY_cb;
		public System.Windows.Forms.Label lbdataSeriesX_cb;
		/// <summary>
		/// A Panel is a plain container. Hiding it hides every control in its Controls collection
		/// at once.
		/// </summary>
		public System.Windows.Forms.Panel pSeriesChartType;
		/// <summary>
		/// Clicking the button does nothing until a handler is attached.
		/// </summary>
		public System.Windows.Forms.Button btnReset;
		/// <summary>
		/// While no item is chosen, SelectedIndex is -1 and SelectedItem is null. If DropDownStyle
		/// permits typing, Text can hold a value that matches no item, so SelectedItem and Text can
		/// disagree.
		/// </summary>
		public System.Windows.Forms.ComboBox cbDataSourceID;
		/// <summary>
		/// The value read from SelectedItem has whatever type was added to Items. Code that reads
		/// it must cast or convert back to that same type.
		/// </summary>
		public System.Windows.Forms.ComboBox cbSeriesDataY;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label label1;
		/// <summary>
		/// GroupBox is only a captioned container, whatever its prefix. It holds no layout value of
		/// its own.
		/// </summary>
		public System.Windows.Forms.GroupBox bgLayout;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.Label label4;
		/// <summary>
		/// A TextBox holds free text, so the width and height arrive as strings. They must be
		/// parsed, and parsing can fail on empty or non-numeric input.
		/// </summary>
		public System.Windows.Forms.TextBox tbHeight;
		/// <summary>
		/// Converting the text needs care. int.Parse("") throws FormatException, while
		/// int.TryParse("", out n) returns false and leaves n as 0, which cannot be told apart from
		/// a typed 0.
		/// </summary>
		public System.Windows.Forms.TextBox tbWidth;
		public System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// SelectedItem is null until an item is chosen. It keeps the type of whatever object was
		/// put in Items, so a handler must cast or parse it to match.
		/// </summary>
		public System.Windows.Forms.ComboBox cbImageQuality;
		public System.Windows.Forms.Label label6;
		public System.Windows.Forms.Label label7;
		/// <summary>
		/// This box is separate from cbImageQuality, so choosing in one leaves the selection of the
		/// other unchanged.
		/// </summary>
		public System.Windows.Forms.ComboBox cbTextQuality;
		/// <summary>
		/// Element styling pages live in their own tab control, so selecting an element page does
		/// not change which outer wizard step is active.
		/// </summary>
		public System.Windows.Forms.TabControl tabsElements;
		/// <summary>
		/// The element pages below belong to tabsElements. Their order follows its TabPages
		/// collection, not these declarations.
		/// </summary>
		public System.Windows.Forms.TabPage tabBackground;
		public System.Windows.Forms.TabPage tabGridlines;
		public System.Windows.Forms.TabPage tabLegend;
		public System.Windows.Forms.TabPage tabPlotArea;
		public System.Windows.Forms.TabPage tabTitle;
		public System.Windows.Forms.TabPage tabXAxis;
		public System.Windows.Forms.TabPage tabYAxis;
		/// <summary>
		/// The border group holds the width text box, the pen style box and the color button.
		/// Disabling the group disables all three.
		/// </summary>
		public System.Windows.Forms.GroupBox gbBackgroundBorder;
		public System.Windows.Forms.Label label11;
		/// <summary>
		/// A single dialog instance shared by every color button in the wizard. Settings left on it
		/// by one use carry over to the next, unless they are reset before showing it.
		/// </summary>
		public System.Windows.Forms.ColorDialog ColorDialog;
		/// <summary>
		/// Labels only caption nearby inputs. They hold no value that code reads back.
		/// </summary>
		public System.Windows.Forms.Label label12;
		/// <summary>
		/// Border width is typed as text, so an empty or non-numeric entry has to be handled before
		/// it becomes a number.
		/// </summary>
		public System.Windows.Forms.TextBox tbBackgroundBorderWidth;
		/// <summary>
		/// The image, hatch, gradient and fill groups are separate containers. Showing or hiding
		/// one group does not change the others, so each can be toggled on its own.
		/// </summary>
		public System.Windows.Forms.GroupBox gbBackgroundImage;
		public System.Windows.Forms.GroupBox gbBackgroundHatch;
		/// <summary>
		/// When nothing is chosen, SelectedIndex is -1. Any code that uses the selection as an
		/// index or enum value must check for that first.
		/// </summary>
		public System.Windows.Forms.ComboBox cbBackgroundHatchStyle;
		public System.Windows.Forms.Label label18;
		public System.Windows.Forms.GroupBox gbBackgroundGradient;
		public System.Windows.Forms.ComboBox cbBackgroundGradientStyle;
		public System.Windows.Forms.Label label16;
		public System.Windows.Forms.GroupBox gbBackgroundFill;
		/// <summary>
		/// The fill style choice and the gradient and hatch groups are independent controls.
		/// Nothing in these declarations links choosing a fill style to showing a group.
		/// </summary>
		public System.Windows.Forms.ComboBox cbBackgroundFillStyle;
		public System.Windows.Forms.Label label15;
		/// <summary>
		/// A Button stores no color value of its own beyond its display properties. The chosen
		/// color has to be read from the shared ColorDialog right after ShowDialog returns OK.
		/// </summary>
		public System.Windows.Forms.Button btnBackgroundFillMainColor;
		public System.Windows.Forms.Button btnBackgroundFillSecondColor;
		public System.Windows.Forms.Button btnBackgroundBorderColor;
		public System.Windows.Forms.GroupBox groupBox5;
		/// <summary>
		/// A CheckBox reports Checked as a bool. If ThreeState is enabled, CheckState can also be
		/// Indeterminate, and Checked is then true.
		/// </summary>
		public System.Windows.Forms.CheckBox cbxBackgroundGradientFocus;
		/// <summary>
		/// The Swap buttons are tied to the main and second color buttons of the same group.
		/// </summary>
		public System.Windows.Forms.Button btnBackgroundSwapColors;
		/// <summary>
		/// When the user dismisses OpenFileDialog, ShowDialog returns DialogResult.Cancel and
		/// FileName keeps its earlier value. Only an OK result means FileName is a new choice.
		/// </summary>
		public System.Windows.Forms.Button btnBackgroundImageBrowse;
		/// <summary>
		/// Any path can be typed here. The TextBox does not check that the file exists or that the
		/// path is well formed.
		/// </summary>
		public System.Windows.Forms.TextBox tbBackgroundURL;
		/// <summary>
		/// One dialog shared by all the image Browse buttons, so the last filter and file name stay
		/// on it between uses.
		/// </summary>
		public System.Windows.Forms.OpenFileDialog OpenFileDialog;
		/// <summary>
		/// These two boxes select independently. Either can be -1 while the other has a choice.
		/// </summary>
		public System.Windows.Forms.ComboBox cbBackgroundImageAlign;
		public System.Windows.Forms.ComboBox cbBackgroundImageMode;
		public System.Windows.Forms.Label label13;
		public System.Windows.Forms.Label label10;
		/// <summary>
		/// Each margin has its own text box, so each is parsed on its own. One bad entry does not
		/// change how the other three read.
		/// </summary>
		public System.Windows.Forms.TextBox tbMarginLeft;
		public System.Windows.Forms.Label label24;
		public System.Windows.Forms.TextBox tbMarginRight;
		public System.Windows.Forms.Label label22;
		public System.Windows.Forms.TextBox tbMarginBottom;
		public System.Windows.Forms.Label label20;
		public System.Windows.Forms.TextBox tbMarginTop;
		public System.Windows.Forms.Label label17;
		/// <summary>
		/// The corner controls for the plot area sit together in this group. Disabling the group
		/// disables the rounding box and all four corner boxes.
		/// </summary>
		public System.Windows.Forms.GroupBox gbPlotAreaCorners;
		/// <summary>
		/// Corner rounding is entered as text and needs parsing. Empty input has no numeric value.
		/// </summary>
		public System.Windows.Forms.TextBox tbPlotAreaCornersRound;
		/// <summary>
		/// The plot area has its own image, hatch, gradient, fill and border groups. They repeat
		/// the background controls but are separate fields, so editing one set never changes the
		/// other.
		/// </summary>
		public System.Windows.Forms.GroupBox gbPlotAreaImage;
		public System.Windows.Forms.TextBox tbPlotAreaImagePath;
		public System.Windows.Forms.Button btnPlotAreaImageBrowse;
		public System.Windows.Forms.ComboBox cbPlotAreaImageAlign;
		public System.Windows.Forms.ComboBox cbPlotAreaImageMode;
		public System.Windows.Forms.Label label43;
		public System.Windows.Forms.Label label44;
		public System.Windows.Forms.GroupBox gbPlotAreaHatch;
		public System.Windows.Forms.ComboBox cbPlotAreaHatchStyle;
		public System.Windows.Forms.Label label45;
		public System.Windows.Forms.GroupBox gbPlotAreaGradient;
		public System.Windows.Forms.CheckBox cbxPlotAreaGradientFocus;
		public System.Windows.Forms.ComboBox cbPlotAreaGradientStyle;
		public System.Windows.Forms.Label label46;
		public System.Windows.Forms.GroupBox gbPlotAreaFill;
		/// <summary>
		/// The Swap, main and second buttons here belong to the plot area fill group, not to the
		/// background group of the same shape.
		/// </summary>
		public System.Windows.Forms.Button btnPlotAreaSwapColors;
		public System.Windows.Forms.Button btnPlotAreaMainColor;
		public System.Windows.Forms.Button btnPlotAreaSecondColor;
		public System.Windows.Forms.ComboBox cbPlotAreaFillStyle;
		public System.Windows.Forms.Label label40;
		public System.Windows.Forms.GroupBox gbPlotAreaBorder;
		public System.Windows.Forms.Button btnPlotAreaBorderColor;
		public System.Windows.Forms.Label label41;
		/// <summary>
		/// Like the background border width, this is free text that must be parsed. It is a
		/// separate field, so the two widths can differ.
		/// </summary>
		public System.Windows.Forms.TextBox tbPlotAreaBorderWidth;
		public System.Windows.Forms.Label label42;
		/// <summary>
		/// The generic names from groupBox2 down to textBox12 say nothing about their role. Before
		/// editing one, find its role from the container it sits in and the events that use it.
		/// </summary>
		public System.Windows.Forms.GroupBox groupBox2;
		public System.Windows.Forms.Panel panel5;
		public System.Windows.Forms.Label label25;
		public System.Windows.Forms.TextBox textBox1;
		public System.Windows.Forms.Label label26;
		public System.Windows.Forms.Label label27;
		public System.Windows.Forms.TextBox textBox2;
		public System.Windows.Forms.Label label28;
		public System.Windows.Forms.Label label29;
		public System.Windows.Forms.TextBox textBox3;
		public System.Windows.Forms.Label label30;
		public System.Windows.Forms.Label label31;
		public System.Windows.Forms.TextBox textBox4;
		public System.Windows.Forms.Label label32;
		public System.Windows.Forms.GroupBox groupBox3;
		public System.Windows.Forms.TextBox textBox5;
		/// <summary>
		/// A generic Button has no behavior until a Click handler is attached, whatever its caption
		/// reads.
		/// </summary>
		public System.Windows.Forms.Button button1;
		public System.Windows.Forms.ComboBox comboBox1;
		public System.Windows.Forms.ComboBox comboBox2;
		public System.Windows.Forms.Label label33;
		public System.Windows.Forms.Label label34;
		public System.Windows.Forms.GroupBox groupBox4;
		public System.Windows.Forms.ComboBox comboBox3;
		public System.Windows.Forms.Label label35;
		public System.Windows.Forms.GroupBox groupBox6;
		/// <summary>
		/// A generic CheckBox still follows CheckBox rules: Checked is a bool and CheckedChanged
		/// fires only when the value actually changes.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox1;
		public System.Windows.Forms.ComboBox comboBox4;
		public System.Windows.Forms.Label label36;
		public System.Windows.Forms.GroupBox groupBox7;
		public System.Windows.Forms.Button button2;
		public System.Windows.Forms.Button button3;
		public System.Windows.Forms.Button button4;
		public System.Windows.Forms.ComboBox comboBox5;
		public System.Windows.Forms.Label label37;
		public System.Windows.Forms.GroupBox groupBox8;
		public System.Windows.Forms.Button button5;
		public System.Windows.Forms.Label label38;
		public System.Windows.Forms.TextBox textBox6;
		public System.Windows.Forms.Label label39;
		public System.Windows.Forms.Panel panel6;
		public System.Windows.Forms.Label label47;
		public System.Windows.Forms.TextBox textBox9;
		public System.Windows.Forms.Label label48;
		public System.Windows.Forms.Label label49;
		public System.Windows.Forms.TextBox textBox10;
		public System.Windows.Forms.Label label50;
		public System.Windows.Forms.Label label51;
		public System.Windows.Forms.TextBox textBox11;
		public System.Windows.Forms.Label label52;
		public System.Windows.Forms.Label label53;
		public System.Windows.Forms.TextBox textBox12;
		public System.Windows.Forms.Label label54;
		/// <summary>
		/// Each corner has its own ComboBox, so the four corners are chosen independently. With
		/// nothing selected, each reports -1 on its own.
		/// </summary>
		public System.Windows.Forms.ComboBox cbPlotAreaCornerBottomRight;
		public System.Windows.Forms.ComboBox cbPlotAreaCornerTopRight;
		public System.Windows.Forms.ComboBox cbPlotAreaCornerBottomLeft;
		public System.Windows.Forms.ComboBox cbPlotAreaCornerTopLeft;
		public System.Windows.Forms.Label label55;
		/// <summary>
		/// One font dialog shared by every font button. Whatever font it last returned is still set
		/// when another button opens it.
		/// </summary>
		public System.Windows.Forms.FontDialog FontDialog;
		/// <summary>
		/// The title border controls sit together in this group, apart from the title fill and
		/// image groups.
		/// </summary>
		public System.Windows.Forms.GroupBox groupBox13;
		public System.Windows.Forms.Button btnTitleBorderColor;
		public System.Windows.Forms.Label label61;
		public System.Windows.Forms.TextBox tbTitleBorderWidth;
		public System.Windows.Forms.Label label62;
		/// <summary>
		/// These four generic combo boxes sit among the title controls. Their names give no sign of
		/// which corner or setting each one holds.
		/// </summary>
		public System.Windows.Forms.ComboBox comboBox11;
		public System.Windows.Forms.ComboBox comboBox12;
		public System.Windows.Forms.ComboBox comboBox13;
		public System.Windows.Forms.ComboBox comboBox14;
		public System.Windows.Forms.Panel panel8;
		public System.Windows.Forms.Label label63;
		public System.Windows.Forms.TextBox textBox13;
		public System.Windows.Forms.GroupBox groupBox12;
		/// <summary>
		/// The title color buttons repeat the background set but are separate fields. A color
		/// picked here has no effect on the background buttons.
		/// </summary>
		public System.Windows.Forms.Button btnTitleSwapColors;
		public System.Windows.Forms.Button btnTitleMainColor;
		public System.Windows.Forms.Button btnTitleSecondColor;
		/// <summary>
		/// The title image group has its own path box and Browse button. All Browse buttons share
		/// one OpenFileDialog, so it may open on the folder and file last used for a different
		/// element.
		/// </summary>
		public System.Windows.Forms.GroupBox gbTitleImage;
		public System.Windows.Forms.TextBox tbTitleImagePath;
		public System.Windows.Forms.Button btnTitleImageBrowse;
		public System.Windows.Forms.ComboBox cbTitleImageAlign;
		public System.Windows.Forms.ComboBox cbTitleImageMode;
		public System.Windows.Forms.Label label56;
		public System.Windows.Forms.Label label57;
		public System.Windows.Forms.GroupBox gbTitleHatch;
		public System.Windows.Forms.ComboBox cbTitleHatchStyle;
		public System.Windows.Forms.Label label58;
		public System.Windows.Forms.GroupBox gbTitleGradient;
		public System.Windows.Forms.ComboBox cbTitleGradientStyle;
		public System.Windows.Forms.Label label59;
		public System.Windows.Forms.ComboBox cbTitleFillStyle;
		public System.Windows.Forms.Label label60;
		public System.Windows.Forms.GroupBox groupBox14;
		public System.Windows.Forms.ComboBox cbTitleCornerBottomLeft;
		public System.Windows.Forms.ComboBox cbTitleCornerBottomRight;
		public System.Windows.Forms.ComboBox cbTitleCornerTopLeft;
		public System.Windows.Forms.ComboBox cbTitleCornerTopRight;
		public System.Windows.Forms.Label label64;
		public System.Windows.Forms.TextBox tbTitleCornersRound;
		/// <summary>
		/// If the user cancels FontDialog, its Font stays the same. Reading Font after a Cancel
		/// returns the font from the last accepted use, which may belong to another element.
		/// </summary>
		public System.Windows.Forms.Button btnTitleSelectFont;
		public System.Windows.Forms.Label label65;
		/// <summary>
		/// The title text is whatever the user typed, including leading and trailing spaces. The
		/// TextBox does not trim them.
		/// </summary>
		public System.Windows.Forms.TextBox tbTitleText;
		/// <summary>
		/// Location and direction are separate combo boxes, each of which can read -1 while the
		/// other has a selection.
		/// </summary>
		public System.Windows.Forms.ComboBox cbTitleLocation;
		public System.Windows.Forms.Label label69;
		public System.Windows.Forms.ComboBox cbTitleDirection;
		public System.Windows.Forms.Label label68;
		/// <summary>
		/// This button uses the bt prefix instead of btn, so a search for btn alone misses it.
		/// </summary>
		public System.Windows.Forms.Button btTitleTextColor;
		public System.Windows.Forms.Label label75;
		public System.Windows.Forms.Label label74;
		public System.Windows.Forms.Label label73;
		public System.Windows.Forms.Label label72;
		public System.Windows.Forms.Label label71;
		/// <summary>
		/// The spacing and padding boxes accept any text, including negative numbers. Each one is
		/// parsed separately.
		/// </summary>
		public System.Windows.Forms.TextBox tbTitleVerticalSpacing;
		public System.Windows.Forms.TextBox tbTitleHorizontalSpacing;
		public System.Windows.Forms.TextBox tbTitleVerticalPadding;
		public System.Windows.Forms.TextBox tbTitleHorizontalPadding;
		/// <summary>
		/// These names keep the spelling Aligment. Code and event wiring refer to the fields by
		/// exactly this spelling.
		/// </summary>
		public System.Windows.Forms.ComboBox cbTitleVerticalAligment;
		public System.Windows.Forms.ComboBox cbTitleHorizontalAligment;
		/// <summary>
		/// The legend spacing boxes are separate fields from the title ones, so the two can hold
		/// different values.
		/// </summary>
		public System.Windows.Forms.TextBox tbLegendVerticalSpacing;
		public System.Windows.Forms.TextBox tbLegendHorizontalSpacing;
		public System.Windows.Forms.ComboBox cbLegendVerticalAligment;
		public System.Windows.Forms.ComboBox cbLegendHorizontalAligment;
		public System.Windows.Forms.Label label92;
		public System.Windows.Forms.Label label93;
		public System.Windows.Forms.Label label94;
		public System.Windows.Forms.Label label95;
		/// <summary>
		/// Legend location is chosen separately from the horizontal and vertical alignment boxes.
		/// All three can be read independently.
		/// </summary>
		public System.Windows.Forms.ComboBox cbLegendLocation;
		public System.Windows.Forms.Label label96;
		/// <summary>
		/// The legend font button shares the single FontDialog with every other font button.
		/// </summary>
		public System.Windows.Forms.Button btnLegendTextColor;
		public System.Windows.Forms.Button btnLegendtextFont;
		public System.Windows.Forms.GroupBox groupBox9;
		public System.Windows.Forms.Button btnLegendSwapColors;
		public System.Windows.Forms.Button btnLegendMainColor;
		public System.Windows.Forms.Button btnLegendSecondColor;
		/// <summary>
		/// The legend image group repeats the pattern of the background, plot area and title image
		/// groups in separate fields.
		/// </summary>
		public System.Windows.Forms.GroupBox gbLegendImage;
		public System.Windows.Forms.TextBox tbLegendImagePath;
		public System.Windows.Forms.Button btnLegendImageBrowse;
		public System.Windows.Forms.ComboBox cbLegendImageAlign;
		public System.Windows.Forms.ComboBox cbLegendImageMode;
		public System.Windows.Forms.Label label83;
		public System.Windows.Forms.Label label84;
		public System.Windows.Forms.GroupBox gbLegendHatch;
		public System.Windows.Forms.ComboBox cbLegendHatchStyle;
		public System.Windows.Forms.Label label85;
		public System.Windows.Forms.GroupBox gbLegendGradient;
		public System.Windows.Forms.ComboBox cbLegendGradientStyle;
		public System.Windows.Forms.Label label86;
		public System.Windows.Forms.ComboBox cbLegendFillStyle;
		public System.Windows.Forms.Label label87;
		public System.Windows.Forms.GroupBox groupBox19;
		/// <summary>
		/// The four legend corner combo boxes are independent of the title and plot area corner
		/// boxes.
		/// </summary>
		public System.Windows.Forms.ComboBox cbLegendCornerBottomLeft;
		public System.Windows.Forms.ComboBox cbLegendCornerBottomRight;
		public System.Windows.Forms.ComboBox cbLegendCornerTopLeft;
		public System.Windows.Forms.ComboBox cbLegendCornerTopRight;
		public System.Windows.Forms.Label label88;
		/// <summary>
		/// Legend corner rounding is free text, parsed apart from the other corner rounding boxes.
		/// </summary>
		public System.Windows.Forms.TextBox tbLegendCornersRound;
		public System.Windows.Forms.GroupBox groupBox20;
		public System.Windows.Forms.Button btnLegendBorderColor;
		public System.Windows.Forms.Label label89;
		public System.Windows.Forms.TextBox tbLegendBorderWidth;
		public System.Windows.Forms.Label label90;
		/// <summary>
		/// These generic buttons are captioned by their role only at run time. Their names say
		/// nothing about it.
		/// </summary>
		public System.Windows.Forms.Button button6;
		public System.Windows.Forms.Button button7;
		public System.Windows.Forms.Button button8;
		public System.Windows.Forms.GroupBox groupBox10;
		public System.Windows.Forms.TextBox textBox7;
		public System.Windows.Forms.Button button9;
		public System.Windows.Forms.ComboBox comboBox6;
		public System.Windows.Forms.ComboBox comboBox7;
		public System.Windows.Forms.Label label67;
		public System.Windows.Forms.Label label76;
		public System.Windows.Forms.GroupBox groupBox11;
		public System.Windows.Forms.ComboBox comboBox8;
		public System.Windows.Forms.Label label77;
		public System.Windows.Forms.GroupBox groupBox15;
		public System.Windows.Forms.ComboBox comboBox9;
		public System.Windows.Forms.Label label78;
		public System.Windows.Forms.ComboBox comboBox10;
		public System.Windows.Forms.Label label79;
		public System.Windows.Forms.ComboBox comboBox15;
		public System.Windows.Forms.ComboBox comboBox16;
		public System.Windows.Forms.ComboBox comboBox17;
		public System.Windows.Forms.ComboBox comboBox18;
		public System.Windows.Forms.Panel panel10;
		public System.Windows.Forms.Label label80;
		public System.Windows.Forms.TextBox textBox8;
		public System.Windows.Forms.Button button10;
		public System.Windows.Forms.Label label81;
		public System.Windows.Forms.TextBox textBox14;
		public System.Windows.Forms.Label label82;
		/// <summary>
		/// SelectedItem is null until a marker is chosen. It keeps the type of whatever objects are
		/// in Items.
		/// </summary>
		public System.Windows.Forms.ComboBox cbLegendMarker;
		public System.Windows.Forms.Label label101;
		public System.Windows.Forms.Label label100;
		public System.Windows.Forms.GroupBox groupBox16;
		/// <summary>
		/// Pen style and layout style are two independent choices for the horizontal gridlines.
		/// </summary>
		public System.Windows.Forms.ComboBox cbGridlinesHorizontalPenStyle;
		public System.Windows.Forms.Label label103;
		public System.Windows.Forms.ComboBox cbGridlinesHorizontalLayoutStyle;
		public System.Windows.Forms.Label label104;
		public System.Windows.Forms.Label label97;
		/// <summary>
		/// Gridline width is parsed from text. An empty box has no numeric value.
		/// </summary>
		public System.Windows.Forms.TextBox tbGridlinesHorizontalWidth;
		public System.Windows.Forms.Label label98;
		public System.Windows.Forms.Label label102;
		public System.Windows.Forms.Button btnGridlinesHorizontalColor;
		/// <summary>
		/// CheckedChanged is raised only when Checked actually changes. Setting it to the value it
		/// already holds raises no event, so that assignment alone cannot trigger a handler.
		/// </summary>
		public System.Windows.Forms.CheckBox cbxGridlinesHorizontalVisible;
		/// <summary>
		/// The vertical gridline group has the same set of controls as the horizontal one, as
		/// separate fields with separate values.
		/// </summary>
		public System.Windows.Forms.GroupBox groupBox17;
		public System.Windows.Forms.ComboBox cbGridlinesVerticalPenStyle;
		public System.Windows.Forms.Label label105;
		public System.Windows.Forms.ComboBox cbGridlinesVerticalLayoutStyle;
		public System.Windows.Forms.Label label106;
		public System.Windows.Forms.Label label107;
		public System.Windows.Forms.TextBox tbGridlinesVerticalWidth;
		public System.Windows.Forms.Label label108;
		public System.Windows.Forms.Label label109;
		public System.Windows.Forms.Button btnGridlinesVerticalColor;
		public System.Windows.Forms.CheckBox cbxGridlinesVerticalVisible;
		/// <summary>
		/// The two Copy buttons sit in separate gridline groups, one for horizontal and one for
		/// vertical settings.
		/// </summary>
		public System.Windows.Forms.Button btnGridlinesVerticalCopy;
		/// <summary>
		/// Each Copy button lives in its own group. The direction of any copy depends on which
		/// group's values its handler reads.
		/// </summary>
		public System.Windows.Forms.Button btnGridlinesHorizontalCopy;
		/// <summary>
		/// The X axis groups carry numbers in their names. Their placement on screen comes from
		/// each group's Location, not from that number.
		/// </summary>
		public System.Windows.Forms.GroupBox gbXAxis1;
		public System.Windows.Forms.TextBox tbXAxisWidth;
		public System.Windows.Forms.Label label111;
		public System.Windows.Forms.Label label112;
		/// <summary>
		/// The axis line color button is separate from the label, tick mark and data label color
		/// buttons. Each uses the shared ColorDialog on its own.
		/// </summary>
		public System.Windows.Forms.Button btnXAxisColor;
		public System.Windows.Forms.GroupBox gbXAxis2;
		/// <summary>
		/// The spelling Aligment is part of the field name, and code refers to it exactly so.
		/// </summary>
		public System.Windows.Forms.ComboBox cbXAxisLabelAligment;
		public System.Windows.Forms.Label label116;
		public System.Windows.Forms.ComboBox cbXAxisLabelDirection;
		public System.Windows.Forms.Label label115;
		public System.Windows.Forms.Label label114;
		public System.Windows.Forms.Button btnXAxisLabelColor;
		/// <summary>
		/// The axis label text is free text. The TextBox limits it only by its MaxLength.
		/// </summary>
		public System.Windows.Forms.TextBox tbXAxisLabelText;
		public System.Windows.Forms.Label label113;
		public System.Windows.Forms.GroupBox gbXAxis4;
		public System.Windows.Forms.Label label121;
		/// <summary>
		/// Tick mark length and width are entered as text and must parse to numbers before use.
		/// </summary>
		public System.Windows.Forms.TextBox tbXAxisMarksLength;
		public System.Windows.Forms.Label label120;
		public System.Windows.Forms.Label label117;
		public System.Windows.Forms.TextBox tbXAxisMarksWidth;
		public System.Windows.Forms.Label label118;
		/// <summary>
		/// Whether tick marks show is a bool from Checked. The length and width boxes stay editable
		/// whatever its state unless code disables them.
		/// </summary>
		public System.Windows.Forms.CheckBox cbxXAxisMarksShow;
		public System.Windows.Forms.Label label119;
		public System.Windows.Forms.GroupBox gbXAxis3;
		public System.Windows.Forms.Label label128;
		/// <summary>
		/// SelectedIndex is -1 until a choice is made, so this box can be read before the user has
		/// picked anything.
		/// </summary>
		public System.Windows.Forms.ComboBox cbXAxisDataLabelsVisibleValues;
		public System.Windows.Forms.Label label127;
		public System.Windows.Forms.Button btnXAxisDataLabelsFont;
		public System.Windows.Forms.Label label123;
		/// <summary>
		/// The custom format is free text. It is not checked as a valid format string when it is
		/// typed.
		/// </summary>
		public System.Windows.Forms.TextBox tbXAxisDataLabelsCustomFormat;
		public System.Windows.Forms.Label label125;
		public System.Windows.Forms.CheckBox cbxXAxisDataLabelsShow;
		public System.Windows.Forms.Label label126;
		public System.Windows.Forms.Button btnXAxisDataLabelsColor;
		/// <summary>
		/// Rotation comes in as free text, so values outside any expected range are not blocked by
		/// the control itself.
		/// </summary>
		public System.Windows.Forms.TextBox tbXAxisDataLabelsRotation;
		/// <summary>
		/// The tick mark color is picked separately from the axis and label colors.
		/// </summary>
		public System.Windows.Forms.Button btnXAxisMarksColor;
		/// <summary>
		/// The value format and the custom format box are separate inputs, so either can be set
		/// while the other is empty.
		/// </summary>
		public System.Windows.Forms.ComboBox cbXAxisDataLabelsValueFormat;
		public System.Windows.Forms.Button btnXAxisLabelFont;
		/// <summary>
		/// The Y axis repeats the X axis data label, tick mark and common groups with its own
		/// fields. Changing a control for one axis leaves the other axis's controls untouched.
		/// </summary>
		public System.Windows.Forms.GroupBox gbYAxisDataLabels;
		public System.Windows.Forms.ComboBox cbYAxisDataLabelsValueFormat;
		public System.Windows.Forms.TextBox tbYAxisDataLabelsRotation;
		public System.Windows.Forms.Label label129;
		public System.Windows.Forms.ComboBox cbYAxisDataLabelsVisibleValues;
		public System.Windows.Forms.Label label130;
		public System.Windows.Forms.Button btnYAxisDataLabelsFont;
		public System.Windows.Forms.Label label133;
		public System.Windows.Forms.TextBox tbYAxisDataLabelsCustomFormat;
		public System.Windows.Forms.Label label134;
		public System.Windows.Forms.CheckBox cbxYAxisDataLabelsShow;
		public System.Windows.Forms.Label label135;
		public System.Windows.Forms.Button btnYAxisDataLabelsColor;
		/// <summary>
		/// The Y axis tick marks use their own length and width text boxes, each parsed on its own.
		/// </summary>
		public System.Windows.Forms.GroupBox gbYAxisTickMarks;
		public System.Windows.Forms.Button btnYAxisMarksColor;
		public System.Windows.Forms.Label label136;
		public System.Windows.Forms.TextBox tbYAxisMarksLength;
		public System.Windows.Forms.Label label137;
		public System.Windows.Forms.Label label138;
		public System.Windows.Forms.TextBox tbYAxisMarksWidth;
		public System.Windows.Forms.Label label139;
		public System.Windows.Forms.CheckBox cbxYAxisMarksShow;
		public System.Windows.Forms.Label label140;
		/// <summary>
		/// The common Y axis group holds the axis width, color and pen style controls.
		/// </summary>
		public System.Windows.Forms.GroupBox gbYAxisCommon;
		public System.Windows.Forms.Button btnYAxisColor;
		public System.Windows.Forms.GroupBox groupBox27;
		public System.Windows.Forms.Button btnYAxisLabelFont;
		public System.Windows.Forms.ComboBox cbYAxisLabelAligment;
		public System.Windows.Forms.Label label143;
		public System.Windows.Forms.ComboBox cbYAxisLabelDirection;
		public System.Windows.Forms.Label label144;
		public System.Windows.Forms.Label label145;
		public System.Windows.Forms.Button btnYAxisLabelColor;
		public System.Windows.Forms.TextBox tbYAxisLabelText;
		public System.Windows.Forms.Label label146;
		/// <summary>
		/// Y axis width is free text, parsed separately from tbXAxisWidth.
		/// </summary>
		public System.Windows.Forms.TextBox tbYAxisWidth;
		public System.Windows.Forms.Label label149;
		public System.Windows.Forms.Label label150;
		public System.Windows.Forms.GroupBox groupBox21;
		public System.Windows.Forms.GroupBox groupBox18;
		/// <summary>
		/// The X column choice reads -1 when nothing is selected, just like the Y column choice.
		/// </summary>
		public System.Windows.Forms.ComboBox cbSeriesDataX;
		public System.Windows.Forms.GroupBox groupBox22;
		public System.Windows.Forms.GroupBox groupBox23;

		public System.Windows.Forms.GroupBox groupBox28;
		/// <summary>
		/// Up has no neighbor at index 0 and Down has none at Items.Count - 1. With three items,
		/// only indexes 1 and 2 can move up and only 0 and 1 can move down.
		/// </summary>
		public System.Windows.Forms.Button btnDataSeriesItemUp;
		/// <summary>
		/// Setting a color and removing a color are separate buttons. Both use whatever item is
		/// currently selected.
		/// </summary>
		public System.Windows.Forms.Button btnDataSeriesItemColor;
		public System.Windows.Forms.Label label131;
		public System.Windows.Forms.Label lbdataSeriesY_tb;
		public System.Windows.Forms.Button btnDataSeriesItemRemoveColor;
		public System.Windows.Forms.Button btnDataSeriesItemDown;
		/// <summary>
		/// Add and Remove change the item list. Removing the last item leaves no selection, so
		/// SelectedIndex then reads -1.
		/// </summary>
		public System.Windows.Forms.Button btnDataSeriesItemAdd;
		public System.Windows.Forms.Button btnDataSeriesItemRemove;
		/// <summary>
		/// The item label is free text, and an empty label is accepted.
		/// </summary>
		public System.Windows.Forms.TextBox tbDataSeriesItemLabel;
		public System.Windows.Forms.Label lbdataSeriesLabels_tb;
		/// <summary>
		/// double.Parse and double.TryParse use the current culture by default. "1,5" reads as one
		/// and a half under a culture whose decimal separator is a comma, and differently under one
		/// that uses a period.
		/// </summary>
		public System.Windows.Forms.TextBox tbDataSeriesItemY;
		/// <summary>
		/// This button sits on the data series page. The elements step is a different page of
		/// tabsSetting, so reaching it means changing the outer selection.
		/// </summary>
		public System.Windows.Forms.Button btnSeriesGoToElements;
		/// <summary>
		/// The label column choice is independent of the X and Y column choices and can be -1 on
		/// its own.
		/// </summary>
		public System.Windows.Forms.ComboBox cbSeriesDataLabel;
		public System.Windows.Forms.Label lbdataSeriesLabels_cb;
		/// <summary>
		/// These move series in lbSeries and have the same bounds as the item Up and Down buttons.
		/// Reordering changes the index of each series that moves.
		/// </summary>
		public System.Windows.Forms.Button btnSeriesDown;
		public System.Windows.Forms.Button btnSeriesUp;

		/// <summary>
		/// The series styling page sits among the element pages. It is the only one tied to a
		/// series choice, made through cbElementsSeriesSelect.
		/// </summary>
		public System.Windows.Forms.TabPage tabElementsSeries;
		public System.Windows.Forms.GroupBox groupBox29;
		/// <summary>
		/// The series fill buttons are separate from the other elements' fill buttons. The swap
		/// pairs them within this group only.
		/// </summary>
		public System.Windows.Forms.Button btnElementsSeriesSwapColors;
		public System.Windows.Forms.Button btnElementsSeriesMainColor;
		public System.Windows.Forms.Button btnElementsSeriesSecondColor;
		/// <summary>
		/// The series image group has its own path box and align and mode boxes, apart from the
		/// other elements' image groups.
		/// </summary>
		public System.Windows.Forms.GroupBox gbElementsSeriesImage;
		public System.Windows.Forms.TextBox tbElementsSeriesImagePath;
		/// <summary>
		/// A generic Button next to the series image path, with no behavior until a handler is
		/// attached.
		/// </summary>
		public System.Windows.Forms.Button button19;
		public System.Windows.Forms.ComboBox cbElementsSeriesImageAlign;
		public System.Windows.Forms.ComboBox cbElementsSeriesImageMode;
		public System.Windows.Forms.Label label154;
		public System.Windows.Forms.Label label155;
		public System.Windows.Forms.GroupBox gbElementsSeriesHatch;
		public System.Windows.Forms.ComboBox cbElementsSeriesHatchStyle;
		public System.Windows.Forms.Label label156;
		public System.Windows.Forms.GroupBox gbElementsSeriesGradient;
		public System.Windows.Forms.ComboBox cbElementsSeriesGradientStyle;
		public System.Windows.Forms.Label label157;
		/// <summary>
		/// The series fill choice reads -1 while nothing is selected.
		/// </summary>
		public System.Windows.Forms.ComboBox cbElementsSeriesFill;
		public System.Windows.Forms.Label label158;
		public System.Windows.Forms.GroupBox groupBox37;
		public System.Windows.Forms.GroupBox groupBox38;
		public System.Windows.Forms.Label label159;
		/// <summary>
		/// Series corner rounding is free text, parsed apart from the other corner rounding boxes.
		/// </summary>
		public System.Windows.Forms.TextBox tbElementsSeriesCornersRound;
		public System.Windows.Forms.ComboBox cbElementsSeriesCornerBottomLeft;
		public System.Windows.Forms.ComboBox cbElementsSeriesCornerBottomRight;
		public System.Windows.Forms.ComboBox cbElementsSeriesCornerTopLeft;
		public System.Windows.Forms.ComboBox cbElementsSeriesCornerTopRight;
		/// <summary>
		/// The series border group holds its own width box and color button, separate from the
		/// other borders.
		/// </summary>
		public System.Windows.Forms.GroupBox groupBox39;
		public System.Windows.Forms.Button btnElementsSeriesBorderColor;
		public System.Windows.Forms.TextBox tbElementsSeriesBorderWidth;
		public System.Windows.Forms.Label label161;
		/// <summary>
		/// The names of these generic buttons do not say which series setting each one affects.
		/// </summary>
		public System.Windows.Forms.Button button11;
		public System.Windows.Forms.Button button12;
		public System.Windows.Forms.Button button13;
		/// <summary>
		/// From groupBox30 through textBox17 the controls have generic names. Their role comes only
		/// from their placement and event wiring.
		/// </summary>
		public System.Windows.Forms.GroupBox groupBox30;
		public System.Windows.Forms.TextBox textBox15;
		public System.Windows.Forms.Button button14;
		public System.Windows.Forms.ComboBox comboBox20;
		public System.Windows.Forms.ComboBox comboBox21;
		public System.Windows.Forms.Label label66;
		public System.Windows.Forms.Label label99;
		public System.Windows.Forms.GroupBox groupBox31;
		public System.Windows.Forms.ComboBox comboBox22;
		public System.Windows.Forms.Label label124;
		public System.Windows.Forms.GroupBox groupBox32;
		public System.Windows.Forms.ComboBox comboBox23;
		public System.Windows.Forms.Label label132;
		public System.Windows.Forms.ComboBox comboBox24;
		public System.Windows.Forms.Label label142;
		public System.Windows.Forms.GroupBox groupBox34;
		public System.Windows.Forms.Label label148;
		public System.Windows.Forms.TextBox textBox16;
		public System.Windows.Forms.ComboBox comboBox25;
		public System.Windows.Forms.ComboBox comboBox26;
		public System.Windows.Forms.ComboBox comboBox27;
		public System.Windows.Forms.ComboBox comboBox28;
		public System.Windows.Forms.Button button15;
		public System.Windows.Forms.Label label152;
		public System.Windows.Forms.TextBox textBox17;
		public System.Windows.Forms.Label label153;
		public System.Windows.Forms.Label label162;
		/// <summary>
		/// Picks which series the series element page edits. When no item is selected,
		/// SelectedIndex is -1, and code reading it must allow for that.
		/// </summary>
		public System.Windows.Forms.ComboBox cbElementsSeriesSelect;
		public System.Windows.Forms.Label label163;
		public System.Windows.Forms.GroupBox groupBox40;
		/// <summary>
		/// The pie and point settings are separate groups. Hiding one group as a unit leaves the
		/// other unaffected.
		/// </summary>
		public System.Windows.Forms.GroupBox gbElementsSeriesPie;
		public System.Windows.Forms.GroupBox gbElementsSeriesPoint;
		/// <summary>
		/// Label distance is free text, and a negative value gets through the TextBox unchanged.
		/// </summary>
		public System.Windows.Forms.TextBox tbElementsSeriesLabelsDistance;
		public System.Windows.Forms.Label label166;
		public System.Windows.Forms.Button btnElementsSeriesLabelsColor;
		/// <summary>
		/// The series label font also goes through the single shared FontDialog.
		/// </summary>
		public System.Windows.Forms.Button btnElementsSeriesLabelsFont;
		public System.Windows.Forms.Label label165;
		/// <summary>
		/// Rotation is free text, like the axis label rotation boxes, and no range is enforced.
		/// </summary>
		public System.Windows.Forms.TextBox tbElementsSeriesLabelsRotation;
		public System.Windows.Forms.Label label164;
		/// <summary>
		/// Whether series labels show is read from Checked as a bool.
		/// </summary>
		public System.Windows.Forms.CheckBox cbxElementsSeriesLabelsShow;
		/// <summary>
		/// The legend choice for the series reads -1 when unset.
		/// </summary>
		public System.Windows.Forms.ComboBox cbElementsSeriesLegend;
		public System.Windows.Forms.Label label172;
		/// <summary>
		/// The point mark choice has SelectedItem null until an item is chosen.
		/// </summary>
		public System.Windows.Forms.ComboBox cbElementsSeriesPointMark;
		public System.Windows.Forms.Label label171;
		/// <summary>
		/// Point size is free text and needs parsing and range handling before it is applied.
		/// </summary>
		public System.Windows.Forms.TextBox tbElementsSeriesPointSize;
		public System.Windows.Forms.Label label170;
		/// <summary>
		/// The point color has its own button, apart from the series main and second fill colors.
		/// </summary>
		public System.Windows.Forms.Button btnElementsSeriesPointColor;
		/// <summary>
		/// Start angle, diameter scale and center offsets are plain text boxes. No numeric range is
		/// enforced by the controls.
		/// </summary>
		public System.Windows.Forms.TextBox tbElementsSeriesStartAngle;
		public System.Windows.Forms.Label label176;
		/// <summary>
		/// A scale is often fractional, so double parsing applies. That parsing depends on the
		/// current culture's decimal separator.
		/// </summary>
		public System.Windows.Forms.TextBox tbElementsSeriesPieDiameterScale;
		public System.Windows.Forms.TextBox tbElementsSeriesPieCenterOffsetY;
		public System.Windows.Forms.Label label175;
		public System.Windows.Forms.Label label174;
		/// <summary>
		/// The X and Y center offsets are separate boxes and are parsed one at a time. Either can
		/// fail while the other succeeds.
		/// </summary>
		public System.Windows.Forms.TextBox tbElementsSeriesPieCenterOffsetX;
		public System.Windows.Forms.Label label173;
		/// <summary>
		/// The misc group holds the line width and bubble size boxes together with their labels.
		/// </summary>
		public System.Windows.Forms.GroupBox gbElementsSeriesMisc;
		/// <summary>
		/// Each of these boxes has its own label field. Hiding the box alone leaves its label
		/// showing unless the label is hidden too.
		/// </summary>
		public System.Windows.Forms.TextBox tbElementsSeriesLineWidth;
		public System.Windows.Forms.Label lbElementsSeriesLineWidth;
		/// <summary>
		/// Bubble size is free text, with a label field of its own.
		/// </summary>
		public System.Windows.Forms.TextBox tbElementsSeriesBubbleSize;
		public System.Windows.Forms.Label lbElementsSeriesBubbleSize;

		/// <summary>
		/// The X value box for a series item, parsed from text like the Y value box and subject to
		/// the same culture rules.
		/// </summary>
		public System.Windows.Forms.TextBox tbDataSeriesItemX;
		public System.Windows.Forms.Label lbdataSeriesX_tb;

		/// <summary>
		/// pChartType is a separate Panel from pSeriesChartType, so controls added to one are not
		/// shown in the other.
		/// </summary>
		public System.Windows.Forms.Panel pChartType;
		/// <summary>
		/// The groups column choice is -1 until the user picks one. The field and its label keep
		/// their spellings exactly as declared.
		/// </summary>
		public System.Windows.Forms.ComboBox cbDataSourceGroupsColumn;
		public System.Windows.Forms.Label lbDataSourseGroupsColumn;
		/// <summary>
		/// SelectedIndex is -1 here as well when the list is empty or has no selection.
		/// </summary>
		public System.Windows.Forms.ListBox lbSeriesData;

		/// <summary>
		/// The second Y column combo box is independent of the first and can be unset while the
		/// first is chosen.
		/// </summary>
		public System.Windows.Forms.ComboBox cbSeriesDataY2;
		public System.Windows.Forms.Label lbdataSeriesY2_cb;

		/// <summary>
		/// The second X column choice has the same -1 meaning when unset.
		/// </summary>
		public System.Windows.Forms.ComboBox cbSeriesDataX2;
		public System.Windows.Forms.Label lbdataSeriesX2_cb;

		/// <summary>
		/// The series name is free text. The TextBox does not check it for duplicates among the
		/// other series.
		/// </summary>
		public System.Windows.Forms.TextBox tbSerieName;
		public System.Windows.Forms.Label lbSerieName;

		/// <summary>
		/// The second X value is parsed from text on its own, apart from the first X value.
		/// </summary>
		public System.Windows.Forms.TextBox tbDataSeriesItemX2;
		public System.Windows.Forms.Label lbdataSeriesX2_tb;

		/// <summary>
		/// The second Y value is parsed separately, with the same culture rules as the other
		/// numeric boxes.
		/// </summary>
		public System.Windows.Forms.TextBox tbDataSeriesItemY2;
		public System.Windows.Forms.Label lbdataSeriesY2_tb;
		/// <summary>
		/// The item name is free text, and its label field is lbSerieName_tb.
		/// </summary>
		public System.Windows.Forms.TextBox tbDataSeriesItemName;
		public System.Windows.Forms.Label lbSerieName_tb;
		/// <summary>
		/// A label with a generic name whose role comes from its placement.
		/// </summary>
		public System.Windows.Forms.Label label2;

		/// <summary>
		/// The Visible checkboxes are plain CheckBox controls. Their Checked state defaults to
		/// false unless it is set elsewhere.
		/// </summary>
		public System.Windows.Forms.CheckBox cbTitleVisible;
		/// <summary>
		/// These fields use the cb prefix but are CheckBoxes. Their value comes from Checked, not
		/// from SelectedIndex.
		/// </summary>
		public System.Windows.Forms.CheckBox cbLegendVisible;

		/// <summary>
		/// The orientation choice reads -1 until one is selected.
		/// </summary>
		public System.Windows.Forms.ComboBox cbElementsSeriesOrientation;
		public System.Windows.Forms.Label label169;

		/**************DataAxes***************/
		public System.Windows.Forms.TabPage tabDataAxes;

		/// <summary>
		/// Unlike tabData, the data axes page holds no nested TabControl. Its inputs sit in group
		/// boxes directly.
		/// </summary>
		public System.Windows.Forms.GroupBox gbYAxis;
		/// <summary>
		/// Axis minimum, maximum and step are text. Nothing in these controls prevents a minimum
		/// above the maximum or a zero step.
		/// </summary>
		public System.Windows.Forms.TextBox tbDataYAxisMax;
		/// <summary>
		/// The Y minimum is parsed separately from the maximum, so one box can hold a valid number
		/// while the other does not.
		/// </summary>
		public System.Windows.Forms.TextBox tbDataYAxisMin;
		public System.Windows.Forms.Label label181;
		/// <summary>
		/// The step is parsed from text. A negative or zero number parses without error.
		/// </summary>
		public System.Windows.Forms.TextBox tbDataYAxisStep;
		public System.Windows.Forms.Label label180;
		public System.Windows.Forms.Label label179;
		/// <summary>
		/// The X maximum pairs with tbDataXAxisMin and tbDataXAxisStep in the X auto group.
		/// </summary>
		public System.Windows.Forms.TextBox tbDataXAxisMax;
		/// <summary>
		/// The auto checkboxes sit beside the manual min, max and step boxes. They decide whether
		/// those boxes are meant to be used.
		/// </summary>
		public System.Windows.Forms.CheckBox cbDataYAxisAuto;
		/// <summary>
		/// A label with a generic name whose role comes from its placement.
		/// </summary>
		public System.Windows.Forms.Label label177;
		/// <summary>
		/// The design button for the Y axis acts only through its Click handler.
		/// </summary>
		public System.Windows.Forms.Button btnDataYAxisDesign;
		public System.Windows.Forms.GroupBox groupBox33;
		/// <summary>
		/// The manual, binding and auto groups for the X axis are separate containers. Showing one
		/// does not hide the others unless code does so.
		/// </summary>
		public System.Windows.Forms.GroupBox gbDataXAxisManual;
		/// <summary>
		/// The Up and Down buttons for X axis items have the same index bounds as the series item
		/// buttons: there is nothing above index 0 and nothing below Items.Count - 1.
		/// </summary>
		public System.Windows.Forms.Button btnDataXAxisItemDown;
		public System.Windows.Forms.Label label167;
		public System.Windows.Forms.Button btnDataXAxisItemUp;
		public System.Windows.Forms.Button btnDataXAxisItemAdd;
		public System.Windows.Forms.Button btnDataXAxisItemRemove;
		/// <summary>
		/// The item color button and btnDataXAxisDefaultColor both use the shared ColorDialog. The
		/// one picked last decides what it holds on the next open.
		/// </summary>
		public System.Windows.Forms.Button btnDataXAxisItemColor;
		public System.Windows.Forms.Button btnDataXAxisDesign;
		public System.Windows.Forms.GroupBox gbDataXAxisBinding;
		/// <summary>
		/// The column used for X axis labels reads -1 until one is chosen.
		/// </summary>
		public System.Windows.Forms.ComboBox cbDataXAxisLabels;
		public System.Windows.Forms.Label lbDataXAxisLabels;
		public System.Windows.Forms.GroupBox gbDataXAxisAuto;
		/// <summary>
		/// The X step is free text with no bounds enforced, the same as the Y step.
		/// </summary>
		public System.Windows.Forms.TextBox tbDataXAxisStep;
		/// <summary>
		/// The label box for X axis items takes free text.
		/// </summary>
		public System.Windows.Forms.TextBox tbDataXAxisLabel;
		public System.Windows.Forms.Label label178;
		public System.Windows.Forms.Label label91;
		public System.Windows.Forms.TextBox tbDataXAxisMin;
		public System.Windows.Forms.Label label168;
		/// <summary>
		/// A CheckBox despite its cb prefix, so code reads Checked here.
		/// </summary>
		public System.Windows.Forms.CheckBox cbDataXAxisAuto;
		/// <summary>
		/// The auto group for the Y axis holds its min, max and step boxes together.
		/// </summary>
		public System.Windows.Forms.GroupBox gbDataYAxisAuto;
		/// <summary>
		/// Manual X axis items. When there are no items or no selection, SelectedIndex is -1, which
		/// Up, Down and Remove must not use as an index.
		/// </summary>
		public System.Windows.Forms.ListBox lbDataXAxisItems;
		/// <summary>
		/// The default color button is separate from the per-item color button.
		/// </summary>
		public System.Windows.Forms.Button btnDataXAxisDefaultColor;

		/// <summary>
		/// The default label text for series labels. Free text, so it may be empty.
		/// </summary>
		public System.Windows.Forms.TextBox tbElementsSeriesLabelsDefault;

		/// <summary>
		/// groupBox41 and groupBox36 have generic names. Their role comes from what is placed in
		/// them.
		/// </summary>
		public System.Windows.Forms.GroupBox groupBox41;

		public System.Windows.Forms.GroupBox groupBox36;
		/// <summary>
		/// Palette choices. Nothing is selected when the list is empty, so SelectedItem is null.
		/// </summary>
		public System.Windows.Forms.ListBox lbSeriesPalette;
		/// <summary>
		/// Style choices. SelectedItem is null while nothing is selected.
		/// </summary>
		public System.Windows.Forms.ListBox lbChartStyle;

		/// <summary>
		/// The X axis layout style reads -1 when unset.
		/// </summary>
		public System.Windows.Forms.ComboBox cbXAxisLayoutStyle;
		/// <summary>
		/// Short names such as Label and ComboBox resolve through the using System.Windows.Forms
		/// directive at the top of this file. Using directives apply per file, so moving these
		/// declarations into another partial file needs that directive there as well.
		/// </summary>
		public Label label14;
		public Label label19;
		/// <summary>
		/// The series label alignment reads -1 until an item is chosen.
		/// </summary>
		public ComboBox cbElementsSeriesLabelsAlign;

		/// <summary>
		/// A CheckBox despite its cb prefix, so code reads Checked here.
		/// </summary>
		public System.Windows.Forms.CheckBox cbLegendAutoSize;

		/// <summary>
		/// groupBox42 and groupBox43 have generic names. Their contents give their role.
		/// </summary>
		public GroupBox groupBox42;
		public GroupBox groupBox43;
		public Label labelBGCorners;
		/// <summary>
		/// Background corner rounding is free text, parsed apart from the plot area, title, legend
		/// and series rounding boxes.
		/// </summary>
		public TextBox tbBGCornersRound;
		/// <summary>
		/// The four background corner boxes are separate and can each be unset on its own.
		/// </summary>
		public ComboBox cbBGCornerBottomRight;
		public ComboBox cbBGCornerTopRight;
		public ComboBox cbBGCornerBottomLeft;
		public ComboBox cbBGCornerTopLeft;
		/// <summary>
		/// The data table page sits among the other wizard pages. Its position comes from its index
		/// in the TabPages collection.
		/// </summary>
		public TabPage tabDataTable;
		/// <summary>
		/// Horizontal lines, vertical lines, border and lines are four separate CheckBoxes. Each
		/// Checked value is read on its own, and the names keep the spelling Horisontal.
		/// </summary>
		public CheckBox cbDataTableDrawHorisontal;
		public CheckBox cbDataTableDrawVertical;
		public CheckBox cbDataTableDrawBorder;
		public CheckBox cbDataTableDrawLines;
		/// <summary>
		/// The data table border color button uses the shared ColorDialog, like every other color
		/// button.
		/// </summary>
		public Button btnDataTableBorderColor;
		public Label label183;
		/// <summary>
		/// The line width is parsed from text. An empty box has no numeric value.
		/// </summary>
		public TextBox tbDataTableLinesWidth;
		public Label label184;
		/// <summary>
		/// The data table's visibility is one checkbox. The other data table settings stay editable
		/// whatever its state.
		/// </summary>
		public CheckBox cbDataTableVisible;
		/// <summary>
		/// The marker choice reads -1 until set. The field keeps the spelling Marcker.
		/// </summary>
		public ComboBox cbDataTableMarcker;
		public Label label185;
		/// <summary>
		/// The text color and font buttons use the shared color and font dialogs, so each dialog
		/// opens with whatever it held from its last use.
		/// </summary>
		public Button btnDataTableTextColor;
		public Button btnDataTableFont;
		public GroupBox groupBox44;
		/// <summary>
		/// The data table background fill buttons are separate fields from every other element's
		/// fill buttons.
		/// </summary>
		public Button btnDataTableBgSwapColors;
		public Button btnDataTableBgMainColor;
		public Button btnDataTableBgSecondColor;
		/// <summary>
		/// The image path box accepts any text, and OpenFileDialog only fills it when a handler
		/// copies FileName in.
		/// </summary>
		public TextBox tbDataTableBgImagePath;
		public Button btnDataTableBgImageBrowse;
		public ComboBox cbDataTableBgImageAlign;
		public ComboBox cbDataTableBgImageMode;
		public Label label21;
		public Label label23;
		/// <summary>
		/// The hatch and gradient groups for the data table background can be shown or hidden as
		/// units.
		/// </summary>
		public GroupBox gbDataTableBgHatch;
		public ComboBox cbDataTableBgHatchStyle;
		public Label label70;
		public GroupBox gbDataTableBgGradient;
		public ComboBox cbDataTableBgGradientStyle;
		public Label label151;
		public ComboBox cbDataTableBgFillStyle;
		public Label label182;
		public Label label191;
		/// <summary>
		/// Each padding box is parsed on its own, and the fields keep the spelling Horisontal.
		/// </summary>
		public TextBox tbDataTableVerticalPadding;
		public TextBox tbDataTableHorisontalPadding;
		public ComboBox cbDataTableVerticalAligment;
		public ComboBox cbDataTableHorizontalAligment;
		public Label label187;
		public Label label188;
		public Label label189;
		public Label label190;
		/// <summary>
		/// Position X and Y are two free-text boxes, parsed separately. The position type box reads
		/// -1 when unset.
		/// </summary>
		public TextBox tbDataTablePositionY;
		public TextBox tbDataTablePositionX;
		public Label label194;
		public ComboBox cbDataTablePositionType;
		public Label label193;
		/// <summary>
		/// The draw type choice reads -1 when unset.
		/// </summary>
		public ComboBox cbDataTableDrawType;
		public Label label192;
		/// <summary>
		/// Table size and cell size are four separate text boxes, and each can fail parsing
		/// independently.
		/// </summary>
		public TextBox tbDataTableHeight;
		public TextBox tbDataTableWidth;
		public TextBox tbDataTableCellHeight;
		public TextBox tbDataTableCellWidth;
		public Label label195;
		public Label label196;
		public Label label197;
		public Label label198;
		/// <summary>
		/// The background image group for the data table holds the path, browse, align and mode
		/// controls.
		/// </summary>
		public GroupBox gbDataTableBgImage;
		public Label label186;
		/// <summary>
		/// The shadow settings sit together in this group. Disabling it disables the position,
		/// distance, blur, color and transparency controls at once.
		/// </summary>
		public GroupBox gbShadow;
		/// <summary>
		/// The shadow position choice reads -1 until set.
		/// </summary>
		public ComboBox cbShadowPosition;
		public Label label202;
		/// <summary>
		/// Shadow distance is typed as text. Compare it with _initialShadowDistance only after
		/// parsing.
		/// </summary>
		public TextBox tbShadowDistance;
		public Label label201;
		/// <summary>
		/// Blur is free text, parsed separately from distance.
		/// </summary>
		public TextBox tbShadowBlur;
		public Label label200;
		public Label label199;
		/// <summary>
		/// A CheckBox despite its cb prefix, so code reads Checked here.
		/// </summary>
		public CheckBox cbShadowDrawUnderSeriesLabel;
		/// <summary>
		/// The shadow color button uses the shared ColorDialog like every other color button.
		/// </summary>
		public Button btnShadowColor;
		public Label label203;
		/// <summary>
		/// Transparency is free text, so the control does not limit it to any range.
		/// </summary>
		public TextBox tbShadowColorTransparency;
		public Label label204;
		/// <summary>
		/// Each element has its own pen style combo box. Any of them can be unset at -1 while the
		/// rest have choices.
		/// </summary>
		public ComboBox cbTitleBorderPenStyle;
		public Label label206;
		public ComboBox cbLegendBorderPenStyle;
		public Label label207;
		public ComboBox cbPlotAreaBorderPenStyle;
		public Label label208;
		public ComboBox cbBackgroundBorderPenStyle;
		public Label label209;
		public ComboBox cbSeriesPenStyle;
		public Label label205;
		public ComboBox cbXAxisPenStyle;
		public Label label110;
		public Label label147;
		public ComboBox cbYAxisPenStyle;
		/// <summary>
		/// The second Y axis has its own group, design button and auto group, separate from
		/// gbYAxis.
		/// </summary>
		public GroupBox gbYAxis2;
		public Button btnDataYAxis2Design;
		public GroupBox gbDataYAxis2Auto;
		/// <summary>
		/// The second Y axis has its own min, max and step boxes, separate from the first axis.
		/// Edits to one do not affect the other.
		/// </summary>
		public TextBox tbDataYAxis2Min;
		public TextBox tbDataYAxis2Max;
		public Label label122;
		public Label label141;
		public Label label160;
		public TextBox tbDataYAxis2Step;
		/// <summary>
		/// A CheckBox despite its cb prefix, so code reads Checked here.
		/// </summary>
		public CheckBox cbDataYAxis2Auto;
		/// <summary>
		/// The second Y axis page mirrors the Y axis page, with its own data label, tick mark and
		/// common groups.
		/// </summary>
		public TabPage tabYAxis2;
		public GroupBox gbYAxis2DataLabels;
		public ComboBox cbYAxis2DataLabelsValueFormat;
		public TextBox tbYAxis2DataLabelsRotation;
		public Label label210;
		public ComboBox cbYAxis2DataLabelsVisibleValues;
		public Label label211;
		public Button btnYAxis2DataLabelsFont;
		public Label label212;
		public TextBox tbYAxis2DataLabelsCustomFormat;
		public Label label213;
		/// <summary>
		/// Checked decides whether the second Y axis data labels show, read apart from
		/// cbxYAxisDataLabelsShow.
		/// </summary>
		public CheckBox cbxYAxis2DataLabelsShow;
		public Label label214;
		public Button btnYAxis2DataLabelsColor;
		public GroupBox gbYAxis2TickMarks;
		public Button btnYAxis2MarksColor;
		public Label label215;
		/// <summary>
		/// Tick mark length and width for the second Y axis are parsed separately from the first
		/// axis's boxes.
		/// </summary>
		public TextBox tbYAxis2MarksLength;
		public Label label216;
		public Label label217;
		public TextBox tbYAxis2MarksWidth;
		public Label label218;
		public CheckBox cbxYAxis2MarksShow;
		public Label label219;
		public GroupBox gbYAxis2Common;
		public ComboBox cbYAxis2PenStyle;
		public Label label220;
		public GroupBox groupBox48;
		public Button btnYAxis2LabelFont;
		public ComboBox cbYAxis2LabelAligment;
		public Label label221;
		public ComboBox cbYAxis2LabelDirection;
		public Label label222;
		public Label label223;
		public Button btnYAxis2LabelColor;
		public TextBox tbYAxis2LabelText;
		public Label label224;
		/// <summary>
		/// The second Y axis width is free text, parsed on its own.
		/// </summary>
		public TextBox tbYAxis2Width;
		public Label label225;
		public Label label226;
		public Button btnYAxis2Color;
		/// <summary>
		/// Axis visibility is a CheckBox: the axis is shown or hidden.
		/// </summary>
		public CheckBox cbYAxisVisible;
		public Label label227;
		/// <summary>
		/// Unlike the X and first Y axis visibility controls, this one is a ComboBox. Its value
		/// comes from SelectedIndex or SelectedItem, and it can be -1 when unset.
		/// </summary>
		public ComboBox cbYAxis2Visible;
		public Label label228;
		/// <summary>
		/// The X axis visibility is a CheckBox, read from Checked.
		/// </summary>
		public CheckBox cbXAxisVisible;
		public Label label229;
		/// <summary>
		/// The Y axis type ComboBox also reports -1 while no item is selected.
		/// </summary>
		public ComboBox cbYAxisType;
		public Label label230;
		/// <summary>
		/// The alternate text is free text and may be left empty.
		/// </summary>
		public TextBox tbAlternateText;
		public Label label231;
		/// <summary>
		/// The image format choice reads -1 until one is selected. SelectedItem keeps the type of
		/// whatever objects were added to Items.
		/// </summary>
		public ComboBox cbImageFormat;
		public Label label232;
		#endregion

	}
}
