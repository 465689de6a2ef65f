/*
 * Lays out the gridline, X-axis, Y-axis and secondary Y-axis editor controls, setting their
 * positions, sizes, captions and tab order, and nests them in their group boxes and tabs.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WebControls.Design.Wizard
{
	public partial class RadChartComponentEditorForm : System.Windows.Forms.Form
	{
		private void InitializeComponentPart5()
		{
			this.label107.Location = new System.Drawing.Point(151, 121);
			this.label107.Name = "label107";
			this.label107.Size = new System.Drawing.Size(20, 13);
			this.label107.TabIndex = 69;
			this.label107.Text = "px";
			// 
			// tbGridlinesVerticalWidth
			// 
			this.tbGridlinesVerticalWidth.Location = new System.Drawing.Point(69, 118);
			this.tbGridlinesVerticalWidth.Name = "tbGridlinesVerticalWidth";
			this.tbGridlinesVerticalWidth.Size = new System.Drawing.Size(81, 20);
			this.tbGridlinesVerticalWidth.TabIndex = 68;
			// 
			// label108
			// 
			this.label108.AutoSize = true;
			this.label108.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label108.Location = new System.Drawing.Point(22, 121);
			this.label108.Name = "label108";
			this.label108.Size = new System.Drawing.Size(44, 13);
			this.label108.TabIndex = 67;
			this.label108.Text = "Width:";
			// 
			// label109
			// 
			this.label109.AutoSize = true;
			this.label109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label109.Location = new System.Drawing.Point(22, 80);
			this.label109.Name = "label109";
			this.label109.Size = new System.Drawing.Size(40, 13);
			this.label109.TabIndex = 71;
			this.label109.Text = "Color:";
			// 
			// btnGridlinesVerticalColor
			// 
			this.btnGridlinesVerticalColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnGridlinesVerticalColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnGridlinesVerticalColor.Location = new System.Drawing.Point(68, 71);
			this.btnGridlinesVerticalColor.Name = "btnGridlinesVerticalColor";
			this.btnGridlinesVerticalColor.Size = new System.Drawing.Size(30, 30);
			this.btnGridlinesVerticalColor.TabIndex = 70;
			this.btnGridlinesVerticalColor.UseVisualStyleBackColor = true;
			// 
			// cbxGridlinesVerticalVisible
			// 
			this.cbxGridlinesVerticalVisible.AutoSize = true;
			this.cbxGridlinesVerticalVisible.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.cbxGridlinesVerticalVisible.Location = new System.Drawing.Point(22, 39);
			this.cbxGridlinesVerticalVisible.Name = "cbxGridlinesVerticalVisible";
			this.cbxGridlinesVerticalVisible.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cbxGridlinesVerticalVisible.Size = new System.Drawing.Size(63, 17);
			this.cbxGridlinesVerticalVisible.TabIndex = 0;
			this.cbxGridlinesVerticalVisible.Text = "Visible";
			this.cbxGridlinesVerticalVisible.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbxGridlinesVerticalVisible.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.btnGridlinesHorizontalCopy);
            this.groupBox16.Controls.Add(this.cbGridlinesHorizontalPenStyle);
            this.groupBox16.Controls.Add(this.label103);
            this.groupBox16.Controls.Add(this.cbGridlinesHorizontalLayoutStyle);
            this.groupBox16.Controls.Add(this.label104);
            this.groupBox16.Controls.Add(this.label97);
            this.groupBox16.Controls.Add(this.tbGridlinesHorizontalWidth);
            this.groupBox16.Controls.Add(this.label98);
            this.groupBox16.Controls.Add(this.label102);
            this.groupBox16.Controls.Add(this.btnGridlinesHorizontalColor);
            this.groupBox16.Controls.Add(this.cbxGridlinesHorizontalVisible);
            this.groupBox16.Location = new System.Drawing.Point(10, 5);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(274, 274);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Horizontal";
            // 
            // btnGridlinesHorizontalCopy
            // 
            this.btnGridlinesHorizontalCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGridlinesHorizontalCopy.Location = new System.Drawing.Point(44, 236);
            this.btnGridlinesHorizontalCopy.Name = "btnGridlinesHorizontalCopy";
            this.btnGridlinesHorizontalCopy.Size = new System.Drawing.Size(193, 32);
            this.btnGridlinesHorizontalCopy.TabIndex = 76;
            this.btnGridlinesHorizontalCopy.Text = "Copy setting from vertical";
            this.btnGridlinesHorizontalCopy.UseVisualStyleBackColor = true;
            // 
            // cbGridlinesHorizontalPenStyle
            // 
            this.cbGridlinesHorizontalPenStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGridlinesHorizontalPenStyle.FormattingEnabled = true;
            this.cbGridlinesHorizontalPenStyle.Location = new System.Drawing.Point(103, 190);
            this.cbGridlinesHorizontalPenStyle.Name = "cbGridlinesHorizontalPenStyle";
            this.cbGridlinesHorizontalPenStyle.Size = new System.Drawing.Size(134, 21);
            this.cbGridlinesHorizontalPenStyle.TabIndex = 75;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label103.Location = new System.Drawing.Point(18, 193);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(63, 13);
            this.label103.TabIndex = 74;
            this.label103.Text = "Pen style:";
            // 
            // cbGridlinesHorizontalLayoutStyle
            // 
            this.cbGridlinesHorizontalLayoutStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGridlinesHorizontalLayoutStyle.FormattingEnabled = true;
            this.cbGridlinesHorizontalLayoutStyle.Location = new System.Drawing.Point(103, 154);
            this.cbGridlinesHorizontalLayoutStyle.Name = "cbGridlinesHorizontalLayoutStyle";
            this.cbGridlinesHorizontalLayoutStyle.Size = new System.Drawing.Size(134, 21);
            this.cbGridlinesHorizontalLayoutStyle.TabIndex = 73;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label104.Location = new System.Drawing.Point(18, 157);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(79, 13);
            this.label104.TabIndex = 72;
            this.label104.Text = "Layout style:";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label97.Location = new System.Drawing.Point(147, 121);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(20, 13);
            this.label97.TabIndex = 69;
            this.label97.Text = "px";
            // 
            // tbGridlinesHorizontalWidth
            // 
            this.tbGridlinesHorizontalWidth.Location = new System.Drawing.Point(65, 118);
            this.tbGridlinesHorizontalWidth.Name = "tbGridlinesHorizontalWidth";
            this.tbGridlinesHorizontalWidth.Size = new System.Drawing.Size(81, 20);
            this.tbGridlinesHorizontalWidth.TabIndex = 68;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label98.Location = new System.Drawing.Point(18, 121);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(44, 13);
            this.label98.TabIndex = 67;
            this.label98.Text = "Width:";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label102.Location = new System.Drawing.Point(18, 80);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(40, 13);
            this.label102.TabIndex = 71;
            this.label102.Text = "Color:";
            // 
            // btnGridlinesHorizontalColor
            // 
            this.btnGridlinesHorizontalColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGridlinesHorizontalColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGridlinesHorizontalColor.Location = new System.Drawing.Point(65, 71);
            this.btnGridlinesHorizontalColor.Name = "btnGridlinesHorizontalColor";
            this.btnGridlinesHorizontalColor.Size = new System.Drawing.Size(30, 30);
            this.btnGridlinesHorizontalColor.TabIndex = 70;
            this.btnGridlinesHorizontalColor.UseVisualStyleBackColor = true;
            // 
            // cbxGridlinesHorizontalVisible
            // 
            this.cbxGridlinesHorizontalVisible.AutoSize = true;
            this.cbxGridlinesHorizontalVisible.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbxGridlinesHorizontalVisible.Location = new System.Drawing.Point(18, 39);
            this.cbxGridlinesHorizontalVisible.Name = "cbxGridlinesHorizontalVisible";
            this.cbxGridlinesHorizontalVisible.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxGridlinesHorizontalVisible.Size = new System.Drawing.Size(63, 17);
            this.cbxGridlinesHorizontalVisible.TabIndex = 0;
            this.cbxGridlinesHorizontalVisible.Text = "Visible";
            this.cbxGridlinesHorizontalVisible.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxGridlinesHorizontalVisible.UseVisualStyleBackColor = true;
            // 
            // tabXAxis
            // 
            this.tabXAxis.Controls.Add(this.gbXAxis3);
            this.tabXAxis.Controls.Add(this.gbXAxis4);
            this.tabXAxis.Controls.Add(this.gbXAxis1);
            this.tabXAxis.Location = new System.Drawing.Point(4, 22);
            this.tabXAxis.Name = "tabXAxis";
            this.tabXAxis.Size = new System.Drawing.Size(590, 286);
            this.tabXAxis.TabIndex = 6;
            this.tabXAxis.Text = "XAxis";
            this.tabXAxis.UseVisualStyleBackColor = true;
            // 
            // gbXAxis3
            // 
            this.gbXAxis3.Controls.Add(this.cbXAxisDataLabelsValueFormat);
            this.gbXAxis3.Controls.Add(this.tbXAxisDataLabelsRotation);
            this.gbXAxis3.Controls.Add(this.label128);
            this.gbXAxis3.Controls.Add(this.cbXAxisDataLabelsVisibleValues);
            this.gbXAxis3.Controls.Add(this.label127);
            this.gbXAxis3.Controls.Add(this.btnXAxisDataLabelsFont);
            this.gbXAxis3.Controls.Add(this.label123);
            this.gbXAxis3.Controls.Add(this.tbXAxisDataLabelsCustomFormat);
            this.gbXAxis3.Controls.Add(this.label125);
            this.gbXAxis3.Controls.Add(this.cbxXAxisDataLabelsShow);
            this.gbXAxis3.Controls.Add(this.label126);
            this.gbXAxis3.Controls.Add(this.btnXAxisDataLabelsColor);
            this.gbXAxis3.Location = new System.Drawing.Point(338, 3);
            this.gbXAxis3.Name = "gbXAxis3";
            this.gbXAxis3.Size = new System.Drawing.Size(241, 271);
            this.gbXAxis3.TabIndex = 86;
            this.gbXAxis3.TabStop = false;
            this.gbXAxis3.Text = "Data labels";
            // 
            // cbXAxisDataLabelsValueFormat
            // 
            this.cbXAxisDataLabelsValueFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbXAxisDataLabelsValueFormat.FormattingEnabled = true;
            this.cbXAxisDataLabelsValueFormat.Location = new System.Drawing.Point(100, 152);
            this.cbXAxisDataLabelsValueFormat.Name = "cbXAxisDataLabelsValueFormat";
            this.cbXAxisDataLabelsValueFormat.Size = new System.Drawing.Size(135, 21);
            this.cbXAxisDataLabelsValueFormat.TabIndex = 92;
            // 
            // tbXAxisDataLabelsRotation
            // 
            this.tbXAxisDataLabelsRotation.Location = new System.Drawing.Point(100, 209);
            this.tbXAxisDataLabelsRotation.Name = "tbXAxisDataLabelsRotation";
            this.tbXAxisDataLabelsRotation.Size = new System.Drawing.Size(135, 20);
            this.tbXAxisDataLabelsRotation.TabIndex = 91;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label128.Location = new System.Drawing.Point(8, 212);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(59, 13);
            this.label128.TabIndex = 90;
            this.label128.Text = "Rotation:";
            // 
            // cbXAxisDataLabelsVisibleValues
            // 
            this.cbXAxisDataLabelsVisibleValues.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbXAxisDataLabelsVisibleValues.FormattingEnabled = true;
            this.cbXAxisDataLabelsVisibleValues.Location = new System.Drawing.Point(100, 181);
            this.cbXAxisDataLabelsVisibleValues.Name = "cbXAxisDataLabelsVisibleValues";
            this.cbXAxisDataLabelsVisibleValues.Size = new System.Drawing.Size(135, 21);
            this.cbXAxisDataLabelsVisibleValues.TabIndex = 89;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label127.Location = new System.Drawing.Point(8, 184);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(89, 13);
            this.label127.TabIndex = 88;
            this.label127.Text = "Visible values:";
            // 
            // btnXAxisDataLabelsFont
            // 
            this.btnXAxisDataLabelsFont.Location = new System.Drawing.Point(50, 78);
            this.btnXAxisDataLabelsFont.Name = "btnXAxisDataLabelsFont";
            this.btnXAxisDataLabelsFont.Size = new System.Drawing.Size(128, 23);
            this.btnXAxisDataLabelsFont.TabIndex = 85;
            this.btnXAxisDataLabelsFont.Text = "Font options";
            this.btnXAxisDataLabelsFont.UseVisualStyleBackColor = true;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label123.Location = new System.Drawing.Point(8, 155);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(82, 13);
            this.label123.TabIndex = 83;
            this.label123.Text = "Value format:";
            // 
            // tbXAxisDataLabelsCustomFormat
            // 
            this.tbXAxisDataLabelsCustomFormat.Location = new System.Drawing.Point(100, 123);
            this.tbXAxisDataLabelsCustomFormat.Name = "tbXAxisDataLabelsCustomFormat";
            this.tbXAxisDataLabelsCustomFormat.Size = new System.Drawing.Size(135, 20);
            this.tbXAxisDataLabelsCustomFormat.TabIndex = 81;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label125.Location = new System.Drawing.Point(7, 126);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(91, 13);
            this.label125.TabIndex = 80;
            this.label125.Text = "Custom format:";
            // 
            // cbxXAxisDataLabelsShow
            // 
            this.cbxXAxisDataLabelsShow.AutoSize = true;
            this.cbxXAxisDataLabelsShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbxXAxisDataLabelsShow.Location = new System.Drawing.Point(4, 13);
            this.cbxXAxisDataLabelsShow.Name = "cbxXAxisDataLabelsShow";
            this.cbxXAxisDataLabelsShow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxXAxisDataLabelsShow.Size = new System.Drawing.Size(94, 17);
            this.cbxXAxisDataLabelsShow.TabIndex = 79;
            this.cbxXAxisDataLabelsShow.Text = "Show labels";
            this.cbxXAxisDataLabelsShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxXAxisDataLabelsShow.UseVisualStyleBackColor = true;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label126.Location = new System.Drawing.Point(12, 42);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(40, 13);
            this.label126.TabIndex = 78;
            this.label126.Text = "Color:";
            // 
            // btnXAxisDataLabelsColor
            // 
            this.btnXAxisDataLabelsColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnXAxisDataLabelsColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXAxisDataLabelsColor.Location = new System.Drawing.Point(68, 33);
            this.btnXAxisDataLabelsColor.Name = "btnXAxisDataLabelsColor";
            this.btnXAxisDataLabelsColor.Size = new System.Drawing.Size(30, 30);
            this.btnXAxisDataLabelsColor.TabIndex = 77;
            this.btnXAxisDataLabelsColor.UseVisualStyleBackColor = true;
            // 
            // gbXAxis4
            // 
            this.gbXAxis4.Controls.Add(this.btnXAxisMarksColor);
            this.gbXAxis4.Controls.Add(this.label121);
            this.gbXAxis4.Controls.Add(this.tbXAxisMarksLength);
            this.gbXAxis4.Controls.Add(this.label120);
            this.gbXAxis4.Controls.Add(this.label117);
            this.gbXAxis4.Controls.Add(this.tbXAxisMarksWidth);
            this.gbXAxis4.Controls.Add(this.label118);
            this.gbXAxis4.Controls.Add(this.cbxXAxisMarksShow);
            this.gbXAxis4.Controls.Add(this.label119);
            this.gbXAxis4.Location = new System.Drawing.Point(3, 194);
            this.gbXAxis4.Name = "gbXAxis4";
            this.gbXAxis4.Size = new System.Drawing.Size(329, 80);
            this.gbXAxis4.TabIndex = 78;
            this.gbXAxis4.TabStop = false;
            this.gbXAxis4.Text = "Marks";
            // 
            // btnXAxisMarksColor
            // 
            this.btnXAxisMarksColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnXAxisMarksColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXAxisMarksColor.Location = new System.Drawing.Point(52, 38);
            this.btnXAxisMarksColor.Name = "btnXAxisMarksColor";
            this.btnXAxisMarksColor.Size = new System.Drawing.Size(30, 30);
            this.btnXAxisMarksColor.TabIndex = 86;
            this.btnXAxisMarksColor.UseVisualStyleBackColor = true;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label121.Location = new System.Drawing.Point(281, 56);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(20, 13);
            this.label121.TabIndex = 85;
            this.label121.Text = "px";
            // 
            // tbXAxisMarksLength
            // 
            this.tbXAxisMarksLength.Location = new System.Drawing.Point(174, 53);
            this.tbXAxisMarksLength.Name = "tbXAxisMarksLength";
            this.tbXAxisMarksLength.Size = new System.Drawing.Size(101, 20);
            this.tbXAxisMarksLength.TabIndex = 84;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label120.Location = new System.Drawing.Point(121, 56);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(50, 13);
            this.label120.TabIndex = 83;
            this.label120.Text = "Length:";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label117.Location = new System.Drawing.Point(280, 31);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(20, 13);
            this.label117.TabIndex = 82;
            this.label117.Text = "px";
            // 
            // tbXAxisMarksWidth
            // 
            this.tbXAxisMarksWidth.Location = new System.Drawing.Point(173, 28);
            this.tbXAxisMarksWidth.Name = "tbXAxisMarksWidth";
            this.tbXAxisMarksWidth.Size = new System.Drawing.Size(101, 20);
            this.tbXAxisMarksWidth.TabIndex = 81;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label118.Location = new System.Drawing.Point(128, 31);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(44, 13);
            this.label118.TabIndex = 80;
            this.label118.Text = "Width:";
            // 
            // cbxXAxisMarksShow
            // 
            this.cbxXAxisMarksShow.AutoSize = true;
            this.cbxXAxisMarksShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbxXAxisMarksShow.Location = new System.Drawing.Point(3, 12);
            this.cbxXAxisMarksShow.Name = "cbxXAxisMarksShow";
            this.cbxXAxisMarksShow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxXAxisMarksShow.Size = new System.Drawing.Size(95, 17);
            this.cbxXAxisMarksShow.TabIndex = 79;
            this.cbxXAxisMarksShow.Text = "Show Marks";
            this.cbxXAxisMarksShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxXAxisMarksShow.UseVisualStyleBackColor = true;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label119.Location = new System.Drawing.Point(6, 47);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(40, 13);
            this.label119.TabIndex = 78;
            this.label119.Text = "Color:";
            // 
            // gbXAxis1
            // 
            this.gbXAxis1.Controls.Add(this.cbXAxisVisible);
            this.gbXAxis1.Controls.Add(this.label229);
            this.gbXAxis1.Controls.Add(this.cbXAxisPenStyle);
            this.gbXAxis1.Controls.Add(this.label110);
            this.gbXAxis1.Controls.Add(this.cbXAxisLayoutStyle);
            this.gbXAxis1.Controls.Add(this.btnXAxisColor);
            this.gbXAxis1.Controls.Add(this.label14);
            this.gbXAxis1.Controls.Add(this.gbXAxis2);
            this.gbXAxis1.Controls.Add(this.tbXAxisWidth);
            this.gbXAxis1.Controls.Add(this.label111);
            this.gbXAxis1.Controls.Add(this.label112);
            this.gbXAxis1.Location = new System.Drawing.Point(3, 3);
            this.gbXAxis1.Name = "gbXAxis1";
            this.gbXAxis1.Size = new System.Drawing.Size(329, 185);
            this.gbXAxis1.TabIndex = 0;
            this.gbXAxis1.TabStop = false;
            this.gbXAxis1.Text = "Common";
            // 
            // cbXAxisVisible
            // 
            this.cbXAxisVisible.Location = new System.Drawing.Point(53, 10);
            this.cbXAxisVisible.Name = "cbXAxisVisible";
            this.cbXAxisVisible.Size = new System.Drawing.Size(72, 21);
            this.cbXAxisVisible.TabIndex = 104;
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label229.Location = new System.Drawing.Point(3, 16);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(48, 13);
            this.label229.TabIndex = 103;
            this.label229.Text = "Visible:";
            // 
            // cbXAxisPenStyle
            // 
            this.cbXAxisPenStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbXAxisPenStyle.FormattingEnabled = true;
            this.cbXAxisPenStyle.Location = new System.Drawing.Point(6, 118);
            this.cbXAxisPenStyle.Name = "cbXAxisPenStyle";
            this.cbXAxisPenStyle.Size = new System.Drawing.Size(118, 21);
            this.cbXAxisPenStyle.TabIndex = 96;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label110.Location = new System.Drawing.Point(4, 101);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(65, 13);
            this.label110.TabIndex = 95;
            this.label110.Text = "Pen Style:";
            // 
            // cbXAxisLayoutStyle
            // 
            this.cbXAxisLayoutStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbXAxisLayoutStyle.FormattingEnabled = true;
            this.cbXAxisLayoutStyle.Location = new System.Drawing.Point(6, 158);
            this.cbXAxisLayoutStyle.Name = "cbXAxisLayoutStyle";
            this.cbXAxisLayoutStyle.Size = new System.Drawing.Size(119, 21);
            this.cbXAxisLayoutStyle.TabIndex = 94;
            // 
            // btnXAxisColor
            // 
            this.btnXAxisColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnXAxisColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXAxisColor.Location = new System.Drawing.Point(94, 36);
            this.btnXAxisColor.Name = "btnXAxisColor";
            this.btnXAxisColor.Size = new System.Drawing.Size(30, 30);
            this.btnXAxisColor.TabIndex = 78;
            this.btnXAxisColor.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(4, 142);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 13);
            this.label14.TabIndex = 93;
            this.label14.Text = "Layout style:";
            // 
            // gbXAxis2
            // 
            this.gbXAxis2.Controls.Add(this.btnXAxisLabelFont);
            this.gbXAxis2.Controls.Add(this.cbXAxisLabelAligment);
            this.gbXAxis2.Controls.Add(this.label116);
            this.gbXAxis2.Controls.Add(this.cbXAxisLabelDirection);
            this.gbXAxis2.Controls.Add(this.label115);
            this.gbXAxis2.Controls.Add(this.label114);
            this.gbXAxis2.Controls.Add(this.btnXAxisLabelColor);
            this.gbXAxis2.Controls.Add(this.tbXAxisLabelText);
            this.gbXAxis2.Controls.Add(this.label113);
            this.gbXAxis2.Location = new System.Drawing.Point(139, 13);
            this.gbXAxis2.Name = "gbXAxis2";
            this.gbXAxis2.Size = new System.Drawing.Size(184, 166);
            this.gbXAxis2.TabIndex = 79;
            this.gbXAxis2.TabStop = false;
            this.gbXAxis2.Text = "Axis label";
            // 
            // btnXAxisLabelFont
            // 
            this.btnXAxisLabelFont.Location = new System.Drawing.Point(26, 75);
            this.btnXAxisLabelFont.Name = "btnXAxisLabelFont";
            this.btnXAxisLabelFont.Size = new System.Drawing.Size(128, 23);
            this.btnXAxisLabelFont.TabIndex = 88;
            this.btnXAxisLabelFont.Text = "Font options";
            this.btnXAxisLabelFont.UseVisualStyleBackColor = true;
            // 
            // cbXAxisLabelAligment
            // 
            this.cbXAxisLabelAligment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbXAxisLabelAligment.FormattingEnabled = true;
            this.cbXAxisLabelAligment.Location = new System.Drawing.Point(67, 140);
            this.cbXAxisLabelAligment.Name = "cbXAxisLabelAligment";
            this.cbXAxisLabelAligment.Size = new System.Drawing.Size(107, 21);
            this.cbXAxisLabelAligment.TabIndex = 82;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label116.Location = new System.Drawing.Point(3, 143);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(59, 13);
            this.label116.TabIndex = 81;
            this.label116.Text = "Aligment:";
            // 
            // cbXAxisLabelDirection
            // 
            this.cbXAxisLabelDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbXAxisLabelDirection.FormattingEnabled = true;
            this.cbXAxisLabelDirection.Location = new System.Drawing.Point(67, 113);
            this.cbXAxisLabelDirection.Name = "cbXAxisLabelDirection";
            this.cbXAxisLabelDirection.Size = new System.Drawing.Size(107, 21);
            this.cbXAxisLabelDirection.TabIndex = 80;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label115.Location = new System.Drawing.Point(3, 117);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(62, 13);
            this.label115.TabIndex = 79;
            this.label115.Text = "Direction:";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label114.Location = new System.Drawing.Point(3, 48);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(40, 13);
            this.label114.TabIndex = 78;
            this.label114.Text = "Color:";
            // 
            // btnXAxisLabelColor
            // 
            this.btnXAxisLabelColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnXAxisLabelColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXAxisLabelColor.Location = new System.Drawing.Point(46, 39);
            this.btnXAxisLabelColor.Name = "btnXAxisLabelColor";
            this.btnXAxisLabelColor.Size = new System.Drawing.Size(30, 30);
            this.btnXAxisLabelColor.TabIndex = 77;
            this.btnXAxisLabelColor.UseVisualStyleBackColor = true;
            // 
            // tbXAxisLabelText
            // 
            this.tbXAxisLabelText.Location = new System.Drawing.Point(46, 15);
            this.tbXAxisLabelText.Name = "tbXAxisLabelText";
            this.tbXAxisLabelText.Size = new System.Drawing.Size(126, 20);
            this.tbXAxisLabelText.TabIndex = 75;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label113.Location = new System.Drawing.Point(1, 18);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(36, 13);
            this.label113.TabIndex = 74;
            this.label113.Text = "Text:";
            // 
            // tbXAxisWidth
            // 
            this.tbXAxisWidth.Location = new System.Drawing.Point(56, 74);
            this.tbXAxisWidth.Name = "tbXAxisWidth";
            this.tbXAxisWidth.Size = new System.Drawing.Size(68, 20);
            this.tbXAxisWidth.TabIndex = 73;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label111.Location = new System.Drawing.Point(6, 77);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(44, 13);
            this.label111.TabIndex = 72;
            this.label111.Text = "Width:";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label112.Location = new System.Drawing.Point(6, 50);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(40, 13);
            this.label112.TabIndex = 76;
            this.label112.Text = "Color:";
            // 
            // tabYAxis
            // 
            this.tabYAxis.Controls.Add(this.gbYAxisDataLabels);
            this.tabYAxis.Controls.Add(this.gbYAxisTickMarks);
            this.tabYAxis.Controls.Add(this.gbYAxisCommon);
            this.tabYAxis.Location = new System.Drawing.Point(4, 22);
            this.tabYAxis.Name = "tabYAxis";
            this.tabYAxis.Size = new System.Drawing.Size(590, 286);
            this.tabYAxis.TabIndex = 7;
            this.tabYAxis.Text = "YAxis";
            this.tabYAxis.UseVisualStyleBackColor = true;
            // 
            // gbYAxisDataLabels
            // 
            this.gbYAxisDataLabels.Controls.Add(this.cbYAxisDataLabelsValueFormat);
            this.gbYAxisDataLabels.Controls.Add(this.tbYAxisDataLabelsRotation);
            this.gbYAxisDataLabels.Controls.Add(this.label129);
            this.gbYAxisDataLabels.Controls.Add(this.cbYAxisDataLabelsVisibleValues);
            this.gbYAxisDataLabels.Controls.Add(this.label130);
            this.gbYAxisDataLabels.Controls.Add(this.btnYAxisDataLabelsFont);
            this.gbYAxisDataLabels.Controls.Add(this.label133);
            this.gbYAxisDataLabels.Controls.Add(this.tbYAxisDataLabelsCustomFormat);
            this.gbYAxisDataLabels.Controls.Add(this.label134);
            this.gbYAxisDataLabels.Controls.Add(this.cbxYAxisDataLabelsShow);
            this.gbYAxisDataLabels.Controls.Add(this.label135);
            this.gbYAxisDataLabels.Controls.Add(this.btnYAxisDataLabelsColor);
            this.gbYAxisDataLabels.Location = new System.Drawing.Point(338, 3);
            this.gbYAxisDataLabels.Name = "gbYAxisDataLabels";
            this.gbYAxisDataLabels.Size = new System.Drawing.Size(241, 271);
            this.gbYAxisDataLabels.TabIndex = 89;
            this.gbYAxisDataLabels.TabStop = false;
            this.gbYAxisDataLabels.Text = "Data labels";
            // 
            // cbYAxisDataLabelsValueFormat
            // 
            this.cbYAxisDataLabelsValueFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYAxisDataLabelsValueFormat.FormattingEnabled = true;
            this.cbYAxisDataLabelsValueFormat.Location = new System.Drawing.Point(100, 152);
            this.cbYAxisDataLabelsValueFormat.Name = "cbYAxisDataLabelsValueFormat";
            this.cbYAxisDataLabelsValueFormat.Size = new System.Drawing.Size(135, 21);
            this.cbYAxisDataLabelsValueFormat.TabIndex = 92;
            // 
            // tbYAxisDataLabelsRotation
            // 
            this.tbYAxisDataLabelsRotation.Location = new System.Drawing.Point(100, 209);
            this.tbYAxisDataLabelsRotation.Name = "tbYAxisDataLabelsRotation";
            this.tbYAxisDataLabelsRotation.Size = new System.Drawing.Size(135, 20);
            this.tbYAxisDataLabelsRotation.TabIndex = 91;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label129.Location = new System.Drawing.Point(8, 212);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(59, 13);
            this.label129.TabIndex = 90;
            this.label129.Text = "Rotation:";
            // 
            // cbYAxisDataLabelsVisibleValues
            // 
            this.cbYAxisDataLabelsVisibleValues.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYAxisDataLabelsVisibleValues.FormattingEnabled = true;
            this.cbYAxisDataLabelsVisibleValues.Location = new System.Drawing.Point(100, 181);
            this.cbYAxisDataLabelsVisibleValues.Name = "cbYAxisDataLabelsVisibleValues";
            this.cbYAxisDataLabelsVisibleValues.Size = new System.Drawing.Size(135, 21);
            this.cbYAxisDataLabelsVisibleValues.TabIndex = 89;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label130.Location = new System.Drawing.Point(8, 184);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(89, 13);
            this.label130.TabIndex = 88;
            this.label130.Text = "Visible values:";
            // 
            // btnYAxisDataLabelsFont
            // 
            this.btnYAxisDataLabelsFont.Location = new System.Drawing.Point(50, 78);
            this.btnYAxisDataLabelsFont.Name = "btnYAxisDataLabelsFont";
            this.btnYAxisDataLabelsFont.Size = new System.Drawing.Size(128, 23);
            this.btnYAxisDataLabelsFont.TabIndex = 85;
            this.btnYAxisDataLabelsFont.Text = "Font options";
            this.btnYAxisDataLabelsFont.UseVisualStyleBackColor = true;
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label133.Location = new System.Drawing.Point(8, 155);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(82, 13);
            this.label133.TabIndex = 83;
            this.label133.Text = "Value format:";
            // 
            // tbYAxisDataLabelsCustomFormat
            // 
            this.tbYAxisDataLabelsCustomFormat.Location = new System.Drawing.Point(100, 123);
            this.tbYAxisDataLabelsCustomFormat.Name = "tbYAxisDataLabelsCustomFormat";
            this.tbYAxisDataLabelsCustomFormat.Size = new System.Drawing.Size(135, 20);
            this.tbYAxisDataLabelsCustomFormat.TabIndex = 81;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label134.Location = new System.Drawing.Point(7, 126);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(91, 13);
            this.label134.TabIndex = 80;
            this.label134.Text = "Custom format:";
            // 
            // cbxYAxisDataLabelsShow
            // 
            this.cbxYAxisDataLabelsShow.AutoSize = true;
            this.cbxYAxisDataLabelsShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbxYAxisDataLabelsShow.Location = new System.Drawing.Point(4, 13);
            this.cbxYAxisDataLabelsShow.Name = "cbxYAxisDataLabelsShow";
            this.cbxYAxisDataLabelsShow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxYAxisDataLabelsShow.Size = new System.Drawing.Size(94, 17);
            this.cbxYAxisDataLabelsShow.TabIndex = 79;
            this.cbxYAxisDataLabelsShow.Text = "Show labels";
            this.cbxYAxisDataLabelsShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxYAxisDataLabelsShow.UseVisualStyleBackColor = true;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label135.Location = new System.Drawing.Point(12, 42);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(40, 13);
            this.label135.TabIndex = 78;
            this.label135.Text = "Color:";
            // 
            // btnYAxisDataLabelsColor
            // 
            this.btnYAxisDataLabelsColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYAxisDataLabelsColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYAxisDataLabelsColor.Location = new System.Drawing.Point(68, 33);
            this.btnYAxisDataLabelsColor.Name = "btnYAxisDataLabelsColor";
            this.btnYAxisDataLabelsColor.Size = new System.Drawing.Size(30, 30);
            this.btnYAxisDataLabelsColor.TabIndex = 77;
            this.btnYAxisDataLabelsColor.UseVisualStyleBackColor = true;
            // 
            // gbYAxisTickMarks
            // 
            this.gbYAxisTickMarks.Controls.Add(this.btnYAxisMarksColor);
            this.gbYAxisTickMarks.Controls.Add(this.label136);
            this.gbYAxisTickMarks.Controls.Add(this.tbYAxisMarksLength);
            this.gbYAxisTickMarks.Controls.Add(this.label137);
            this.gbYAxisTickMarks.Controls.Add(this.label138);
            this.gbYAxisTickMarks.Controls.Add(this.tbYAxisMarksWidth);
            this.gbYAxisTickMarks.Controls.Add(this.label139);
            this.gbYAxisTickMarks.Controls.Add(this.cbxYAxisMarksShow);
            this.gbYAxisTickMarks.Controls.Add(this.label140);
            this.gbYAxisTickMarks.Location = new System.Drawing.Point(3, 194);
            this.gbYAxisTickMarks.Name = "gbYAxisTickMarks";
            this.gbYAxisTickMarks.Size = new System.Drawing.Size(329, 80);
            this.gbYAxisTickMarks.TabIndex = 88;
            this.gbYAxisTickMarks.TabStop = false;
            this.gbYAxisTickMarks.Text = "Tick Marks";
            // 
            // btnYAxisMarksColor
            // 
            this.btnYAxisMarksColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYAxisMarksColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYAxisMarksColor.Location = new System.Drawing.Point(52, 38);
            this.btnYAxisMarksColor.Name = "btnYAxisMarksColor";
            this.btnYAxisMarksColor.Size = new System.Drawing.Size(30, 30);
            this.btnYAxisMarksColor.TabIndex = 86;
            this.btnYAxisMarksColor.UseVisualStyleBackColor = true;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label136.Location = new System.Drawing.Point(281, 56);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(20, 13);
            this.label136.TabIndex = 85;
            this.label136.Text = "px";
            // 
            // tbYAxisMarksLength
            // 
            this.tbYAxisMarksLength.Location = new System.Drawing.Point(174, 53);
            this.tbYAxisMarksLength.Name = "tbYAxisMarksLength";
            this.tbYAxisMarksLength.Size = new System.Drawing.Size(101, 20);
            this.tbYAxisMarksLength.TabIndex = 84;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label137.Location = new System.Drawing.Point(121, 56);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(50, 13);
            this.label137.TabIndex = 83;
            this.label137.Text = "Length:";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label138.Location = new System.Drawing.Point(280, 31);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(20, 13);
            this.label138.TabIndex = 82;
            this.label138.Text = "px";
            // 
            // tbYAxisMarksWidth
            // 
            this.tbYAxisMarksWidth.Location = new System.Drawing.Point(173, 28);
            this.tbYAxisMarksWidth.Name = "tbYAxisMarksWidth";
            this.tbYAxisMarksWidth.Size = new System.Drawing.Size(101, 20);
            this.tbYAxisMarksWidth.TabIndex = 81;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label139.Location = new System.Drawing.Point(128, 31);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(44, 13);
            this.label139.TabIndex = 80;
            this.label139.Text = "Width:";
            // 
            // cbxYAxisMarksShow
            // 
            this.cbxYAxisMarksShow.AutoSize = true;
            this.cbxYAxisMarksShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbxYAxisMarksShow.Location = new System.Drawing.Point(3, 12);
            this.cbxYAxisMarksShow.Name = "cbxYAxisMarksShow";
            this.cbxYAxisMarksShow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxYAxisMarksShow.Size = new System.Drawing.Size(95, 17);
            this.cbxYAxisMarksShow.TabIndex = 79;
            this.cbxYAxisMarksShow.Text = "Show Marks";
            this.cbxYAxisMarksShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxYAxisMarksShow.UseVisualStyleBackColor = true;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label140.Location = new System.Drawing.Point(6, 47);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(40, 13);
            this.label140.TabIndex = 78;
            this.label140.Text = "Color:";
            // 
            // gbYAxisCommon
            // 
            this.gbYAxisCommon.Controls.Add(this.cbYAxisVisible);
            this.gbYAxisCommon.Controls.Add(this.label227);
            this.gbYAxisCommon.Controls.Add(this.cbYAxisPenStyle);
            this.gbYAxisCommon.Controls.Add(this.label147);
            this.gbYAxisCommon.Controls.Add(this.btnYAxisColor);
            this.gbYAxisCommon.Controls.Add(this.groupBox27);
            this.gbYAxisCommon.Controls.Add(this.tbYAxisWidth);
            this.gbYAxisCommon.Controls.Add(this.label149);
            this.gbYAxisCommon.Controls.Add(this.label150);
            this.gbYAxisCommon.Location = new System.Drawing.Point(3, 3);
            this.gbYAxisCommon.Name = "gbYAxisCommon";
            this.gbYAxisCommon.Size = new System.Drawing.Size(329, 185);
            this.gbYAxisCommon.TabIndex = 87;
            this.gbYAxisCommon.TabStop = false;
            this.gbYAxisCommon.Text = "Common";
            // 
            // cbYAxisVisible
            // 
            this.cbYAxisVisible.Location = new System.Drawing.Point(53, 10);
            this.cbYAxisVisible.Name = "cbYAxisVisible";
            this.cbYAxisVisible.Size = new System.Drawing.Size(72, 21);
            this.cbYAxisVisible.TabIndex = 102;
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label227.Location = new System.Drawing.Point(3, 16);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(48, 13);
            this.label227.TabIndex = 101;
            this.label227.Text = "Visible:";
            // 
            // cbYAxisPenStyle
            // 
            this.cbYAxisPenStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYAxisPenStyle.FormattingEnabled = true;
            this.cbYAxisPenStyle.Location = new System.Drawing.Point(6, 118);
            this.cbYAxisPenStyle.Name = "cbYAxisPenStyle";
            this.cbYAxisPenStyle.Size = new System.Drawing.Size(118, 21);
            this.cbYAxisPenStyle.TabIndex = 100;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label147.Location = new System.Drawing.Point(4, 101);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(65, 13);
            this.label147.TabIndex = 99;
            this.label147.Text = "Pen Style:";
            // 
            // btnYAxisColor
            // 
            this.btnYAxisColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYAxisColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYAxisColor.Location = new System.Drawing.Point(94, 36);
            this.btnYAxisColor.Name = "btnYAxisColor";
            this.btnYAxisColor.Size = new System.Drawing.Size(30, 30);
            this.btnYAxisColor.TabIndex = 78;
            this.btnYAxisColor.UseVisualStyleBackColor = true;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.btnYAxisLabelFont);
            this.groupBox27.Controls.Add(this.cbYAxisLabelAligment);
            this.groupBox27.Controls.Add(this.label143);
            this.groupBox27.Controls.Add(this.cbYAxisLabelDirection);
            this.groupBox27.Controls.Add(this.label144);
            this.groupBox27.Controls.Add(this.label145);
            this.groupBox27.Controls.Add(this.btnYAxisLabelColor);
            this.groupBox27.Controls.Add(this.tbYAxisLabelText);
            this.groupBox27.Controls.Add(this.label146);
            this.groupBox27.Location = new System.Drawing.Point(139, 13);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(184, 166);
            this.groupBox27.TabIndex = 79;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Axis label";
            // 
            // btnYAxisLabelFont
            // 
            this.btnYAxisLabelFont.Location = new System.Drawing.Point(26, 75);
            this.btnYAxisLabelFont.Name = "btnYAxisLabelFont";
            this.btnYAxisLabelFont.Size = new System.Drawing.Size(128, 23);
            this.btnYAxisLabelFont.TabIndex = 88;
            this.btnYAxisLabelFont.Text = "Font options";
            this.btnYAxisLabelFont.UseVisualStyleBackColor = true;
            // 
            // cbYAxisLabelAligment
            // 
            this.cbYAxisLabelAligment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYAxisLabelAligment.FormattingEnabled = true;
            this.cbYAxisLabelAligment.Location = new System.Drawing.Point(67, 140);
            this.cbYAxisLabelAligment.Name = "cbYAxisLabelAligment";
            this.cbYAxisLabelAligment.Size = new System.Drawing.Size(107, 21);
            this.cbYAxisLabelAligment.TabIndex = 82;
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label143.Location = new System.Drawing.Point(3, 143);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(59, 13);
            this.label143.TabIndex = 81;
            this.label143.Text = "Aligment:";
            // 
            // cbYAxisLabelDirection
            // 
            this.cbYAxisLabelDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYAxisLabelDirection.FormattingEnabled = true;
            this.cbYAxisLabelDirection.Location = new System.Drawing.Point(67, 113);
            this.cbYAxisLabelDirection.Name = "cbYAxisLabelDirection";
            this.cbYAxisLabelDirection.Size = new System.Drawing.Size(107, 21);
            this.cbYAxisLabelDirection.TabIndex = 80;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label144.Location = new System.Drawing.Point(3, 117);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(62, 13);
            this.label144.TabIndex = 79;
            this.label144.Text = "Direction:";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label145.Location = new System.Drawing.Point(3, 48);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(40, 13);
            this.label145.TabIndex = 78;
            this.label145.Text = "Color:";
            // 
            // btnYAxisLabelColor
            // 
            this.btnYAxisLabelColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYAxisLabelColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYAxisLabelColor.Location = new System.Drawing.Point(46, 39);
            this.btnYAxisLabelColor.Name = "btnYAxisLabelColor";
            this.btnYAxisLabelColor.Size = new System.Drawing.Size(30, 30);
            this.btnYAxisLabelColor.TabIndex = 77;
            this.btnYAxisLabelColor.UseVisualStyleBackColor = true;
            // 
            // tbYAxisLabelText
            // 
            this.tbYAxisLabelText.Location = new System.Drawing.Point(46, 15);
            this.tbYAxisLabelText.Name = "tbYAxisLabelText";
            this.tbYAxisLabelText.Size = new System.Drawing.Size(126, 20);
            this.tbYAxisLabelText.TabIndex = 75;
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label146.Location = new System.Drawing.Point(1, 18);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(36, 13);
            this.label146.TabIndex = 74;
            this.label146.Text = "Text:";
            // 
            // tbYAxisWidth
            // 
            this.tbYAxisWidth.Location = new System.Drawing.Point(56, 74);
            this.tbYAxisWidth.Name = "tbYAxisWidth";
            this.tbYAxisWidth.Size = new System.Drawing.Size(68, 20);
            this.tbYAxisWidth.TabIndex = 73;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label149.Location = new System.Drawing.Point(6, 77);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(44, 13);
            this.label149.TabIndex = 72;
            this.label149.Text = "Width:";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label150.Location = new System.Drawing.Point(6, 50);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(40, 13);
            this.label150.TabIndex = 76;
            this.label150.Text = "Color:";
            // 
            // tabYAxis2
            // 
            this.tabYAxis2.Controls.Add(this.gbYAxis2DataLabels);
            this.tabYAxis2.Controls.Add(this.gbYAxis2TickMarks);
            this.tabYAxis2.Controls.Add(this.gbYAxis2Common);
            this.tabYAxis2.Location = new System.Drawing.Point(4, 22);
            this.tabYAxis2.Name = "tabYAxis2";
            this.tabYAxis2.Size = new System.Drawing.Size(590, 286);
            this.tabYAxis2.TabIndex = 11;
            this.tabYAxis2.Text = "Secondary YAxis";
            this.tabYAxis2.UseVisualStyleBackColor = true;
            // 
            // gbYAxis2DataLabels
            // 
            this.gbYAxis2DataLabels.Controls.Add(this.cbYAxis2DataLabelsValueFormat);
            this.gbYAxis2DataLabels.Controls.Add(this.tbYAxis2DataLabelsRotation);
            this.gbYAxis2DataLabels.Controls.Add(this.label210);
            this.gbYAxis2DataLabels.Controls.Add(this.cbYAxis2DataLabelsVisibleValues);
            this.gbYAxis2DataLabels.Controls.Add(this.label211);
            this.gbYAxis2DataLabels.Controls.Add(this.btnYAxis2DataLabelsFont);
            this.gbYAxis2DataLabels.Controls.Add(this.label212);
            this.gbYAxis2DataLabels.Controls.Add(this.tbYAxis2DataLabelsCustomFormat);
            this.gbYAxis2DataLabels.Controls.Add(this.label213);
            this.gbYAxis2DataLabels.Controls.Add(this.cbxYAxis2DataLabelsShow);
            this.gbYAxis2DataLabels.Controls.Add(this.label214);
            this.gbYAxis2DataLabels.Controls.Add(this.btnYAxis2DataLabelsColor);
            this.gbYAxis2DataLabels.Location = new System.Drawing.Point(338, 3);
            this.gbYAxis2DataLabels.Name = "gbYAxis2DataLabels";
            this.gbYAxis2DataLabels.Size = new System.Drawing.Size(241, 271);
            this.gbYAxis2DataLabels.TabIndex = 89;
            this.gbYAxis2DataLabels.TabStop = false;
            this.gbYAxis2DataLabels.Text = "Data labels";
            // 
            // cbYAxis2DataLabelsValueFormat
            // 
            this.cbYAxis2DataLabelsValueFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYAxis2DataLabelsValueFormat.FormattingEnabled = true;
            this.cbYAxis2DataLabelsValueFormat.Location = new System.Drawing.Point(100, 152);
            this.cbYAxis2DataLabelsValueFormat.Name = "cbYAxis2DataLabelsValueFormat";
            this.cbYAxis2DataLabelsValueFormat.Size = new System.Drawing.Size(135, 21);
            this.cbYAxis2DataLabelsValueFormat.TabIndex = 92;
            // 
            // tbYAxis2DataLabelsRotation
            // 
            this.tbYAxis2DataLabelsRotation.Location = new System.Drawing.Point(100, 209);
            this.tbYAxis2DataLabelsRotation.Name = "tbYAxis2DataLabelsRotation";
            this.tbYAxis2DataLabelsRotation.Size = new System.Drawing.Size(135, 20);
            this.tbYAxis2DataLabelsRotation.TabIndex = 91;
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label210.Location = new System.Drawing.Point(8, 212);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(59, 13);
            this.label210.TabIndex = 90;
            this.label210.Text = "Rotation:";
            // 
            // cbYAxis2DataLabelsVisibleValues
            // 
            this.cbYAxis2DataLabelsVisibleValues.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYAxis2DataLabelsVisibleValues.FormattingEnabled = true;
            this.cbYAxis2DataLabelsVisibleValues.Location = new System.Drawing.Point(100, 181);
            this.cbYAxis2DataLabelsVisibleValues.Name = "cbYAxis2DataLabelsVisibleValues";
            this.cbYAxis2DataLabelsVisibleValues.Size = new System.Drawing.Size(135, 21);
            this.cbYAxis2DataLabelsVisibleValues.TabIndex = 89;
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label211.Location = new System.Drawing.Point(8, 184);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(89, 13);
            this.label211.TabIndex = 88;
            this.label211.Text = "Visible values:";
            // 
            // btnYAxis2DataLabelsFont
            // 
            this.btnYAxis2DataLabelsFont.Location = new System.Drawing.Point(50, 78);
            this.btnYAxis2DataLabelsFont.Name = "btnYAxis2DataLabelsFont";
            this.btnYAxis2DataLabelsFont.Size = new System.Drawing.Size(128, 23);
            this.btnYAxis2DataLabelsFont.TabIndex = 85;
            this.btnYAxis2DataLabelsFont.Text = "Font options";
            this.btnYAxis2DataLabelsFont.UseVisualStyleBackColor = true;
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label212.Location = new System.Drawing.Point(8, 155);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(82, 13);
            this.label212.TabIndex = 83;
            this.label212.Text = "Value format:";
            // 
            // tbYAxis2DataLabelsCustomFormat
            // 
            this.tbYAxis2DataLabelsCustomFormat.Location = new System.Drawing.Point(100, 123);
            this.tbYAxis2DataLabelsCustomFormat.Name = "tbYAxis2DataLabelsCustomFormat";
            this.tbYAxis2DataLabelsCustomFormat.Size = new System.Drawing.Size(135, 20);
            this.tbYAxis2DataLabelsCustomFormat.TabIndex = 81;
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label213.Location = new System.Drawing.Point(7, 126);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(91, 13);
            this.label213.TabIndex = 80;
            this.label213.Text = "Custom format:";
            // 
            // cbxYAxis2DataLabelsShow
            // 
            this.cbxYAxis2DataLabelsShow.AutoSize = true;
            this.cbxYAxis2DataLabelsShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbxYAxis2DataLabelsShow.Location = new System.Drawing.Point(4, 13);
            this.cbxYAxis2DataLabelsShow.Name = "cbxYAxis2DataLabelsShow";
            this.cbxYAxis2DataLabelsShow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxYAxis2DataLabelsShow.Size = new System.Drawing.Size(94, 17);
            this.cbxYAxis2DataLabelsShow.TabIndex = 79;
            this.cbxYAxis2DataLabelsShow.Text = "Show labels";
            this.cbxYAxis2DataLabelsShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxYAxis2DataLabelsShow.UseVisualStyleBackColor = true;
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label214.Location = new System.Drawing.Point(12, 42);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(40, 13);
            this.label214.TabIndex = 78;
            this.label214.Text = "Color:";
            // 
            // btnYAxis2DataLabelsColor
            // 
            this.btnYAxis2DataLabelsColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYAxis2DataLabelsColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYAxis2DataLabelsColor.Location = new System.Drawing.Point(68, 33);
            this.btnYAxis2DataLabelsColor.Name = "btnYAxis2DataLabelsColor";
            this.btnYAxis2DataLabelsColor.Size = new System.Drawing.Size(30, 30);
            this.btnYAxis2DataLabelsColor.TabIndex = 77;
            this.btnYAxis2DataLabelsColor.UseVisualStyleBackColor = true;
            // 
            // gbYAxis2TickMarks
            // 
            this.gbYAxis2TickMarks.Controls.Add(this.btnYAxis2MarksColor);
            this.gbYAxis2TickMarks.Controls.Add(this.label215);
            this.gbYAxis2TickMarks.Controls.Add(this.tbYAxis2MarksLength);
            this.gbYAxis2TickMarks.Controls.Add(this.label216);
            this.gbYAxis2TickMarks.Controls.Add(this.label217);
            this.gbYAxis2TickMarks.Controls.Add(this.tbYAxis2MarksWidth);
            this.gbYAxis2TickMarks.Controls.Add(this.label218);
            this.gbYAxis2TickMarks.Controls.Add(this.cbxYAxis2MarksShow);
            this.gbYAxis2TickMarks.Controls.Add(this.label219);
            this.gbYAxis2TickMarks.Location = new System.Drawing.Point(3, 194);
            this.gbYAxis2TickMarks.Name = "gbYAxis2TickMarks";
            this.gbYAxis2TickMarks.Size = new System.Drawing.Size(329, 80);
            this.gbYAxis2TickMarks.TabIndex = 88;
            this.gbYAxis2TickMarks.TabStop = false;
            this.gbYAxis2TickMarks.Text = "Tick Marks";
            // 
            // btnYAxis2MarksColor
            // 
            this.btnYAxis2MarksColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYAxis2MarksColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYAxis2MarksColor.Location = new System.Drawing.Point(52, 38);
            this.btnYAxis2MarksColor.Name = "btnYAxis2MarksColor";
            this.btnYAxis2MarksColor.Size = new System.Drawing.Size(30, 30);
            this.btnYAxis2MarksColor.TabIndex = 86;
            this.btnYAxis2MarksColor.UseVisualStyleBackColor = true;
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label215.Location = new System.Drawing.Point(281, 56);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(20, 13);
            this.label215.TabIndex = 85;
            this.label215.Text = "px";
            // 
            // tbYAxis2MarksLength
            // 
            this.tbYAxis2MarksLength.Location = new System.Drawing.Point(174, 53);
            this.tbYAxis2MarksLength.Name = "tbYAxis2MarksLength";
            this.tbYAxis2MarksLength.Size = new System.Drawing.Size(101, 20);
            this.tbYAxis2MarksLength.TabIndex = 84;
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label216.Location = new System.Drawing.Point(121, 56);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(50, 13);
            this.label216.TabIndex = 83;
            this.label216.Text = "Length:";
            // 
            // label217
            // 
            this.label217.AutoSize = true;
        }
	}
}
