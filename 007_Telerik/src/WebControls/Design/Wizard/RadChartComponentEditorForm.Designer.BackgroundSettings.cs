/*
 * Sets the position, size, font, text and parent group of each control on the chart editor's
 * background, settings and AutoFormat tabs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI;

namespace Telerik.WebControls.Design.Wizard
{
    public partial class RadChartComponentEditorForm : System.Windows.Forms.Form
    {
		/// <summary>
		/// This method only assigns properties, so every control it uses must already be
		/// constructed.
		/// </summary>
		private void InitializeComponentPart6()
		{
			// 
			// label217
			// 
			this.label217.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label217.Location = new System.Drawing.Point(280, 31);
			this.label217.Name = "label217";
			this.label217.Size = new System.Drawing.Size(20, 13);
			this.label217.TabIndex = 82;
			this.label217.Text = "px";
			// 
			// tbYAxis2MarksWidth
			// 
			this.tbYAxis2MarksWidth.Location = new System.Drawing.Point(173, 28);
			this.tbYAxis2MarksWidth.Name = "tbYAxis2MarksWidth";
			this.tbYAxis2MarksWidth.Size = new System.Drawing.Size(101, 20);
			this.tbYAxis2MarksWidth.TabIndex = 81;
			// 
			// label218
			// 
			this.label218.AutoSize = true;
			this.label218.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label218.Location = new System.Drawing.Point(128, 31);
			this.label218.Name = "label218";
			this.label218.Size = new System.Drawing.Size(44, 13);
			this.label218.TabIndex = 80;
			this.label218.Text = "Width:";
			// 
			// cbxYAxis2MarksShow
			// 
			this.cbxYAxis2MarksShow.AutoSize = true;
			this.cbxYAxis2MarksShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.cbxYAxis2MarksShow.Location = new System.Drawing.Point(3, 12);
			this.cbxYAxis2MarksShow.Name = "cbxYAxis2MarksShow";
			this.cbxYAxis2MarksShow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cbxYAxis2MarksShow.Size = new System.Drawing.Size(95, 17);
			this.cbxYAxis2MarksShow.TabIndex = 79;
			this.cbxYAxis2MarksShow.Text = "Show Marks";
			this.cbxYAxis2MarksShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbxYAxis2MarksShow.UseVisualStyleBackColor = true;
			// 
			// label219
			// 
			this.label219.AutoSize = true;
			this.label219.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label219.Location = new System.Drawing.Point(6, 47);
			this.label219.Name = "label219";
			this.label219.Size = new System.Drawing.Size(40, 13);
			this.label219.TabIndex = 78;
			this.label219.Text = "Color:";
			// 
			// gbYAxis2Common
			// 
			this.gbYAxis2Common.Controls.Add(this.cbYAxis2Visible);
			this.gbYAxis2Common.Controls.Add(this.label228);
			this.gbYAxis2Common.Controls.Add(this.btnYAxis2Color);
			this.gbYAxis2Common.Controls.Add(this.cbYAxis2PenStyle);
			this.gbYAxis2Common.Controls.Add(this.label220);
			this.gbYAxis2Common.Controls.Add(this.groupBox48);
			this.gbYAxis2Common.Controls.Add(this.tbYAxis2Width);
			this.gbYAxis2Common.Controls.Add(this.label225);
			this.gbYAxis2Common.Controls.Add(this.label226);
			this.gbYAxis2Common.Location = new System.Drawing.Point(3, 3);
			this.gbYAxis2Common.Name = "gbYAxis2Common";
			this.gbYAxis2Common.Size = new System.Drawing.Size(329, 185);
			this.gbYAxis2Common.TabIndex = 87;
			this.gbYAxis2Common.TabStop = false;
			this.gbYAxis2Common.Text = "Common";
			// 
			// cbYAxis2Visible
			// 
			this.cbYAxis2Visible.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbYAxis2Visible.FormattingEnabled = true;
			this.cbYAxis2Visible.Location = new System.Drawing.Point(53, 10);
			this.cbYAxis2Visible.Name = "cbYAxis2Visible";
			this.cbYAxis2Visible.Size = new System.Drawing.Size(72, 21);
			this.cbYAxis2Visible.TabIndex = 104;
			// 
			// label228
			// 
			this.label228.AutoSize = true;
			this.label228.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label228.Location = new System.Drawing.Point(3, 16);
			this.label228.Name = "label228";
			this.label228.Size = new System.Drawing.Size(48, 13);
			this.label228.TabIndex = 103;
			this.label228.Text = "Visible:";
			// 
			// btnYAxis2Color
			// 
			this.btnYAxis2Color.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnYAxis2Color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnYAxis2Color.Location = new System.Drawing.Point(94, 36);
			this.btnYAxis2Color.Name = "btnYAxis2Color";
			this.btnYAxis2Color.Size = new System.Drawing.Size(30, 30);
			this.btnYAxis2Color.TabIndex = 101;
			this.btnYAxis2Color.UseVisualStyleBackColor = true;
			// 
			// cbYAxis2PenStyle
			// 
			this.cbYAxis2PenStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbYAxis2PenStyle.FormattingEnabled = true;
			this.cbYAxis2PenStyle.Location = new System.Drawing.Point(6, 118);
			this.cbYAxis2PenStyle.Name = "cbYAxis2PenStyle";
			this.cbYAxis2PenStyle.Size = new System.Drawing.Size(118, 21);
			this.cbYAxis2PenStyle.TabIndex = 100;
			// 
			// label220
			// 
			this.label220.AutoSize = true;
			this.label220.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label220.Location = new System.Drawing.Point(4, 101);
			this.label220.Name = "label220";
			this.label220.Size = new System.Drawing.Size(65, 13);
			this.label220.TabIndex = 99;
			this.label220.Text = "Pen Style:";
			// 
			// groupBox48
			// 
			this.groupBox48.Controls.Add(this.btnYAxis2LabelFont);
			this.groupBox48.Controls.Add(this.cbYAxis2LabelAligment);
			this.groupBox48.Controls.Add(this.label221);
			this.groupBox48.Controls.Add(this.cbYAxis2LabelDirection);
			this.groupBox48.Controls.Add(this.label222);
			this.groupBox48.Controls.Add(this.label223);
			this.groupBox48.Controls.Add(this.btnYAxis2LabelColor);
			this.groupBox48.Controls.Add(this.tbYAxis2LabelText);
			this.groupBox48.Controls.Add(this.label224);
			this.groupBox48.Location = new System.Drawing.Point(139, 13);
			this.groupBox48.Name = "groupBox48";
			this.groupBox48.Size = new System.Drawing.Size(184, 166);
			this.groupBox48.TabIndex = 79;
			this.groupBox48.TabStop = false;
			this.groupBox48.Text = "Axis label";
			// 
			// btnYAxis2LabelFont
			// 
			this.btnYAxis2LabelFont.Location = new System.Drawing.Point(26, 75);
			this.btnYAxis2LabelFont.Name = "btnYAxis2LabelFont";
			this.btnYAxis2LabelFont.Size = new System.Drawing.Size(128, 23);
			this.btnYAxis2LabelFont.TabIndex = 88;
			this.btnYAxis2LabelFont.Text = "Font options";
			this.btnYAxis2LabelFont.UseVisualStyleBackColor = true;
			// 
			// cbYAxis2LabelAligment
			// 
			this.cbYAxis2LabelAligment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbYAxis2LabelAligment.FormattingEnabled = true;
			this.cbYAxis2LabelAligment.Location = new System.Drawing.Point(67, 140);
			this.cbYAxis2LabelAligment.Name = "cbYAxis2LabelAligment";
			this.cbYAxis2LabelAligment.Size = new System.Drawing.Size(107, 21);
			this.cbYAxis2LabelAligment.TabIndex = 82;
			// 
			// label221
			// 
			this.label221.AutoSize = true;
			this.label221.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label221.Location = new System.Drawing.Point(3, 143);
			this.label221.Name = "label221";
			this.label221.Size = new System.Drawing.Size(59, 13);
			this.label221.TabIndex = 81;
			this.label221.Text = "Aligment:";
			// 
			// cbYAxis2LabelDirection
			// 
			this.cbYAxis2LabelDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbYAxis2LabelDirection.FormattingEnabled = true;
			this.cbYAxis2LabelDirection.Location = new System.Drawing.Point(67, 113);
			this.cbYAxis2LabelDirection.Name = "cbYAxis2LabelDirection";
			this.cbYAxis2LabelDirection.Size = new System.Drawing.Size(107, 21);
			this.cbYAxis2LabelDirection.TabIndex = 80;
			// 
			// label222
			// 
			this.label222.AutoSize = true;
			this.label222.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label222.Location = new System.Drawing.Point(3, 117);
			this.label222.Name = "label222";
			this.label222.Size = new System.Drawing.Size(62, 13);
			this.label222.TabIndex = 79;
			this.label222.Text = "Direction:";
			// 
			// label223
			// 
			this.label223.AutoSize = true;
			this.label223.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label223.Location = new System.Drawing.Point(3, 48);
			this.label223.Name = "label223";
			this.label223.Size = new System.Drawing.Size(40, 13);
			this.label223.TabIndex = 78;
			this.label223.Text = "Color:";
			// 
			// btnYAxis2LabelColor
			// 
			this.btnYAxis2LabelColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnYAxis2LabelColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnYAxis2LabelColor.Location = new System.Drawing.Point(46, 39);
			this.btnYAxis2LabelColor.Name = "btnYAxis2LabelColor";
			this.btnYAxis2LabelColor.Size = new System.Drawing.Size(30, 30);
			this.btnYAxis2LabelColor.TabIndex = 77;
			this.btnYAxis2LabelColor.UseVisualStyleBackColor = true;
			// 
			// tbYAxis2LabelText
			// 
			this.tbYAxis2LabelText.Location = new System.Drawing.Point(46, 15);
			this.tbYAxis2LabelText.Name = "tbYAxis2LabelText";
			this.tbYAxis2LabelText.Size = new System.Drawing.Size(126, 20);
			this.tbYAxis2LabelText.TabIndex = 75;
			// 
			// label224
			// 
			this.label224.AutoSize = true;
			this.label224.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label224.Location = new System.Drawing.Point(1, 18);
			this.label224.Name = "label224";
			this.label224.Size = new System.Drawing.Size(36, 13);
			this.label224.TabIndex = 74;
			this.label224.Text = "Text:";
			// 
			// tbYAxis2Width
			// 
			this.tbYAxis2Width.Location = new System.Drawing.Point(56, 74);
			this.tbYAxis2Width.Name = "tbYAxis2Width";
			this.tbYAxis2Width.Size = new System.Drawing.Size(68, 20);
			this.tbYAxis2Width.TabIndex = 73;
			// 
			// label225
			// 
			this.label225.AutoSize = true;
			this.label225.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label225.Location = new System.Drawing.Point(6, 77);
			this.label225.Name = "label225";
			this.label225.Size = new System.Drawing.Size(44, 13);
			this.label225.TabIndex = 72;
			this.label225.Text = "Width:";
			// 
			// label226
			// 
			this.label226.AutoSize = true;
			this.label226.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label226.Location = new System.Drawing.Point(6, 50);
			this.label226.Name = "label226";
			this.label226.Size = new System.Drawing.Size(40, 13);
			this.label226.TabIndex = 76;
			this.label226.Text = "Color:";
			// 
			// tabBackground
			// 
			this.tabBackground.Controls.Add(this.groupBox42);
			this.tabBackground.Controls.Add(this.groupBox5);
			this.tabBackground.Controls.Add(this.gbBackgroundImage);
			this.tabBackground.Controls.Add(this.gbBackgroundHatch);
			this.tabBackground.Controls.Add(this.gbBackgroundGradient);
			this.tabBackground.Controls.Add(this.gbBackgroundFill);
			this.tabBackground.Controls.Add(this.gbBackgroundBorder);
			this.tabBackground.Location = new System.Drawing.Point(4, 22);
			this.tabBackground.Name = "tabBackground";
			this.tabBackground.Padding = new System.Windows.Forms.Padding(3);
			this.tabBackground.Size = new System.Drawing.Size(590, 286);
			this.tabBackground.TabIndex = 0;
			this.tabBackground.Text = "Background";
			this.tabBackground.UseVisualStyleBackColor = true;
			// 
			// groupBox42
			// 
			this.groupBox42.Controls.Add(this.groupBox43);
			this.groupBox42.Controls.Add(this.cbBGCornerBottomRight);
			this.groupBox42.Controls.Add(this.cbBGCornerTopRight);
			this.groupBox42.Controls.Add(this.cbBGCornerBottomLeft);
			this.groupBox42.Controls.Add(this.cbBGCornerTopLeft);
			this.groupBox42.Location = new System.Drawing.Point(278, 173);
			this.groupBox42.Name = "groupBox42";
			this.groupBox42.Size = new System.Drawing.Size(306, 107);
			this.groupBox42.TabIndex = 24;
			this.groupBox42.TabStop = false;
			this.groupBox42.Text = "Corners";
			// 
			// groupBox43
			// 
			this.groupBox43.Controls.Add(this.labelBGCorners);
			this.groupBox43.Controls.Add(this.tbBGCornersRound);
			this.groupBox43.Location = new System.Drawing.Point(109, 29);
			this.groupBox43.Name = "groupBox43";
			this.groupBox43.Size = new System.Drawing.Size(85, 59);
			this.groupBox43.TabIndex = 28;
			this.groupBox43.TabStop = false;
			// 
			// labelBGCorners
			// 
			this.labelBGCorners.AutoSize = true;
			this.labelBGCorners.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.labelBGCorners.Location = new System.Drawing.Point(6, 15);
			this.labelBGCorners.Name = "labelBGCorners";
			this.labelBGCorners.Size = new System.Drawing.Size(48, 13);
			this.labelBGCorners.TabIndex = 24;
			this.labelBGCorners.Text = "Round:";
			// 
			// tbBGCornersRound
			// 
			this.tbBGCornersRound.Location = new System.Drawing.Point(9, 33);
			this.tbBGCornersRound.Name = "tbBGCornersRound";
			this.tbBGCornersRound.Size = new System.Drawing.Size(64, 20);
			this.tbBGCornersRound.TabIndex = 18;
			// 
			// cbBGCornerBottomRight
			// 
			this.cbBGCornerBottomRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBGCornerBottomRight.FormattingEnabled = true;
			this.cbBGCornerBottomRight.Location = new System.Drawing.Point(200, 78);
			this.cbBGCornerBottomRight.Name = "cbBGCornerBottomRight";
			this.cbBGCornerBottomRight.Size = new System.Drawing.Size(100, 21);
			this.cbBGCornerBottomRight.TabIndex = 27;
			// 
			// cbBGCornerTopRight
			// 
			this.cbBGCornerTopRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBGCornerTopRight.FormattingEnabled = true;
			this.cbBGCornerTopRight.Location = new System.Drawing.Point(200, 18);
			this.cbBGCornerTopRight.Name = "cbBGCornerTopRight";
			this.cbBGCornerTopRight.Size = new System.Drawing.Size(100, 21);
			this.cbBGCornerTopRight.TabIndex = 26;
			// 
			// cbBGCornerBottomLeft
			// 
			this.cbBGCornerBottomLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBGCornerBottomLeft.FormattingEnabled = true;
			this.cbBGCornerBottomLeft.Location = new System.Drawing.Point(6, 80);
			this.cbBGCornerBottomLeft.Name = "cbBGCornerBottomLeft";
			this.cbBGCornerBottomLeft.Size = new System.Drawing.Size(97, 21);
			this.cbBGCornerBottomLeft.TabIndex = 25;
			// 
			// cbBGCornerTopLeft
			// 
			this.cbBGCornerTopLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBGCornerTopLeft.FormattingEnabled = true;
			this.cbBGCornerTopLeft.Location = new System.Drawing.Point(6, 18);
			this.cbBGCornerTopLeft.Name = "cbBGCornerTopLeft";
			this.cbBGCornerTopLeft.Size = new System.Drawing.Size(97, 21);
			this.cbBGCornerTopLeft.TabIndex = 24;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.tbMarginTop);
			this.groupBox5.Controls.Add(this.groupBox21);
			this.groupBox5.Controls.Add(this.tbMarginLeft);
			this.groupBox5.Controls.Add(this.label24);
			this.groupBox5.Controls.Add(this.tbMarginRight);
			this.groupBox5.Controls.Add(this.label22);
			this.groupBox5.Controls.Add(this.tbMarginBottom);
			this.groupBox5.Controls.Add(this.label20);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Location = new System.Drawing.Point(4, 173);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(263, 107);
			this.groupBox5.TabIndex = 17;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Margins";
			// 
			// tbMarginTop
			// 
			this.tbMarginTop.Location = new System.Drawing.Point(86, 11);
			this.tbMarginTop.Name = "tbMarginTop";
			this.tbMarginTop.Size = new System.Drawing.Size(87, 20);
			this.tbMarginTop.TabIndex = 12;
			// 
			// groupBox21
			// 
			this.groupBox21.Location = new System.Drawing.Point(86, 29);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Size = new System.Drawing.Size(87, 48);
			this.groupBox21.TabIndex = 24;
			this.groupBox21.TabStop = false;
			// 
			// tbMarginLeft
			// 
			this.tbMarginLeft.Location = new System.Drawing.Point(9, 57);
			this.tbMarginLeft.Name = "tbMarginLeft";
			this.tbMarginLeft.Size = new System.Drawing.Size(68, 20);
			this.tbMarginLeft.TabIndex = 21;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label24.Location = new System.Drawing.Point(6, 41);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(33, 13);
			this.label24.TabIndex = 20;
			this.label24.Text = "Left:";
			// 
			// tbMarginRight
			// 
			this.tbMarginRight.Location = new System.Drawing.Point(182, 57);
			this.tbMarginRight.Name = "tbMarginRight";
			this.tbMarginRight.Size = new System.Drawing.Size(68, 20);
			this.tbMarginRight.TabIndex = 18;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label22.Location = new System.Drawing.Point(182, 41);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(41, 13);
			this.label22.TabIndex = 17;
			this.label22.Text = "Right:";
			// 
			// tbMarginBottom
			// 
			this.tbMarginBottom.Location = new System.Drawing.Point(86, 83);
			this.tbMarginBottom.Name = "tbMarginBottom";
			this.tbMarginBottom.Size = new System.Drawing.Size(87, 20);
			this.tbMarginBottom.TabIndex = 15;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label20.Location = new System.Drawing.Point(32, 86);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(50, 13);
			this.label20.TabIndex = 14;
			this.label20.Text = "Bottom:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label17.Location = new System.Drawing.Point(54, 13);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(33, 13);
			this.label17.TabIndex = 11;
			this.label17.Text = "Top:";
			// 
			// gbBackgroundImage
			// 
			this.gbBackgroundImage.Controls.Add(this.tbBackgroundURL);
			this.gbBackgroundImage.Controls.Add(this.btnBackgroundImageBrowse);
			this.gbBackgroundImage.Controls.Add(this.cbBackgroundImageAlign);
			this.gbBackgroundImage.Controls.Add(this.cbBackgroundImageMode);
			this.gbBackgroundImage.Controls.Add(this.label13);
			this.gbBackgroundImage.Controls.Add(this.label10);
			this.gbBackgroundImage.Enabled = false;
			this.gbBackgroundImage.Location = new System.Drawing.Point(278, 79);
			this.gbBackgroundImage.Name = "gbBackgroundImage";
			this.gbBackgroundImage.Size = new System.Drawing.Size(306, 93);
			this.gbBackgroundImage.TabIndex = 16;
			this.gbBackgroundImage.TabStop = false;
			this.gbBackgroundImage.Text = "Image";
			// 
			// tbBackgroundURL
			// 
			this.tbBackgroundURL.Location = new System.Drawing.Point(9, 62);
			this.tbBackgroundURL.Name = "tbBackgroundURL";
			this.tbBackgroundURL.Size = new System.Drawing.Size(223, 20);
			this.tbBackgroundURL.TabIndex = 8;
			// 
			// btnBackgroundImageBrowse
			// 
			this.btnBackgroundImageBrowse.Location = new System.Drawing.Point(238, 60);
			this.btnBackgroundImageBrowse.Name = "btnBackgroundImageBrowse";
			this.btnBackgroundImageBrowse.Size = new System.Drawing.Size(58, 23);
			this.btnBackgroundImageBrowse.TabIndex = 9;
			this.btnBackgroundImageBrowse.Text = "Browse";
			this.btnBackgroundImageBrowse.UseVisualStyleBackColor = true;
			// 
			// cbBackgroundImageAlign
			// 
			this.cbBackgroundImageAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBackgroundImageAlign.FormattingEnabled = true;
			this.cbBackgroundImageAlign.Location = new System.Drawing.Point(54, 36);
			this.cbBackgroundImageAlign.Name = "cbBackgroundImageAlign";
			this.cbBackgroundImageAlign.Size = new System.Drawing.Size(132, 21);
			this.cbBackgroundImageAlign.TabIndex = 13;
			// 
			// cbBackgroundImageMode
			// 
			this.cbBackgroundImageMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBackgroundImageMode.FormattingEnabled = true;
			this.cbBackgroundImageMode.Location = new System.Drawing.Point(54, 12);
			this.cbBackgroundImageMode.Name = "cbBackgroundImageMode";
			this.cbBackgroundImageMode.Size = new System.Drawing.Size(132, 21);
			this.cbBackgroundImageMode.TabIndex = 12;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label13.Location = new System.Drawing.Point(6, 39);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(39, 13);
			this.label13.TabIndex = 11;
			this.label13.Text = "Align:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label10.Location = new System.Drawing.Point(6, 16);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(42, 13);
			this.label10.TabIndex = 10;
			this.label10.Text = "Mode:";
			// 
			// gbBackgroundHatch
			// 
			this.gbBackgroundHatch.Controls.Add(this.cbBackgroundHatchStyle);
			this.gbBackgroundHatch.Controls.Add(this.label18);
			this.gbBackgroundHatch.Enabled = false;
			this.gbBackgroundHatch.Location = new System.Drawing.Point(4, 132);
			this.gbBackgroundHatch.Name = "gbBackgroundHatch";
			this.gbBackgroundHatch.Size = new System.Drawing.Size(263, 40);
			this.gbBackgroundHatch.TabIndex = 15;
			this.gbBackgroundHatch.TabStop = false;
			this.gbBackgroundHatch.Text = "Hatch";
			// 
			// cbBackgroundHatchStyle
			// 
			this.cbBackgroundHatchStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBackgroundHatchStyle.FormattingEnabled = true;
			this.cbBackgroundHatchStyle.Location = new System.Drawing.Point(52, 13);
			this.cbBackgroundHatchStyle.Name = "cbBackgroundHatchStyle";
			this.cbBackgroundHatchStyle.Size = new System.Drawing.Size(121, 21);
			this.cbBackgroundHatchStyle.TabIndex = 11;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label18.Location = new System.Drawing.Point(6, 16);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(39, 13);
			this.label18.TabIndex = 6;
			this.label18.Text = "Style:";
			// 
			// gbBackgroundGradient
			// 
			this.gbBackgroundGradient.Controls.Add(this.cbxBackgroundGradientFocus);
			this.gbBackgroundGradient.Controls.Add(this.cbBackgroundGradientStyle);
			this.gbBackgroundGradient.Controls.Add(this.label16);
			this.gbBackgroundGradient.Enabled = false;
			this.gbBackgroundGradient.Location = new System.Drawing.Point(4, 79);
			this.gbBackgroundGradient.Name = "gbBackgroundGradient";
			this.gbBackgroundGradient.Size = new System.Drawing.Size(263, 49);
			this.gbBackgroundGradient.TabIndex = 14;
			this.gbBackgroundGradient.TabStop = false;
			this.gbBackgroundGradient.Text = "Gradient";
			// 
			// cbxBackgroundGradientFocus
			// 
			this.cbxBackgroundGradientFocus.AutoSize = true;
			this.cbxBackgroundGradientFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.cbxBackgroundGradientFocus.Location = new System.Drawing.Point(179, 15);
			this.cbxBackgroundGradientFocus.Name = "cbxBackgroundGradientFocus";
			this.cbxBackgroundGradientFocus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cbxBackgroundGradientFocus.Size = new System.Drawing.Size(64, 17);
			this.cbxBackgroundGradientFocus.TabIndex = 15;
			this.cbxBackgroundGradientFocus.Text = "Focus:";
			this.cbxBackgroundGradientFocus.UseVisualStyleBackColor = true;
			// 
			// cbBackgroundGradientStyle
			// 
			this.cbBackgroundGradientStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBackgroundGradientStyle.FormattingEnabled = true;
			this.cbBackgroundGradientStyle.Location = new System.Drawing.Point(52, 13);
			this.cbBackgroundGradientStyle.Name = "cbBackgroundGradientStyle";
			this.cbBackgroundGradientStyle.Size = new System.Drawing.Size(121, 21);
			this.cbBackgroundGradientStyle.TabIndex = 11;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label16.Location = new System.Drawing.Point(6, 16);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(39, 13);
			this.label16.TabIndex = 6;
			this.label16.Text = "Style:";
			// 
			// gbBackgroundFill
			// 
			this.gbBackgroundFill.Controls.Add(this.btnBackgroundSwapColors);
			this.gbBackgroundFill.Controls.Add(this.btnBackgroundFillMainColor);
			this.gbBackgroundFill.Controls.Add(this.btnBackgroundFillSecondColor);
			this.gbBackgroundFill.Controls.Add(this.cbBackgroundFillStyle);
			this.gbBackgroundFill.Controls.Add(this.label15);
			this.gbBackgroundFill.Location = new System.Drawing.Point(4, 6);
			this.gbBackgroundFill.Name = "gbBackgroundFill";
			this.gbBackgroundFill.Size = new System.Drawing.Size(325, 71);
			this.gbBackgroundFill.TabIndex = 11;
			this.gbBackgroundFill.TabStop = false;
			this.gbBackgroundFill.Text = "Fill";
			// 
			// btnBackgroundSwapColors
			// 
			this.btnBackgroundSwapColors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBackgroundSwapColors.Location = new System.Drawing.Point(227, 50);
			this.btnBackgroundSwapColors.Name = "btnBackgroundSwapColors";
			this.btnBackgroundSwapColors.Size = new System.Drawing.Size(15, 15);
			this.btnBackgroundSwapColors.TabIndex = 17;
			this.btnBackgroundSwapColors.UseVisualStyleBackColor = true;
			// 
			// btnBackgroundFillMainColor
			// 
			this.btnBackgroundFillMainColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBackgroundFillMainColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBackgroundFillMainColor.Location = new System.Drawing.Point(226, 13);
			this.btnBackgroundFillMainColor.Name = "btnBackgroundFillMainColor";
			this.btnBackgroundFillMainColor.Size = new System.Drawing.Size(37, 36);
			this.btnBackgroundFillMainColor.TabIndex = 16;
			this.btnBackgroundFillMainColor.UseVisualStyleBackColor = true;
			// 
			// btnBackgroundFillSecondColor
			// 
			this.btnBackgroundFillSecondColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBackgroundFillSecondColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBackgroundFillSecondColor.Location = new System.Drawing.Point(243, 29);
			this.btnBackgroundFillSecondColor.Name = "btnBackgroundFillSecondColor";
			this.btnBackgroundFillSecondColor.Size = new System.Drawing.Size(37, 36);
			this.btnBackgroundFillSecondColor.TabIndex = 15;
			this.btnBackgroundFillSecondColor.UseVisualStyleBackColor = true;
			// 
			// cbBackgroundFillStyle
			// 
			this.cbBackgroundFillStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBackgroundFillStyle.FormattingEnabled = true;
			this.cbBackgroundFillStyle.Location = new System.Drawing.Point(52, 29);
			this.cbBackgroundFillStyle.Name = "cbBackgroundFillStyle";
			this.cbBackgroundFillStyle.Size = new System.Drawing.Size(121, 21);
			this.cbBackgroundFillStyle.TabIndex = 11;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label15.Location = new System.Drawing.Point(6, 32);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(39, 13);
			this.label15.TabIndex = 6;
			this.label15.Text = "Style:";
			// 
			// gbBackgroundBorder
			// 
			this.gbBackgroundBorder.Controls.Add(this.cbBackgroundBorderPenStyle);
			this.gbBackgroundBorder.Controls.Add(this.label209);
			this.gbBackgroundBorder.Controls.Add(this.btnBackgroundBorderColor);
			this.gbBackgroundBorder.Controls.Add(this.label12);
			this.gbBackgroundBorder.Controls.Add(this.tbBackgroundBorderWidth);
			this.gbBackgroundBorder.Controls.Add(this.label11);
			this.gbBackgroundBorder.Location = new System.Drawing.Point(335, 6);
			this.gbBackgroundBorder.Name = "gbBackgroundBorder";
			this.gbBackgroundBorder.Size = new System.Drawing.Size(249, 71);
			this.gbBackgroundBorder.TabIndex = 0;
			this.gbBackgroundBorder.TabStop = false;
			this.gbBackgroundBorder.Text = "Border";
			// 
			// cbBackgroundBorderPenStyle
			// 
			this.cbBackgroundBorderPenStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBackgroundBorderPenStyle.FormattingEnabled = true;
			this.cbBackgroundBorderPenStyle.Location = new System.Drawing.Point(56, 44);
			this.cbBackgroundBorderPenStyle.Name = "cbBackgroundBorderPenStyle";
			this.cbBackgroundBorderPenStyle.Size = new System.Drawing.Size(102, 21);
			this.cbBackgroundBorderPenStyle.TabIndex = 79;
			// 
			// label209
			// 
			this.label209.AutoSize = true;
			this.label209.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label209.Location = new System.Drawing.Point(6, 47);
			this.label209.Name = "label209";
			this.label209.Size = new System.Drawing.Size(39, 13);
			this.label209.TabIndex = 78;
			this.label209.Text = "Style:";
			// 
			// btnBackgroundBorderColor
			// 
			this.btnBackgroundBorderColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBackgroundBorderColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBackgroundBorderColor.Location = new System.Drawing.Point(193, 21);
			this.btnBackgroundBorderColor.Name = "btnBackgroundBorderColor";
			this.btnBackgroundBorderColor.Size = new System.Drawing.Size(37, 36);
			this.btnBackgroundBorderColor.TabIndex = 17;
			this.btnBackgroundBorderColor.UseVisualStyleBackColor = true;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label12.Location = new System.Drawing.Point(160, 22);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(20, 13);
			this.label12.TabIndex = 10;
			this.label12.Text = "px";
			// 
			// tbBackgroundBorderWidth
			// 
			this.tbBackgroundBorderWidth.Location = new System.Drawing.Point(56, 19);
			this.tbBackgroundBorderWidth.Name = "tbBackgroundBorderWidth";
			this.tbBackgroundBorderWidth.Size = new System.Drawing.Size(102, 20);
			this.tbBackgroundBorderWidth.TabIndex = 9;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label11.Location = new System.Drawing.Point(6, 22);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(44, 13);
			this.label11.TabIndex = 7;
			this.label11.Text = "Width:";
			// 
			// tab5Settings
			// 
			this.tab5Settings.Controls.Add(this.gbShadow);
			this.tab5Settings.Controls.Add(this.cbElementsSeriesOrientation);
			this.tab5Settings.Controls.Add(this.label169);
			this.tab5Settings.Controls.Add(this.groupBox1);
			this.tab5Settings.Controls.Add(this.bgLayout);
			this.tab5Settings.Controls.Add(this.tbAlternateText);
			this.tab5Settings.Controls.Add(this.label231);
			this.tab5Settings.Location = new System.Drawing.Point(4, 22);
			this.tab5Settings.Name = "tab5Settings";
			this.tab5Settings.Size = new System.Drawing.Size(598, 312);
			this.tab5Settings.TabIndex = 4;
			this.tab5Settings.Text = "Settings";
			this.tab5Settings.UseVisualStyleBackColor = true;
			// 
			// gbShadow
			// 
			this.gbShadow.Controls.Add(this.tbShadowColorTransparency);
			this.gbShadow.Controls.Add(this.label204);
			this.gbShadow.Controls.Add(this.label203);
			this.gbShadow.Controls.Add(this.btnShadowColor);
			this.gbShadow.Controls.Add(this.cbShadowDrawUnderSeriesLabel);
			this.gbShadow.Controls.Add(this.cbShadowPosition);
			this.gbShadow.Controls.Add(this.label202);
			this.gbShadow.Controls.Add(this.tbShadowDistance);
			this.gbShadow.Controls.Add(this.label201);
			this.gbShadow.Controls.Add(this.tbShadowBlur);
			this.gbShadow.Controls.Add(this.label200);
			this.gbShadow.Controls.Add(this.label199);
			this.gbShadow.Location = new System.Drawing.Point(341, 40);
			this.gbShadow.Name = "gbShadow";
			this.gbShadow.Size = new System.Drawing.Size(238, 227);
			this.gbShadow.TabIndex = 43;
			this.gbShadow.TabStop = false;
			this.gbShadow.Text = "Shadow Settings";
			// 
			// tbShadowColorTransparency
			// 
			this.tbShadowColorTransparency.Location = new System.Drawing.Point(134, 84);
			this.tbShadowColorTransparency.Name = "tbShadowColorTransparency";
			this.tbShadowColorTransparency.Size = new System.Drawing.Size(90, 20);
			this.tbShadowColorTransparency.TabIndex = 21;
			// 
			// label204
			// 
			this.label204.AutoSize = true;
			this.label204.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label204.Location = new System.Drawing.Point(6, 88);
			this.label204.Name = "label204";
			this.label204.Size = new System.Drawing.Size(121, 13);
			this.label204.TabIndex = 20;
			this.label204.Text = "Color Transparency:";
			// 
			// label203
			// 
			this.label203.AutoSize = true;
			this.label203.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label203.Location = new System.Drawing.Point(6, 57);
			this.label203.Name = "label203";
			this.label203.Size = new System.Drawing.Size(40, 13);
			this.label203.TabIndex = 19;
			this.label203.Text = "Color:";
			// 
			// btnShadowColor
			// 
			this.btnShadowColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnShadowColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnShadowColor.Location = new System.Drawing.Point(134, 42);
			this.btnShadowColor.Name = "btnShadowColor";
			this.btnShadowColor.Size = new System.Drawing.Size(37, 36);
			this.btnShadowColor.TabIndex = 18;
			this.btnShadowColor.UseVisualStyleBackColor = true;
			// 
			// cbShadowDrawUnderSeriesLabel
			// 
			this.cbShadowDrawUnderSeriesLabel.AutoSize = true;
			this.cbShadowDrawUnderSeriesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.cbShadowDrawUnderSeriesLabel.Location = new System.Drawing.Point(6, 204);
			this.cbShadowDrawUnderSeriesLabel.Name = "cbShadowDrawUnderSeriesLabel";
			this.cbShadowDrawUnderSeriesLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cbShadowDrawUnderSeriesLabel.Size = new System.Drawing.Size(185, 17);
			this.cbShadowDrawUnderSeriesLabel.TabIndex = 15;
			this.cbShadowDrawUnderSeriesLabel.Text = "Shadow under series labels:";
			this.cbShadowDrawUnderSeriesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbShadowDrawUnderSeriesLabel.UseVisualStyleBackColor = true;
			// 
			// cbShadowPosition
			// 
			this.cbShadowPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbShadowPosition.FormattingEnabled = true;
			this.cbShadowPosition.Location = new System.Drawing.Point(103, 151);
			this.cbShadowPosition.Name = "cbShadowPosition";
			this.cbShadowPosition.Size = new System.Drawing.Size(121, 21);
			this.cbShadowPosition.TabIndex = 14;
			// 
			// label202
			// 
			this.label202.AutoSize = true;
			this.label202.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label202.Location = new System.Drawing.Point(6, 153);
			this.label202.Name = "label202";
			this.label202.Size = new System.Drawing.Size(56, 13);
			this.label202.TabIndex = 13;
			this.label202.Text = "Position:";
			// 
			// tbShadowDistance
			// 
			this.tbShadowDistance.Location = new System.Drawing.Point(103, 125);
			this.tbShadowDistance.Name = "tbShadowDistance";
			this.tbShadowDistance.Size = new System.Drawing.Size(121, 20);
			this.tbShadowDistance.TabIndex = 12;
			// 
			// label201
			// 
			this.label201.AutoSize = true;
			this.label201.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label201.Location = new System.Drawing.Point(6, 129);
			this.label201.Name = "label201";
			this.label201.Size = new System.Drawing.Size(61, 13);
			this.label201.TabIndex = 11;
			this.label201.Text = "Distance:";
			// 
			// tbShadowBlur
			// 
			this.tbShadowBlur.Location = new System.Drawing.Point(103, 178);
			this.tbShadowBlur.Name = "tbShadowBlur";
			this.tbShadowBlur.Size = new System.Drawing.Size(121, 20);
			this.tbShadowBlur.TabIndex = 10;
			// 
			// label200
			// 
			this.label200.AutoSize = true;
			this.label200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label200.Location = new System.Drawing.Point(6, 177);
			this.label200.Name = "label200";
			this.label200.Size = new System.Drawing.Size(33, 13);
			this.label200.TabIndex = 9;
			this.label200.Text = "Blur:";
			// 
			// label199
			// 
			this.label199.AutoSize = true;
			this.label199.ForeColor = System.Drawing.Color.Red;
			this.label199.Location = new System.Drawing.Point(6, 17);
			this.label199.Name = "label199";
			this.label199.Size = new System.Drawing.Size(176, 13);
			this.label199.TabIndex = 0;
			this.label199.Text = "Click \"OK\" button to apply shadows";
			// 
			// cbElementsSeriesOrientation
			// 
			this.cbElementsSeriesOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbElementsSeriesOrientation.FormattingEnabled = true;
			this.cbElementsSeriesOrientation.Location = new System.Drawing.Point(133, 47);
			this.cbElementsSeriesOrientation.Name = "cbElementsSeriesOrientation";
			this.cbElementsSeriesOrientation.Size = new System.Drawing.Size(193, 21);
			this.cbElementsSeriesOrientation.TabIndex = 42;
			// 
			// label169
			// 
			this.label169.AutoSize = true;
			this.label169.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label169.Location = new System.Drawing.Point(17, 49);
			this.label169.Name = "label169";
			this.label169.Size = new System.Drawing.Size(110, 13);
			this.label169.TabIndex = 41;
			this.label169.Text = "Series orientation:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbImageQuality);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.cbTextQuality);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.cbImageFormat);
			this.groupBox1.Controls.Add(this.label232);
			this.groupBox1.Location = new System.Drawing.Point(18, 149);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(308, 118);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Quality";
			// 
			// cbImageQuality
			// 
			this.cbImageQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbImageQuality.FormattingEnabled = true;
			this.cbImageQuality.Location = new System.Drawing.Point(136, 36);
			this.cbImageQuality.Name = "cbImageQuality";
			this.cbImageQuality.Size = new System.Drawing.Size(121, 21);
			this.cbImageQuality.TabIndex = 10;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label6.Location = new System.Drawing.Point(44, 39);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(86, 13);
			this.label6.TabIndex = 7;
			this.label6.Text = "Image quality:";
			// 
			// cbTextQuality
			// 
			this.cbTextQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTextQuality.FormattingEnabled = true;
			this.cbTextQuality.Location = new System.Drawing.Point(136, 68);
			this.cbTextQuality.Name = "cbTextQuality";
			this.cbTextQuality.Size = new System.Drawing.Size(121, 21);
			this.cbTextQuality.TabIndex = 11;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label7.Location = new System.Drawing.Point(45, 72);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(77, 13);
			this.label7.TabIndex = 8;
			this.label7.Text = "Text quality:";
			// 
			// cbImageFormat
			// 
			this.cbImageFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbImageFormat.FormattingEnabled = true;
			this.cbImageFormat.Location = new System.Drawing.Point(136, 92);
			this.cbImageFormat.Name = "cbImageFormat";
			this.cbImageFormat.Size = new System.Drawing.Size(121, 21);
			this.cbImageFormat.TabIndex = 12;
			// 
			// label232
			// 
			this.label232.AutoSize = true;
			this.label232.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label232.Location = new System.Drawing.Point(44, 96);
			this.label232.Name = "label232";
			this.label232.Size = new System.Drawing.Size(86, 13);
			this.label232.TabIndex = 9;
			this.label232.Text = "Image format:";
			// 
			// tbAlternateText
			// 
			this.tbAlternateText.Location = new System.Drawing.Point(133, 14);
			this.tbAlternateText.Name = "tbAlternateText";
			this.tbAlternateText.Size = new System.Drawing.Size(193, 20);
			this.tbAlternateText.TabIndex = 40;
			// 
			// label231
			// 
			this.label231.AutoSize = true;
			this.label231.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label231.Location = new System.Drawing.Point(17, 17);
			this.label231.Name = "label231";
			this.label231.Size = new System.Drawing.Size(110, 13);
			this.label231.TabIndex = 39;
			this.label231.Text = "Alternate text:";
			// 
			// bgLayout
			// 
			this.bgLayout.Controls.Add(this.label5);
			this.bgLayout.Controls.Add(this.label4);
			this.bgLayout.Controls.Add(this.tbHeight);
			this.bgLayout.Controls.Add(this.tbWidth);
			this.bgLayout.Controls.Add(this.label1);
			this.bgLayout.Controls.Add(this.label3);
			this.bgLayout.Location = new System.Drawing.Point(18, 82);
			this.bgLayout.Name = "bgLayout";
			this.bgLayout.Size = new System.Drawing.Size(308, 51);
			this.bgLayout.TabIndex = 8;
			this.bgLayout.TabStop = false;
			this.bgLayout.Text = "Layout";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label5.Location = new System.Drawing.Point(122, 22);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(20, 13);
			this.label5.TabIndex = 11;
			this.label5.Text = "px";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label4.Location = new System.Drawing.Point(276, 22);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(20, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "px";
			// 
			// tbHeight
			// 
			this.tbHeight.Location = new System.Drawing.Point(205, 19);
			this.tbHeight.Name = "tbHeight";
			this.tbHeight.Size = new System.Drawing.Size(65, 20);
			this.tbHeight.TabIndex = 9;
			// 
			// tbWidth
			// 
			this.tbWidth.Location = new System.Drawing.Point(51, 19);
			this.tbWidth.Name = "tbWidth";
			this.tbWidth.Size = new System.Drawing.Size(65, 20);
			this.tbWidth.TabIndex = 8;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label1.Location = new System.Drawing.Point(6, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Width:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label3.Location = new System.Drawing.Point(158, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Height:";
			// 
			// tabStyle
			// 
			this.tabStyle.Controls.Add(this.groupBox36);
			this.tabStyle.Controls.Add(this.groupBox41);
			this.tabStyle.Location = new System.Drawing.Point(4, 22);
			this.tabStyle.Name = "tabStyle";
			this.tabStyle.Padding = new System.Windows.Forms.Padding(3);
			this.tabStyle.Size = new System.Drawing.Size(598, 312);
			this.tabStyle.TabIndex = 5;
			this.tabStyle.Text = "AutoFormat";
			this.tabStyle.UseVisualStyleBackColor = true;
			// 
			// groupBox36
			// 
			this.groupBox36.Controls.Add(this.lbSeriesPalette);
			this.groupBox36.Location = new System.Drawing.Point(310, 4);
			this.groupBox36.Name = "groupBox36";
			this.groupBox36.Size = new System.Drawing.Size(275, 302);
			this.groupBox36.TabIndex = 2;
			this.groupBox36.TabStop = false;
			this.groupBox36.Text = "Select color palette";
			// 
			// lbSeriesPalette
			// 
			this.lbSeriesPalette.FormattingEnabled = true;
			this.lbSeriesPalette.Location = new System.Drawing.Point(18, 24);
			this.lbSeriesPalette.Name = "lbSeriesPalette";
			this.lbSeriesPalette.Size = new System.Drawing.Size(240, 264);
			this.lbSeriesPalette.TabIndex = 1;
			// 
			// groupBox41
			// 
			this.groupBox41.Controls.Add(this.lbChartStyle);
			this.groupBox41.Location = new System.Drawing.Point(13, 4);
			this.groupBox41.Name = "groupBox41";
			this.groupBox41.Size = new System.Drawing.Size(275, 302);
			this.groupBox41.TabIndex = 1;
			this.groupBox41.TabStop = false;
			this.groupBox41.Text = "Apply format...";
			// 
			// lbChartStyle
			// 
			this.lbChartStyle.FormattingEnabled = true;
			this.lbChartStyle.Location = new System.Drawing.Point(17, 24);
			this.lbChartStyle.Name = "lbChartStyle";
			this.lbChartStyle.Size = new System.Drawing.Size(240, 264);
			this.lbChartStyle.TabIndex = 0;
			// 
			// btnPrevious
			// 
			this.btnPrevious.Location = new System.Drawing.Point(613, 277);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(75, 23);
			this.btnPrevious.TabIndex = 1;
			this.btnPrevious.Text = "Previous";
			this.btnPrevious.UseVisualStyleBackColor = true;
			// 
			// btnNext
			// 
			this.btnNext.Location = new System.Drawing.Point(613, 308);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(75, 23);
			this.btnNext.TabIndex = 2;
			this.btnNext.Text = "Next";
			this.btnNext.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(613, 25);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(613, 86);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(613, 56);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(75, 23);
			this.btnReset.TabIndex = 7;
			this.btnReset.Text = "Reset";
			this.btnReset.UseVisualStyleBackColor = true;
			// 
			// OpenFileDialog
			// 
			this.OpenFileDialog.Filter = "JPEG|*.jpg|PNG|*.png|GIF|*.gif|BMP|*.bmp";
			this.OpenFileDialog.Title = "Select chart background image";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.panel5);
			this.groupBox2.Controls.Add(this.label25);
			this.groupBox2.Controls.Add(this.textBox1);
			this.groupBox2.Controls.Add(this.label26);
			this.groupBox2.Controls.Add(this.label27);
			this.groupBox2.Controls.Add(this.textBox2);
			this.groupBox2.Controls.Add(this.label28);
			this.groupBox2.Controls.Add(this.label29);
			this.groupBox2.Controls.Add(this.textBox3);
			this.groupBox2.Controls.Add(this.label30);
			this.groupBox2.Controls.Add(this.label31);
			this.groupBox2.Controls.Add(this.textBox4);
			this.groupBox2.Controls.Add(this.label32);
			this.groupBox2.Location = new System.Drawing.Point(4, 173);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(578, 107);
			this.groupBox2.TabIndex = 17;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Margins";
			// 
			// panel5
			// 
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Location = new System.Drawing.Point(214, 36);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(156, 42);
			this.panel5.TabIndex = 23;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label25.Location = new System.Drawing.Point(175, 50);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(16, 13);
			this.label25.TabIndex = 22;
			this.label25.Text = "%";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(71, 47);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(102, 20);
			this.textBox1.TabIndex = 21;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label26.Location = new System.Drawing.Point(39, 50);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(33, 13);
			this.label26.TabIndex = 20;
			this.label26.Text = "Left:";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label27.Location = new System.Drawing.Point(537, 47);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(16, 13);
			this.label27.TabIndex = 19;
			this.label27.Text = "%";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(433, 44);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(102, 20);
			this.textBox2.TabIndex = 18;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label28.Location = new System.Drawing.Point(393, 47);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(41, 13);
			this.label28.TabIndex = 17;
			this.label28.Text = "Right:";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label29.Location = new System.Drawing.Point(347, 86);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(16, 13);
			this.label29.TabIndex = 16;
			this.label29.Text = "%";
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(243, 83);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(102, 20);
			this.textBox3.TabIndex = 15;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label30.Location = new System.Drawing.Point(194, 86);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(50, 13);
			this.label30.TabIndex = 14;
			this.label30.Text = "Bottom:";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label31.Location = new System.Drawing.Point(347, 14);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(16, 13);
			this.label31.TabIndex = 13;
			this.label31.Text = "%";
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(243, 11);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(102, 20);
			this.textBox4.TabIndex = 12;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label32.Location = new System.Drawing.Point(211, 14);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(33, 13);
			this.label32.TabIndex = 11;
			this.label32.Text = "Top:";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.textBox5);
			this.groupBox3.Controls.Add(this.button1);
			this.groupBox3.Controls.Add(this.comboBox1);
			this.groupBox3.Controls.Add(this.comboBox2);
			this.groupBox3.Controls.Add(this.label33);
			this.groupBox3.Controls.Add(this.label34);
			this.groupBox3.Enabled = false;
			this.groupBox3.Location = new System.Drawing.Point(278, 79);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(306, 93);
			this.groupBox3.TabIndex = 16;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Image";
			// 
			// textBox5
			// 
			this.textBox5.Location = new System.Drawing.Point(9, 62);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(223, 20);
			this.textBox5.TabIndex = 8;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(238, 60);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(58, 23);
			this.button1.TabIndex = 9;
			this.button1.Text = "Browse";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(54, 36);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(132, 21);
			this.comboBox1.TabIndex = 13;
			// 
			// comboBox2
			// 
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Location = new System.Drawing.Point(54, 12);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(132, 21);
			this.comboBox2.TabIndex = 12;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label33.Location = new System.Drawing.Point(6, 39);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(39, 13);
			this.label33.TabIndex = 11;
			this.label33.Text = "Align:";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label34.Location = new System.Drawing.Point(6, 16);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(42, 13);
			this.label34.TabIndex = 10;
			this.label34.Text = "Mode:";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.comboBox3);
			this.groupBox4.Controls.Add(this.label35);
			this.groupBox4.Enabled = false;
			this.groupBox4.Location = new System.Drawing.Point(4, 132);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(263, 40);
			this.groupBox4.TabIndex = 15;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Hatch";
			// 
			// comboBox3
			// 
			this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Location = new System.Drawing.Point(52, 13);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(121, 21);
			this.comboBox3.TabIndex = 11;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label35.Location = new System.Drawing.Point(6, 16);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(39, 13);
			this.label35.TabIndex = 6;
			this.label35.Text = "Style:";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.checkBox1);
			this.groupBox6.Controls.Add(this.comboBox4);
			this.groupBox6.Controls.Add(this.label36);
			this.groupBox6.Enabled = false;
			this.groupBox6.Location = new System.Drawing.Point(4, 79);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(263, 49);
			this.groupBox6.TabIndex = 14;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Gradient";
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.checkBox1.Location = new System.Drawing.Point(179, 15);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox1.Size = new System.Drawing.Size(64, 17);
			this.checkBox1.TabIndex = 15;
			this.checkBox1.Text = "Focus:";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// comboBox4
			// 
			this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox4.FormattingEnabled = true;
			this.comboBox4.Location = new System.Drawing.Point(52, 13);
			this.comboBox4.Name = "comboBox4";
			this.comboBox4.Size = new System.Drawing.Size(121, 21);
			this.comboBox4.TabIndex = 11;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label36.Location = new System.Drawing.Point(6, 16);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(39, 13);
			this.label36.TabIndex = 6;
			this.label36.Text = "Style:";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.button2);
			this.groupBox7.Controls.Add(this.button3);
			this.groupBox7.Controls.Add(this.button4);
			this.groupBox7.Controls.Add(this.comboBox5);
			this.groupBox7.Controls.Add(this.label37);
			this.groupBox7.Location = new System.Drawing.Point(4, 6);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(325, 71);
			this.groupBox7.TabIndex = 11;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Fill";
			// 
			// button2
			// 
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button2.Location = new System.Drawing.Point(227, 50);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(15, 15);
			this.button2.TabIndex = 17;
			this.button2.UseVisualStyleBackColor = true;
			// 
			// button3
			// 
			this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button3.Location = new System.Drawing.Point(226, 13);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(37, 36);
			this.button3.TabIndex = 16;
			this.button3.UseVisualStyleBackColor = true;
			// 
			// button4
			// 
			this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button4.Location = new System.Drawing.Point(243, 29);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(37, 36);
			this.button4.TabIndex = 15;
		}
    }
}
