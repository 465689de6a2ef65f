/*
 * Lays out, labels and nests the series, title and legend editing controls.
 */
namespace Telerik.WebControls.Design.Wizard {
    public partial class RadChartComponentEditorForm {
        /// <summary>
        /// Every control field must already exist, or the first assignment throws.
        /// </summary>
        void InitializeComponentPart3() {
        	this.btnElementsSeriesMainColor.UseVisualStyleBackColor = true;
        	// 
        	// btnElementsSeriesSecondColor
        	// 
        	this.btnElementsSeriesSecondColor.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.btnElementsSeriesSecondColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnElementsSeriesSecondColor.Location = new System.Drawing.Point(199, 18);
        	this.btnElementsSeriesSecondColor.Name = "btnElementsSeriesSecondColor";
        	this.btnElementsSeriesSecondColor.Size = new System.Drawing.Size(20, 20);
        	this.btnElementsSeriesSecondColor.TabIndex = 25;
        	this.btnElementsSeriesSecondColor.UseVisualStyleBackColor = true;
        	// 
        	// gbElementsSeriesImage
        	// 
        	this.gbElementsSeriesImage.Controls.Add(this.tbElementsSeriesImagePath);
        	this.gbElementsSeriesImage.Controls.Add(this.button19);
        	this.gbElementsSeriesImage.Controls.Add(this.cbElementsSeriesImageAlign);
        	this.gbElementsSeriesImage.Controls.Add(this.cbElementsSeriesImageMode);
        	this.gbElementsSeriesImage.Controls.Add(this.label154);
        	this.gbElementsSeriesImage.Controls.Add(this.label155);
        	this.gbElementsSeriesImage.Enabled = false;
        	this.gbElementsSeriesImage.Location = new System.Drawing.Point(5, 125);
        	this.gbElementsSeriesImage.Name = "gbElementsSeriesImage";
        	this.gbElementsSeriesImage.Size = new System.Drawing.Size(214, 90);
        	this.gbElementsSeriesImage.TabIndex = 24;
        	this.gbElementsSeriesImage.TabStop = false;
        	this.gbElementsSeriesImage.Text = "Image";
        	// 
        	// tbElementsSeriesImagePath
        	// 
        	this.tbElementsSeriesImagePath.Location = new System.Drawing.Point(9, 62);
        	this.tbElementsSeriesImagePath.Name = "tbElementsSeriesImagePath";
        	this.tbElementsSeriesImagePath.Size = new System.Drawing.Size(145, 20);
        	this.tbElementsSeriesImagePath.TabIndex = 8;
        	// 
        	// button19
        	// 
        	this.button19.Location = new System.Drawing.Point(158, 61);
        	this.button19.Name = "button19";
        	this.button19.Size = new System.Drawing.Size(50, 23);
        	this.button19.TabIndex = 9;
        	this.button19.Text = "Browse";
        	this.button19.UseVisualStyleBackColor = true;
        	// 
        	// cbElementsSeriesImageAlign
        	// 
        	this.cbElementsSeriesImageAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbElementsSeriesImageAlign.FormattingEnabled = true;
        	this.cbElementsSeriesImageAlign.Location = new System.Drawing.Point(54, 36);
        	this.cbElementsSeriesImageAlign.Name = "cbElementsSeriesImageAlign";
        	this.cbElementsSeriesImageAlign.Size = new System.Drawing.Size(154, 21);
        	this.cbElementsSeriesImageAlign.TabIndex = 13;
        	// 
        	// cbElementsSeriesImageMode
        	// 
        	this.cbElementsSeriesImageMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbElementsSeriesImageMode.FormattingEnabled = true;
        	this.cbElementsSeriesImageMode.Location = new System.Drawing.Point(54, 12);
        	this.cbElementsSeriesImageMode.Name = "cbElementsSeriesImageMode";
        	this.cbElementsSeriesImageMode.Size = new System.Drawing.Size(154, 21);
        	this.cbElementsSeriesImageMode.TabIndex = 12;
        	// 
        	// label154
        	// 
        	this.label154.AutoSize = true;
        	this.label154.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label154.Location = new System.Drawing.Point(6, 39);
        	this.label154.Name = "label154";
        	this.label154.Size = new System.Drawing.Size(39, 13);
        	this.label154.TabIndex = 11;
        	this.label154.Text = "Align:";
        	// 
        	// label155
        	// 
        	this.label155.AutoSize = true;
        	this.label155.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label155.Location = new System.Drawing.Point(6, 16);
        	this.label155.Name = "label155";
        	this.label155.Size = new System.Drawing.Size(42, 13);
        	this.label155.TabIndex = 10;
        	this.label155.Text = "Mode:";
        	// 
        	// gbElementsSeriesHatch
        	// 
        	this.gbElementsSeriesHatch.Controls.Add(this.cbElementsSeriesHatchStyle);
        	this.gbElementsSeriesHatch.Controls.Add(this.label156);
        	this.gbElementsSeriesHatch.Enabled = false;
        	this.gbElementsSeriesHatch.Location = new System.Drawing.Point(6, 83);
        	this.gbElementsSeriesHatch.Name = "gbElementsSeriesHatch";
        	this.gbElementsSeriesHatch.Size = new System.Drawing.Size(213, 42);
        	this.gbElementsSeriesHatch.TabIndex = 23;
        	this.gbElementsSeriesHatch.TabStop = false;
        	this.gbElementsSeriesHatch.Text = "Hatch";
        	// 
        	// cbElementsSeriesHatchStyle
        	// 
        	this.cbElementsSeriesHatchStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbElementsSeriesHatchStyle.FormattingEnabled = true;
        	this.cbElementsSeriesHatchStyle.Location = new System.Drawing.Point(52, 13);
        	this.cbElementsSeriesHatchStyle.Name = "cbElementsSeriesHatchStyle";
        	this.cbElementsSeriesHatchStyle.Size = new System.Drawing.Size(155, 21);
        	this.cbElementsSeriesHatchStyle.TabIndex = 11;
        	// 
        	// label156
        	// 
        	this.label156.AutoSize = true;
        	this.label156.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label156.Location = new System.Drawing.Point(6, 16);
        	this.label156.Name = "label156";
        	this.label156.Size = new System.Drawing.Size(39, 13);
        	this.label156.TabIndex = 6;
        	this.label156.Text = "Style:";
        	// 
        	// gbElementsSeriesGradient
        	// 
        	this.gbElementsSeriesGradient.Controls.Add(this.cbElementsSeriesGradientStyle);
        	this.gbElementsSeriesGradient.Controls.Add(this.label157);
        	this.gbElementsSeriesGradient.Enabled = false;
        	this.gbElementsSeriesGradient.Location = new System.Drawing.Point(6, 37);
        	this.gbElementsSeriesGradient.Name = "gbElementsSeriesGradient";
        	this.gbElementsSeriesGradient.Size = new System.Drawing.Size(213, 46);
        	this.gbElementsSeriesGradient.TabIndex = 22;
        	this.gbElementsSeriesGradient.TabStop = false;
        	this.gbElementsSeriesGradient.Text = "Gradient";
        	// 
        	// cbElementsSeriesGradientStyle
        	// 
        	this.cbElementsSeriesGradientStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbElementsSeriesGradientStyle.FormattingEnabled = true;
        	this.cbElementsSeriesGradientStyle.Location = new System.Drawing.Point(52, 18);
        	this.cbElementsSeriesGradientStyle.Name = "cbElementsSeriesGradientStyle";
        	this.cbElementsSeriesGradientStyle.Size = new System.Drawing.Size(155, 21);
        	this.cbElementsSeriesGradientStyle.TabIndex = 11;
        	// 
        	// label157
        	// 
        	this.label157.AutoSize = true;
        	this.label157.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label157.Location = new System.Drawing.Point(6, 21);
        	this.label157.Name = "label157";
        	this.label157.Size = new System.Drawing.Size(39, 13);
        	this.label157.TabIndex = 6;
        	this.label157.Text = "Style:";
        	// 
        	// cbElementsSeriesFill
        	// 
        	this.cbElementsSeriesFill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbElementsSeriesFill.FormattingEnabled = true;
        	this.cbElementsSeriesFill.Location = new System.Drawing.Point(59, 13);
        	this.cbElementsSeriesFill.Name = "cbElementsSeriesFill";
        	this.cbElementsSeriesFill.Size = new System.Drawing.Size(121, 21);
        	this.cbElementsSeriesFill.TabIndex = 11;
        	// 
        	// label158
        	// 
        	this.label158.AutoSize = true;
        	this.label158.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label158.Location = new System.Drawing.Point(13, 16);
        	this.label158.Name = "label158";
        	this.label158.Size = new System.Drawing.Size(39, 13);
        	this.label158.TabIndex = 6;
        	this.label158.Text = "Style:";
        	// 
        	// gbElementsSeriesPie
        	// 
        	this.gbElementsSeriesPie.Controls.Add(this.tbElementsSeriesStartAngle);
        	this.gbElementsSeriesPie.Controls.Add(this.label176);
        	this.gbElementsSeriesPie.Controls.Add(this.tbElementsSeriesPieDiameterScale);
        	this.gbElementsSeriesPie.Controls.Add(this.tbElementsSeriesPieCenterOffsetY);
        	this.gbElementsSeriesPie.Controls.Add(this.label175);
        	this.gbElementsSeriesPie.Controls.Add(this.label174);
        	this.gbElementsSeriesPie.Controls.Add(this.tbElementsSeriesPieCenterOffsetX);
        	this.gbElementsSeriesPie.Controls.Add(this.label173);
        	this.gbElementsSeriesPie.Controls.Add(this.label172);
        	this.gbElementsSeriesPie.Location = new System.Drawing.Point(166, 124);
        	this.gbElementsSeriesPie.Name = "gbElementsSeriesPie";
        	this.gbElementsSeriesPie.Size = new System.Drawing.Size(192, 97);
        	this.gbElementsSeriesPie.TabIndex = 36;
        	this.gbElementsSeriesPie.TabStop = false;
        	this.gbElementsSeriesPie.Text = "Pie";
        	// 
        	// tbElementsSeriesStartAngle
        	// 
        	this.tbElementsSeriesStartAngle.Location = new System.Drawing.Point(102, 71);
        	this.tbElementsSeriesStartAngle.Name = "tbElementsSeriesStartAngle";
        	this.tbElementsSeriesStartAngle.Size = new System.Drawing.Size(84, 20);
        	this.tbElementsSeriesStartAngle.TabIndex = 22;
        	// 
        	// label176
        	// 
        	this.label176.AutoSize = true;
        	this.label176.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label176.Location = new System.Drawing.Point(1, 74);
        	this.label176.Name = "label176";
        	this.label176.Size = new System.Drawing.Size(74, 13);
        	this.label176.TabIndex = 21;
        	this.label176.Text = "Start Angle:";
        	// 
        	// tbElementsSeriesPieDiameterScale
        	// 
        	this.tbElementsSeriesPieDiameterScale.Location = new System.Drawing.Point(102, 48);
        	this.tbElementsSeriesPieDiameterScale.Name = "tbElementsSeriesPieDiameterScale";
        	this.tbElementsSeriesPieDiameterScale.Size = new System.Drawing.Size(84, 20);
        	this.tbElementsSeriesPieDiameterScale.TabIndex = 20;
        	// 
        	// tbElementsSeriesPieCenterOffsetY
        	// 
        	this.tbElementsSeriesPieCenterOffsetY.Location = new System.Drawing.Point(127, 26);
        	this.tbElementsSeriesPieCenterOffsetY.Name = "tbElementsSeriesPieCenterOffsetY";
        	this.tbElementsSeriesPieCenterOffsetY.Size = new System.Drawing.Size(59, 20);
        	this.tbElementsSeriesPieCenterOffsetY.TabIndex = 19;
        	// 
        	// label175
        	// 
        	this.label175.AutoSize = true;
        	this.label175.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label175.Location = new System.Drawing.Point(1, 51);
        	this.label175.Name = "label175";
        	this.label175.Size = new System.Drawing.Size(97, 13);
        	this.label175.TabIndex = 18;
        	this.label175.Text = "Diameter Scale:";
        	// 
        	// label174
        	// 
        	this.label174.AutoSize = true;
        	this.label174.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label174.Location = new System.Drawing.Point(109, 29);
        	this.label174.Name = "label174";
        	this.label174.Size = new System.Drawing.Size(19, 13);
        	this.label174.TabIndex = 16;
        	this.label174.Text = "Y:";
        	// 
        	// tbElementsSeriesPieCenterOffsetX
        	// 
        	this.tbElementsSeriesPieCenterOffsetX.Location = new System.Drawing.Point(20, 26);
        	this.tbElementsSeriesPieCenterOffsetX.Name = "tbElementsSeriesPieCenterOffsetX";
        	this.tbElementsSeriesPieCenterOffsetX.Size = new System.Drawing.Size(59, 20);
        	this.tbElementsSeriesPieCenterOffsetX.TabIndex = 15;
        	// 
        	// label173
        	// 
        	this.label173.AutoSize = true;
        	this.label173.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label173.Location = new System.Drawing.Point(2, 29);
        	this.label173.Name = "label173";
        	this.label173.Size = new System.Drawing.Size(19, 13);
        	this.label173.TabIndex = 14;
        	this.label173.Text = "X:";
        	// 
        	// label172
        	// 
        	this.label172.AutoSize = true;
        	this.label172.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label172.Location = new System.Drawing.Point(4, 11);
        	this.label172.Name = "label172";
        	this.label172.Size = new System.Drawing.Size(86, 13);
        	this.label172.TabIndex = 13;
        	this.label172.Text = "Center Offset:";
        	// 
        	// gbElementsSeriesPoint
        	// 
        	this.gbElementsSeriesPoint.Controls.Add(this.cbElementsSeriesPointMark);
        	this.gbElementsSeriesPoint.Controls.Add(this.label171);
        	this.gbElementsSeriesPoint.Controls.Add(this.tbElementsSeriesPointSize);
        	this.gbElementsSeriesPoint.Controls.Add(this.label170);
        	this.gbElementsSeriesPoint.Controls.Add(this.btnElementsSeriesPointColor);
        	this.gbElementsSeriesPoint.Location = new System.Drawing.Point(4, 158);
        	this.gbElementsSeriesPoint.Name = "gbElementsSeriesPoint";
        	this.gbElementsSeriesPoint.Size = new System.Drawing.Size(157, 61);
        	this.gbElementsSeriesPoint.TabIndex = 35;
        	this.gbElementsSeriesPoint.TabStop = false;
        	this.gbElementsSeriesPoint.Text = "Point";
        	// 
        	// cbElementsSeriesPointMark
        	// 
        	this.cbElementsSeriesPointMark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbElementsSeriesPointMark.FormattingEnabled = true;
        	this.cbElementsSeriesPointMark.Location = new System.Drawing.Point(39, 35);
        	this.cbElementsSeriesPointMark.Name = "cbElementsSeriesPointMark";
        	this.cbElementsSeriesPointMark.Size = new System.Drawing.Size(81, 21);
        	this.cbElementsSeriesPointMark.TabIndex = 96;
        	// 
        	// label171
        	// 
        	this.label171.AutoSize = true;
        	this.label171.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label171.Location = new System.Drawing.Point(2, 38);
        	this.label171.Name = "label171";
        	this.label171.Size = new System.Drawing.Size(39, 13);
        	this.label171.TabIndex = 95;
        	this.label171.Text = "Mark:";
        	// 
        	// tbElementsSeriesPointSize
        	// 
        	this.tbElementsSeriesPointSize.Location = new System.Drawing.Point(39, 11);
        	this.tbElementsSeriesPointSize.Name = "tbElementsSeriesPointSize";
        	this.tbElementsSeriesPointSize.Size = new System.Drawing.Size(81, 20);
        	this.tbElementsSeriesPointSize.TabIndex = 94;
        	// 
        	// label170
        	// 
        	this.label170.AutoSize = true;
        	this.label170.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label170.Location = new System.Drawing.Point(2, 16);
        	this.label170.Name = "label170";
        	this.label170.Size = new System.Drawing.Size(35, 13);
        	this.label170.TabIndex = 93;
        	this.label170.Text = "Size:";
        	// 
        	// btnElementsSeriesPointColor
        	// 
        	this.btnElementsSeriesPointColor.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.btnElementsSeriesPointColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnElementsSeriesPointColor.Location = new System.Drawing.Point(130, 11);
        	this.btnElementsSeriesPointColor.Name = "btnElementsSeriesPointColor";
        	this.btnElementsSeriesPointColor.Size = new System.Drawing.Size(20, 20);
        	this.btnElementsSeriesPointColor.TabIndex = 92;
        	this.btnElementsSeriesPointColor.UseVisualStyleBackColor = true;
        	// 
        	// groupBox37
        	// 
        	this.groupBox37.Controls.Add(this.groupBox38);
        	this.groupBox37.Controls.Add(this.cbElementsSeriesCornerBottomLeft);
        	this.groupBox37.Controls.Add(this.cbElementsSeriesCornerBottomRight);
        	this.groupBox37.Controls.Add(this.cbElementsSeriesCornerTopLeft);
        	this.groupBox37.Controls.Add(this.cbElementsSeriesCornerTopRight);
        	this.groupBox37.Location = new System.Drawing.Point(4, 218);
        	this.groupBox37.Name = "groupBox37";
        	this.groupBox37.Size = new System.Drawing.Size(379, 62);
        	this.groupBox37.TabIndex = 28;
        	this.groupBox37.TabStop = false;
        	this.groupBox37.Text = "Corners";
        	// 
        	// groupBox38
        	// 
        	this.groupBox38.Controls.Add(this.label159);
        	this.groupBox38.Controls.Add(this.tbElementsSeriesCornersRound);
        	this.groupBox38.Location = new System.Drawing.Point(119, 10);
        	this.groupBox38.Name = "groupBox38";
        	this.groupBox38.Size = new System.Drawing.Size(141, 44);
        	this.groupBox38.TabIndex = 29;
        	this.groupBox38.TabStop = false;
        	// 
        	// label159
        	// 
        	this.label159.AutoSize = true;
        	this.label159.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label159.Location = new System.Drawing.Point(6, 19);
        	this.label159.Name = "label159";
        	this.label159.Size = new System.Drawing.Size(48, 13);
        	this.label159.TabIndex = 24;
        	this.label159.Text = "Round:";
        	// 
        	// tbElementsSeriesCornersRound
        	// 
        	this.tbElementsSeriesCornersRound.Location = new System.Drawing.Point(60, 16);
        	this.tbElementsSeriesCornersRound.Name = "tbElementsSeriesCornersRound";
        	this.tbElementsSeriesCornersRound.Size = new System.Drawing.Size(72, 20);
        	this.tbElementsSeriesCornersRound.TabIndex = 18;
        	// 
        	// cbElementsSeriesCornerBottomLeft
        	// 
        	this.cbElementsSeriesCornerBottomLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbElementsSeriesCornerBottomLeft.FormattingEnabled = true;
        	this.cbElementsSeriesCornerBottomLeft.Location = new System.Drawing.Point(5, 37);
        	this.cbElementsSeriesCornerBottomLeft.Name = "cbElementsSeriesCornerBottomLeft";
        	this.cbElementsSeriesCornerBottomLeft.Size = new System.Drawing.Size(107, 21);
        	this.cbElementsSeriesCornerBottomLeft.TabIndex = 28;
        	// 
        	// cbElementsSeriesCornerBottomRight
        	// 
        	this.cbElementsSeriesCornerBottomRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbElementsSeriesCornerBottomRight.FormattingEnabled = true;
        	this.cbElementsSeriesCornerBottomRight.Location = new System.Drawing.Point(266, 37);
        	this.cbElementsSeriesCornerBottomRight.Name = "cbElementsSeriesCornerBottomRight";
        	this.cbElementsSeriesCornerBottomRight.Size = new System.Drawing.Size(107, 21);
        	this.cbElementsSeriesCornerBottomRight.TabIndex = 27;
        	// 
        	// cbElementsSeriesCornerTopLeft
        	// 
        	this.cbElementsSeriesCornerTopLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbElementsSeriesCornerTopLeft.FormattingEnabled = true;
        	this.cbElementsSeriesCornerTopLeft.Location = new System.Drawing.Point(4, 13);
        	this.cbElementsSeriesCornerTopLeft.Name = "cbElementsSeriesCornerTopLeft";
        	this.cbElementsSeriesCornerTopLeft.Size = new System.Drawing.Size(107, 21);
        	this.cbElementsSeriesCornerTopLeft.TabIndex = 26;
        	// 
        	// cbElementsSeriesCornerTopRight
        	// 
        	this.cbElementsSeriesCornerTopRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbElementsSeriesCornerTopRight.FormattingEnabled = true;
        	this.cbElementsSeriesCornerTopRight.Location = new System.Drawing.Point(265, 13);
        	this.cbElementsSeriesCornerTopRight.Name = "cbElementsSeriesCornerTopRight";
        	this.cbElementsSeriesCornerTopRight.Size = new System.Drawing.Size(107, 21);
        	this.cbElementsSeriesCornerTopRight.TabIndex = 25;
        	// 
        	// gbElementsSeriesMisc
        	// 
        	this.gbElementsSeriesMisc.Controls.Add(this.tbElementsSeriesLineWidth);
        	this.gbElementsSeriesMisc.Controls.Add(this.lbElementsSeriesLineWidth);
        	this.gbElementsSeriesMisc.Controls.Add(this.tbElementsSeriesBubbleSize);
        	this.gbElementsSeriesMisc.Controls.Add(this.lbElementsSeriesBubbleSize);
        	this.gbElementsSeriesMisc.Location = new System.Drawing.Point(4, 102);
        	this.gbElementsSeriesMisc.Name = "gbElementsSeriesMisc";
        	this.gbElementsSeriesMisc.Size = new System.Drawing.Size(157, 56);
        	this.gbElementsSeriesMisc.TabIndex = 38;
        	this.gbElementsSeriesMisc.TabStop = false;
        	this.gbElementsSeriesMisc.Text = "Misc";
        	// 
        	// tbElementsSeriesLineWidth
        	// 
        	this.tbElementsSeriesLineWidth.Location = new System.Drawing.Point(77, 32);
        	this.tbElementsSeriesLineWidth.Name = "tbElementsSeriesLineWidth";
        	this.tbElementsSeriesLineWidth.Size = new System.Drawing.Size(76, 20);
        	this.tbElementsSeriesLineWidth.TabIndex = 15;
        	// 
        	// lbElementsSeriesLineWidth
        	// 
        	this.lbElementsSeriesLineWidth.AutoSize = true;
        	this.lbElementsSeriesLineWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.lbElementsSeriesLineWidth.Location = new System.Drawing.Point(2, 35);
        	this.lbElementsSeriesLineWidth.Name = "lbElementsSeriesLineWidth";
        	this.lbElementsSeriesLineWidth.Size = new System.Drawing.Size(72, 13);
        	this.lbElementsSeriesLineWidth.TabIndex = 14;
        	this.lbElementsSeriesLineWidth.Text = "Line Width:";
        	// 
        	// tbElementsSeriesBubbleSize
        	// 
        	this.tbElementsSeriesBubbleSize.Location = new System.Drawing.Point(77, 10);
        	this.tbElementsSeriesBubbleSize.Name = "tbElementsSeriesBubbleSize";
        	this.tbElementsSeriesBubbleSize.Size = new System.Drawing.Size(76, 20);
        	this.tbElementsSeriesBubbleSize.TabIndex = 13;
        	// 
        	// lbElementsSeriesBubbleSize
        	// 
        	this.lbElementsSeriesBubbleSize.AutoSize = true;
        	this.lbElementsSeriesBubbleSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.lbElementsSeriesBubbleSize.Location = new System.Drawing.Point(2, 13);
        	this.lbElementsSeriesBubbleSize.Name = "lbElementsSeriesBubbleSize";
        	this.lbElementsSeriesBubbleSize.Size = new System.Drawing.Size(78, 13);
        	this.lbElementsSeriesBubbleSize.TabIndex = 12;
        	this.lbElementsSeriesBubbleSize.Text = "Bubble Size:";
        	// 
        	// cbElementsSeriesLegend
        	// 
        	this.cbElementsSeriesLegend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbElementsSeriesLegend.FormattingEnabled = true;
        	this.cbElementsSeriesLegend.Location = new System.Drawing.Point(53, 56);
        	this.cbElementsSeriesLegend.Name = "cbElementsSeriesLegend";
        	this.cbElementsSeriesLegend.Size = new System.Drawing.Size(108, 21);
        	this.cbElementsSeriesLegend.TabIndex = 37;
        	// 
        	// label163
        	// 
        	this.label163.AutoSize = true;
        	this.label163.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label163.Location = new System.Drawing.Point(0, 57);
        	this.label163.Name = "label163";
        	this.label163.Size = new System.Drawing.Size(53, 13);
        	this.label163.TabIndex = 32;
        	this.label163.Text = "Legend:";
        	// 
        	// label162
        	// 
        	this.label162.AutoSize = true;
        	this.label162.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label162.Location = new System.Drawing.Point(0, 9);
        	this.label162.Name = "label162";
        	this.label162.Size = new System.Drawing.Size(46, 13);
        	this.label162.TabIndex = 30;
        	this.label162.Text = "Series:";
        	// 
        	// cbElementsSeriesSelect
        	// 
        	this.cbElementsSeriesSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbElementsSeriesSelect.FormattingEnabled = true;
        	this.cbElementsSeriesSelect.Location = new System.Drawing.Point(53, 6);
        	this.cbElementsSeriesSelect.Name = "cbElementsSeriesSelect";
        	this.cbElementsSeriesSelect.Size = new System.Drawing.Size(108, 21);
        	this.cbElementsSeriesSelect.TabIndex = 29;
        	// 
        	// groupBox39
        	// 
        	this.groupBox39.Controls.Add(this.btnElementsSeriesBorderColor);
        	this.groupBox39.Controls.Add(this.tbElementsSeriesBorderWidth);
        	this.groupBox39.Controls.Add(this.label161);
        	this.groupBox39.Location = new System.Drawing.Point(390, 218);
        	this.groupBox39.Name = "groupBox39";
        	this.groupBox39.Size = new System.Drawing.Size(197, 62);
        	this.groupBox39.TabIndex = 26;
        	this.groupBox39.TabStop = false;
        	this.groupBox39.Text = "Border";
        	// 
        	// btnElementsSeriesBorderColor
        	// 
        	this.btnElementsSeriesBorderColor.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.btnElementsSeriesBorderColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnElementsSeriesBorderColor.Location = new System.Drawing.Point(159, 21);
        	this.btnElementsSeriesBorderColor.Name = "btnElementsSeriesBorderColor";
        	this.btnElementsSeriesBorderColor.Size = new System.Drawing.Size(30, 30);
        	this.btnElementsSeriesBorderColor.TabIndex = 17;
        	this.btnElementsSeriesBorderColor.UseVisualStyleBackColor = true;
        	// 
        	// tbElementsSeriesBorderWidth
        	// 
        	this.tbElementsSeriesBorderWidth.Location = new System.Drawing.Point(49, 27);
        	this.tbElementsSeriesBorderWidth.Name = "tbElementsSeriesBorderWidth";
        	this.tbElementsSeriesBorderWidth.Size = new System.Drawing.Size(81, 20);
        	this.tbElementsSeriesBorderWidth.TabIndex = 9;
        	// 
        	// label161
        	// 
        	this.label161.AutoSize = true;
        	this.label161.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label161.Location = new System.Drawing.Point(6, 30);
        	this.label161.Name = "label161";
        	this.label161.Size = new System.Drawing.Size(44, 13);
        	this.label161.TabIndex = 7;
        	this.label161.Text = "Width:";
        	// 
        	// tabTitle
        	// 
        	this.tabTitle.Controls.Add(this.label2);
        	this.tabTitle.Controls.Add(this.cbTitleVisible);
        	this.tabTitle.Controls.Add(this.tbTitleVerticalSpacing);
        	this.tabTitle.Controls.Add(this.tbTitleHorizontalSpacing);
        	this.tabTitle.Controls.Add(this.tbTitleVerticalPadding);
        	this.tabTitle.Controls.Add(this.tbTitleHorizontalPadding);
        	this.tabTitle.Controls.Add(this.cbTitleVerticalAligment);
        	this.tabTitle.Controls.Add(this.cbTitleHorizontalAligment);
        	this.tabTitle.Controls.Add(this.label75);
        	this.tabTitle.Controls.Add(this.label74);
        	this.tabTitle.Controls.Add(this.label73);
        	this.tabTitle.Controls.Add(this.label72);
        	this.tabTitle.Controls.Add(this.label71);
        	this.tabTitle.Controls.Add(this.cbTitleLocation);
        	this.tabTitle.Controls.Add(this.label69);
        	this.tabTitle.Controls.Add(this.cbTitleDirection);
        	this.tabTitle.Controls.Add(this.label68);
        	this.tabTitle.Controls.Add(this.btTitleTextColor);
        	this.tabTitle.Controls.Add(this.btnTitleSelectFont);
        	this.tabTitle.Controls.Add(this.label65);
        	this.tabTitle.Controls.Add(this.groupBox12);
        	this.tabTitle.Controls.Add(this.tbTitleText);
        	this.tabTitle.Controls.Add(this.groupBox14);
        	this.tabTitle.Controls.Add(this.groupBox13);
        	this.tabTitle.Location = new System.Drawing.Point(4, 22);
        	this.tabTitle.Name = "tabTitle";
        	this.tabTitle.Size = new System.Drawing.Size(590, 286);
        	this.tabTitle.TabIndex = 5;
        	this.tabTitle.Text = "Title";
        	this.tabTitle.UseVisualStyleBackColor = true;
        	// 
        	// label2
        	// 
        	this.label2.AutoSize = true;
        	this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label2.Location = new System.Drawing.Point(224, 40);
        	this.label2.Name = "label2";
        	this.label2.Size = new System.Drawing.Size(68, 13);
        	this.label2.TabIndex = 67;
        	this.label2.Text = "Text color:";
        	// 
        	// cbTitleVisible
        	// 
        	this.cbTitleVisible.AutoSize = true;
        	this.cbTitleVisible.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.cbTitleVisible.Location = new System.Drawing.Point(11, 7);
        	this.cbTitleVisible.Name = "cbTitleVisible";
        	this.cbTitleVisible.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        	this.cbTitleVisible.Size = new System.Drawing.Size(67, 17);
        	this.cbTitleVisible.TabIndex = 48;
        	this.cbTitleVisible.Text = "Visible:";
        	this.cbTitleVisible.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	this.cbTitleVisible.UseVisualStyleBackColor = true;
        	// 
        	// tbTitleVerticalSpacing
        	// 
        	this.tbTitleVerticalSpacing.Location = new System.Drawing.Point(211, 195);
        	this.tbTitleVerticalSpacing.Name = "tbTitleVerticalSpacing";
        	this.tbTitleVerticalSpacing.Size = new System.Drawing.Size(107, 20);
        	this.tbTitleVerticalSpacing.TabIndex = 47;
        	// 
        	// tbTitleHorizontalSpacing
        	// 
        	this.tbTitleHorizontalSpacing.Location = new System.Drawing.Point(72, 195);
        	this.tbTitleHorizontalSpacing.Name = "tbTitleHorizontalSpacing";
        	this.tbTitleHorizontalSpacing.Size = new System.Drawing.Size(107, 20);
        	this.tbTitleHorizontalSpacing.TabIndex = 46;
        	// 
        	// tbTitleVerticalPadding
        	// 
        	this.tbTitleVerticalPadding.Location = new System.Drawing.Point(211, 169);
        	this.tbTitleVerticalPadding.Name = "tbTitleVerticalPadding";
        	this.tbTitleVerticalPadding.Size = new System.Drawing.Size(107, 20);
        	this.tbTitleVerticalPadding.TabIndex = 45;
        	// 
        	// tbTitleHorizontalPadding
        	// 
        	this.tbTitleHorizontalPadding.Location = new System.Drawing.Point(72, 169);
        	this.tbTitleHorizontalPadding.Name = "tbTitleHorizontalPadding";
        	this.tbTitleHorizontalPadding.Size = new System.Drawing.Size(107, 20);
        	this.tbTitleHorizontalPadding.TabIndex = 44;
        	// 
        	// cbTitleVerticalAligment
        	// 
        	this.cbTitleVerticalAligment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbTitleVerticalAligment.FormattingEnabled = true;
        	this.cbTitleVerticalAligment.Location = new System.Drawing.Point(211, 142);
        	this.cbTitleVerticalAligment.Name = "cbTitleVerticalAligment";
        	this.cbTitleVerticalAligment.Size = new System.Drawing.Size(107, 21);
        	this.cbTitleVerticalAligment.TabIndex = 43;
        	// 
        	// cbTitleHorizontalAligment
        	// 
        	this.cbTitleHorizontalAligment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbTitleHorizontalAligment.FormattingEnabled = true;
        	this.cbTitleHorizontalAligment.Location = new System.Drawing.Point(72, 142);
        	this.cbTitleHorizontalAligment.Name = "cbTitleHorizontalAligment";
        	this.cbTitleHorizontalAligment.Size = new System.Drawing.Size(107, 21);
        	this.cbTitleHorizontalAligment.TabIndex = 42;
        	// 
        	// label75
        	// 
        	this.label75.AutoSize = true;
        	this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label75.Location = new System.Drawing.Point(8, 198);
        	this.label75.Name = "label75";
        	this.label75.Size = new System.Drawing.Size(57, 13);
        	this.label75.TabIndex = 41;
        	this.label75.Text = "Spacing:";
        	// 
        	// label74
        	// 
        	this.label74.AutoSize = true;
        	this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label74.Location = new System.Drawing.Point(8, 172);
        	this.label74.Name = "label74";
        	this.label74.Size = new System.Drawing.Size(57, 13);
        	this.label74.TabIndex = 40;
        	this.label74.Text = "Padding:";
        	// 
        	// label73
        	// 
        	this.label73.AutoSize = true;
        	this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label73.Location = new System.Drawing.Point(8, 145);
        	this.label73.Name = "label73";
        	this.label73.Size = new System.Drawing.Size(59, 13);
        	this.label73.TabIndex = 39;
        	this.label73.Text = "Aligment:";
        	// 
        	// label72
        	// 
        	this.label72.AutoSize = true;
        	this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label72.Location = new System.Drawing.Point(208, 125);
        	this.label72.Name = "label72";
        	this.label72.Size = new System.Drawing.Size(54, 13);
        	this.label72.TabIndex = 38;
        	this.label72.Text = "Vertical:";
        	// 
        	// label71
        	// 
        	this.label71.AutoSize = true;
        	this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label71.Location = new System.Drawing.Point(69, 125);
        	this.label71.Name = "label71";
        	this.label71.Size = new System.Drawing.Size(68, 13);
        	this.label71.TabIndex = 37;
        	this.label71.Text = "Horizontal:";
        	// 
        	// cbTitleLocation
        	// 
        	this.cbTitleLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbTitleLocation.FormattingEnabled = true;
        	this.cbTitleLocation.Location = new System.Drawing.Point(72, 99);
        	this.cbTitleLocation.Name = "cbTitleLocation";
        	this.cbTitleLocation.Size = new System.Drawing.Size(205, 21);
        	this.cbTitleLocation.TabIndex = 34;
        	// 
        	// label69
        	// 
        	this.label69.AutoSize = true;
        	this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label69.Location = new System.Drawing.Point(8, 103);
        	this.label69.Name = "label69";
        	this.label69.Size = new System.Drawing.Size(60, 13);
        	this.label69.TabIndex = 33;
        	this.label69.Text = "Location:";
        	// 
        	// cbTitleDirection
        	// 
        	this.cbTitleDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbTitleDirection.FormattingEnabled = true;
        	this.cbTitleDirection.Location = new System.Drawing.Point(72, 72);
        	this.cbTitleDirection.Name = "cbTitleDirection";
        	this.cbTitleDirection.Size = new System.Drawing.Size(205, 21);
        	this.cbTitleDirection.TabIndex = 32;
        	// 
        	// label68
        	// 
        	this.label68.AutoSize = true;
        	this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label68.Location = new System.Drawing.Point(8, 76);
        	this.label68.Name = "label68";
        	this.label68.Size = new System.Drawing.Size(62, 13);
        	this.label68.TabIndex = 31;
        	this.label68.Text = "Direction:";
        	// 
        	// btTitleTextColor
        	// 
        	this.btTitleTextColor.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.btTitleTextColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btTitleTextColor.Location = new System.Drawing.Point(298, 35);
        	this.btTitleTextColor.Name = "btTitleTextColor";
        	this.btTitleTextColor.Size = new System.Drawing.Size(20, 20);
        	this.btTitleTextColor.TabIndex = 30;
        	this.btTitleTextColor.UseVisualStyleBackColor = true;
        	// 
        	// btnTitleSelectFont
        	// 
        	this.btnTitleSelectFont.Location = new System.Drawing.Point(11, 35);
        	this.btnTitleSelectFont.Name = "btnTitleSelectFont";
        	this.btnTitleSelectFont.Size = new System.Drawing.Size(152, 25);
        	this.btnTitleSelectFont.TabIndex = 27;
        	this.btnTitleSelectFont.Text = "Font options";
        	this.btnTitleSelectFont.UseVisualStyleBackColor = true;
        	// 
        	// label65
        	// 
        	this.label65.AutoSize = true;
        	this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label65.Location = new System.Drawing.Point(90, 8);
        	this.label65.Name = "label65";
        	this.label65.Size = new System.Drawing.Size(36, 13);
        	this.label65.TabIndex = 26;
        	this.label65.Text = "Title:";
        	// 
        	// groupBox12
        	// 
        	this.groupBox12.Controls.Add(this.btnTitleSwapColors);
        	this.groupBox12.Controls.Add(this.btnTitleMainColor);
        	this.groupBox12.Controls.Add(this.btnTitleSecondColor);
        	this.groupBox12.Controls.Add(this.gbTitleImage);
        	this.groupBox12.Controls.Add(this.gbTitleHatch);
        	this.groupBox12.Controls.Add(this.gbTitleGradient);
        	this.groupBox12.Controls.Add(this.cbTitleFillStyle);
        	this.groupBox12.Controls.Add(this.label60);
        	this.groupBox12.Location = new System.Drawing.Point(331, 0);
        	this.groupBox12.Name = "groupBox12";
        	this.groupBox12.Size = new System.Drawing.Size(255, 219);
        	this.groupBox12.TabIndex = 22;
        	this.groupBox12.TabStop = false;
        	this.groupBox12.Text = "Fill";
        	// 
        	// btnTitleSwapColors
        	// 
        	this.btnTitleSwapColors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnTitleSwapColors.Location = new System.Drawing.Point(202, 30);
        	this.btnTitleSwapColors.Name = "btnTitleSwapColors";
        	this.btnTitleSwapColors.Size = new System.Drawing.Size(10, 10);
        	this.btnTitleSwapColors.TabIndex = 27;
        	this.btnTitleSwapColors.UseVisualStyleBackColor = true;
        	// 
        	// btnTitleMainColor
        	// 
        	this.btnTitleMainColor.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.btnTitleMainColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnTitleMainColor.Location = new System.Drawing.Point(203, 9);
        	this.btnTitleMainColor.Name = "btnTitleMainColor";
        	this.btnTitleMainColor.Size = new System.Drawing.Size(20, 20);
        	this.btnTitleMainColor.TabIndex = 26;
        	this.btnTitleMainColor.UseVisualStyleBackColor = true;
        	// 
        	// btnTitleSecondColor
        	// 
        	this.btnTitleSecondColor.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.btnTitleSecondColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnTitleSecondColor.Location = new System.Drawing.Point(213, 18);
        	this.btnTitleSecondColor.Name = "btnTitleSecondColor";
        	this.btnTitleSecondColor.Size = new System.Drawing.Size(20, 20);
        	this.btnTitleSecondColor.TabIndex = 25;
        	this.btnTitleSecondColor.UseVisualStyleBackColor = true;
        	// 
        	// gbTitleImage
        	// 
        	this.gbTitleImage.Controls.Add(this.tbTitleImagePath);
        	this.gbTitleImage.Controls.Add(this.btnTitleImageBrowse);
        	this.gbTitleImage.Controls.Add(this.cbTitleImageAlign);
        	this.gbTitleImage.Controls.Add(this.cbTitleImageMode);
        	this.gbTitleImage.Controls.Add(this.label56);
        	this.gbTitleImage.Controls.Add(this.label57);
        	this.gbTitleImage.Enabled = false;
        	this.gbTitleImage.Location = new System.Drawing.Point(5, 125);
        	this.gbTitleImage.Name = "gbTitleImage";
        	this.gbTitleImage.Size = new System.Drawing.Size(244, 90);
        	this.gbTitleImage.TabIndex = 24;
        	this.gbTitleImage.TabStop = false;
        	this.gbTitleImage.Text = "Image";
        	// 
        	// tbTitleImagePath
        	// 
        	this.tbTitleImagePath.Location = new System.Drawing.Point(9, 62);
        	this.tbTitleImagePath.Name = "tbTitleImagePath";
        	this.tbTitleImagePath.Size = new System.Drawing.Size(176, 20);
        	this.tbTitleImagePath.TabIndex = 8;
        	// 
        	// btnTitleImageBrowse
        	// 
        	this.btnTitleImageBrowse.Location = new System.Drawing.Point(188, 61);
        	this.btnTitleImageBrowse.Name = "btnTitleImageBrowse";
        	this.btnTitleImageBrowse.Size = new System.Drawing.Size(50, 23);
        	this.btnTitleImageBrowse.TabIndex = 9;
        	this.btnTitleImageBrowse.Text = "Browse";
        	this.btnTitleImageBrowse.UseVisualStyleBackColor = true;
        	// 
        	// cbTitleImageAlign
        	// 
        	this.cbTitleImageAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbTitleImageAlign.FormattingEnabled = true;
        	this.cbTitleImageAlign.Location = new System.Drawing.Point(54, 36);
        	this.cbTitleImageAlign.Name = "cbTitleImageAlign";
        	this.cbTitleImageAlign.Size = new System.Drawing.Size(183, 21);
        	this.cbTitleImageAlign.TabIndex = 13;
        	// 
        	// cbTitleImageMode
        	// 
        	this.cbTitleImageMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbTitleImageMode.FormattingEnabled = true;
        	this.cbTitleImageMode.Location = new System.Drawing.Point(54, 12);
        	this.cbTitleImageMode.Name = "cbTitleImageMode";
        	this.cbTitleImageMode.Size = new System.Drawing.Size(184, 21);
        	this.cbTitleImageMode.TabIndex = 12;
        	// 
        	// label56
        	// 
        	this.label56.AutoSize = true;
        	this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label56.Location = new System.Drawing.Point(6, 39);
        	this.label56.Name = "label56";
        	this.label56.Size = new System.Drawing.Size(39, 13);
        	this.label56.TabIndex = 11;
        	this.label56.Text = "Align:";
        	// 
        	// label57
        	// 
        	this.label57.AutoSize = true;
        	this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label57.Location = new System.Drawing.Point(6, 16);
        	this.label57.Name = "label57";
        	this.label57.Size = new System.Drawing.Size(42, 13);
        	this.label57.TabIndex = 10;
        	this.label57.Text = "Mode:";
        	// 
        	// gbTitleHatch
        	// 
        	this.gbTitleHatch.Controls.Add(this.cbTitleHatchStyle);
        	this.gbTitleHatch.Controls.Add(this.label58);
        	this.gbTitleHatch.Enabled = false;
        	this.gbTitleHatch.Location = new System.Drawing.Point(6, 83);
        	this.gbTitleHatch.Name = "gbTitleHatch";
        	this.gbTitleHatch.Size = new System.Drawing.Size(243, 42);
        	this.gbTitleHatch.TabIndex = 23;
        	this.gbTitleHatch.TabStop = false;
        	this.gbTitleHatch.Text = "Hatch";
        	// 
        	// cbTitleHatchStyle
        	// 
        	this.cbTitleHatchStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbTitleHatchStyle.FormattingEnabled = true;
        	this.cbTitleHatchStyle.Location = new System.Drawing.Point(52, 13);
        	this.cbTitleHatchStyle.Name = "cbTitleHatchStyle";
        	this.cbTitleHatchStyle.Size = new System.Drawing.Size(185, 21);
        	this.cbTitleHatchStyle.TabIndex = 11;
        	// 
        	// label58
        	// 
        	this.label58.AutoSize = true;
        	this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label58.Location = new System.Drawing.Point(6, 16);
        	this.label58.Name = "label58";
        	this.label58.Size = new System.Drawing.Size(39, 13);
        	this.label58.TabIndex = 6;
        	this.label58.Text = "Style:";
        	// 
        	// gbTitleGradient
        	// 
        	this.gbTitleGradient.Controls.Add(this.cbTitleGradientStyle);
        	this.gbTitleGradient.Controls.Add(this.label59);
        	this.gbTitleGradient.Enabled = false;
        	this.gbTitleGradient.Location = new System.Drawing.Point(6, 37);
        	this.gbTitleGradient.Name = "gbTitleGradient";
        	this.gbTitleGradient.Size = new System.Drawing.Size(243, 46);
        	this.gbTitleGradient.TabIndex = 22;
        	this.gbTitleGradient.TabStop = false;
        	this.gbTitleGradient.Text = "Gradient";
        	// 
        	// cbTitleGradientStyle
        	// 
        	this.cbTitleGradientStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbTitleGradientStyle.FormattingEnabled = true;
        	this.cbTitleGradientStyle.Location = new System.Drawing.Point(52, 13);
        	this.cbTitleGradientStyle.Name = "cbTitleGradientStyle";
        	this.cbTitleGradientStyle.Size = new System.Drawing.Size(184, 21);
        	this.cbTitleGradientStyle.TabIndex = 11;
        	// 
        	// label59
        	// 
        	this.label59.AutoSize = true;
        	this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label59.Location = new System.Drawing.Point(6, 16);
        	this.label59.Name = "label59";
        	this.label59.Size = new System.Drawing.Size(39, 13);
        	this.label59.TabIndex = 6;
        	this.label59.Text = "Style:";
        	// 
        	// cbTitleFillStyle
        	// 
        	this.cbTitleFillStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbTitleFillStyle.FormattingEnabled = true;
        	this.cbTitleFillStyle.Location = new System.Drawing.Point(59, 13);
        	this.cbTitleFillStyle.Name = "cbTitleFillStyle";
        	this.cbTitleFillStyle.Size = new System.Drawing.Size(121, 21);
        	this.cbTitleFillStyle.TabIndex = 11;
        	// 
        	// label60
        	// 
        	this.label60.AutoSize = true;
        	this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label60.Location = new System.Drawing.Point(13, 16);
        	this.label60.Name = "label60";
        	this.label60.Size = new System.Drawing.Size(39, 13);
        	this.label60.TabIndex = 6;
        	this.label60.Text = "Style:";
        	// 
        	// tbTitleText
        	// 
        	this.tbTitleText.Location = new System.Drawing.Point(132, 5);
        	this.tbTitleText.Name = "tbTitleText";
        	this.tbTitleText.Size = new System.Drawing.Size(186, 20);
        	this.tbTitleText.TabIndex = 25;
        	// 
        	// groupBox14
        	// 
        	this.groupBox14.Controls.Add(this.groupBox22);
        	this.groupBox14.Controls.Add(this.cbTitleCornerBottomLeft);
        	this.groupBox14.Controls.Add(this.cbTitleCornerBottomRight);
        	this.groupBox14.Controls.Add(this.cbTitleCornerTopLeft);
        	this.groupBox14.Controls.Add(this.cbTitleCornerTopRight);
        	this.groupBox14.Location = new System.Drawing.Point(4, 218);
        	this.groupBox14.Name = "groupBox14";
        	this.groupBox14.Size = new System.Drawing.Size(379, 62);
        	this.groupBox14.TabIndex = 22;
        	this.groupBox14.TabStop = false;
        	this.groupBox14.Text = "Corners";
        	// 
        	// groupBox22
        	// 
        	this.groupBox22.Controls.Add(this.label64);
        	this.groupBox22.Controls.Add(this.tbTitleCornersRound);
        	this.groupBox22.Location = new System.Drawing.Point(119, 10);
        	this.groupBox22.Name = "groupBox22";
        	this.groupBox22.Size = new System.Drawing.Size(141, 44);
        	this.groupBox22.TabIndex = 29;
        	this.groupBox22.TabStop = false;
        	// 
        	// label64
        	// 
        	this.label64.AutoSize = true;
        	this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label64.Location = new System.Drawing.Point(6, 19);
        	this.label64.Name = "label64";
        	this.label64.Size = new System.Drawing.Size(48, 13);
        	this.label64.TabIndex = 24;
        	this.label64.Text = "Round:";
        	// 
        	// tbTitleCornersRound
        	// 
        	this.tbTitleCornersRound.Location = new System.Drawing.Point(60, 16);
        	this.tbTitleCornersRound.Name = "tbTitleCornersRound";
        	this.tbTitleCornersRound.Size = new System.Drawing.Size(72, 20);
        	this.tbTitleCornersRound.TabIndex = 18;
        	// 
        	// cbTitleCornerBottomLeft
        	// 
        	this.cbTitleCornerBottomLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbTitleCornerBottomLeft.FormattingEnabled = true;
        	this.cbTitleCornerBottomLeft.Location = new System.Drawing.Point(5, 37);
        	this.cbTitleCornerBottomLeft.Name = "cbTitleCornerBottomLeft";
        	this.cbTitleCornerBottomLeft.Size = new System.Drawing.Size(107, 21);
        	this.cbTitleCornerBottomLeft.TabIndex = 28;
        	// 
        	// cbTitleCornerBottomRight
        	// 
        	this.cbTitleCornerBottomRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbTitleCornerBottomRight.FormattingEnabled = true;
        	this.cbTitleCornerBottomRight.Location = new System.Drawing.Point(266, 37);
        	this.cbTitleCornerBottomRight.Name = "cbTitleCornerBottomRight";
        	this.cbTitleCornerBottomRight.Size = new System.Drawing.Size(107, 21);
        	this.cbTitleCornerBottomRight.TabIndex = 27;
        	// 
        	// cbTitleCornerTopLeft
        	// 
        	this.cbTitleCornerTopLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbTitleCornerTopLeft.FormattingEnabled = true;
        	this.cbTitleCornerTopLeft.Location = new System.Drawing.Point(4, 13);
        	this.cbTitleCornerTopLeft.Name = "cbTitleCornerTopLeft";
        	this.cbTitleCornerTopLeft.Size = new System.Drawing.Size(107, 21);
        	this.cbTitleCornerTopLeft.TabIndex = 26;
        	// 
        	// cbTitleCornerTopRight
        	// 
        	this.cbTitleCornerTopRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbTitleCornerTopRight.FormattingEnabled = true;
        	this.cbTitleCornerTopRight.Location = new System.Drawing.Point(265, 13);
        	this.cbTitleCornerTopRight.Name = "cbTitleCornerTopRight";
        	this.cbTitleCornerTopRight.Size = new System.Drawing.Size(107, 21);
        	this.cbTitleCornerTopRight.TabIndex = 25;
        	// 
        	// groupBox13
        	// 
        	this.groupBox13.Controls.Add(this.cbTitleBorderPenStyle);
        	this.groupBox13.Controls.Add(this.label206);
        	this.groupBox13.Controls.Add(this.btnTitleBorderColor);
        	this.groupBox13.Controls.Add(this.label61);
        	this.groupBox13.Controls.Add(this.tbTitleBorderWidth);
        	this.groupBox13.Controls.Add(this.label62);
        	this.groupBox13.Location = new System.Drawing.Point(390, 218);
        	this.groupBox13.Name = "groupBox13";
        	this.groupBox13.Size = new System.Drawing.Size(197, 62);
        	this.groupBox13.TabIndex = 20;
        	this.groupBox13.TabStop = false;
        	this.groupBox13.Text = "Border";
        	// 
        	// cbTitleBorderPenStyle
        	// 
        	this.cbTitleBorderPenStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbTitleBorderPenStyle.FormattingEnabled = true;
        	this.cbTitleBorderPenStyle.Location = new System.Drawing.Point(50, 37);
        	this.cbTitleBorderPenStyle.Name = "cbTitleBorderPenStyle";
        	this.cbTitleBorderPenStyle.Size = new System.Drawing.Size(81, 21);
        	this.cbTitleBorderPenStyle.TabIndex = 79;
        	// 
        	// label206
        	// 
        	this.label206.AutoSize = true;
        	this.label206.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label206.Location = new System.Drawing.Point(7, 40);
        	this.label206.Name = "label206";
        	this.label206.Size = new System.Drawing.Size(39, 13);
        	this.label206.TabIndex = 78;
        	this.label206.Text = "Style:";
        	// 
        	// btnTitleBorderColor
        	// 
        	this.btnTitleBorderColor.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.btnTitleBorderColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnTitleBorderColor.Location = new System.Drawing.Point(161, 19);
        	this.btnTitleBorderColor.Name = "btnTitleBorderColor";
        	this.btnTitleBorderColor.Size = new System.Drawing.Size(30, 30);
        	this.btnTitleBorderColor.TabIndex = 17;
        	this.btnTitleBorderColor.UseVisualStyleBackColor = true;
        	// 
        	// label61
        	// 
        	this.label61.AutoSize = true;
        	this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label61.Location = new System.Drawing.Point(135, 17);
        	this.label61.Name = "label61";
        	this.label61.Size = new System.Drawing.Size(20, 13);
        	this.label61.TabIndex = 10;
        	this.label61.Text = "px";
        	// 
        	// tbTitleBorderWidth
        	// 
        	this.tbTitleBorderWidth.Location = new System.Drawing.Point(50, 14);
        	this.tbTitleBorderWidth.Name = "tbTitleBorderWidth";
        	this.tbTitleBorderWidth.Size = new System.Drawing.Size(81, 20);
        	this.tbTitleBorderWidth.TabIndex = 9;
        	// 
        	// label62
        	// 
        	this.label62.AutoSize = true;
        	this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label62.Location = new System.Drawing.Point(6, 17);
        	this.label62.Name = "label62";
        	this.label62.Size = new System.Drawing.Size(44, 13);
        	this.label62.TabIndex = 7;
        	this.label62.Text = "Width:";
        	// 
        	// tabLegend
        	// 
        	this.tabLegend.Controls.Add(this.cbLegendAutoSize);
        	this.tabLegend.Controls.Add(this.cbLegendVisible);
        	this.tabLegend.Controls.Add(this.cbLegendMarker);
        	this.tabLegend.Controls.Add(this.label101);
        	this.tabLegend.Controls.Add(this.label100);
        	this.tabLegend.Controls.Add(this.tbLegendVerticalSpacing);
        	this.tabLegend.Controls.Add(this.tbLegendHorizontalSpacing);
        	this.tabLegend.Controls.Add(this.cbLegendVerticalAligment);
        	this.tabLegend.Controls.Add(this.cbLegendHorizontalAligment);
        	this.tabLegend.Controls.Add(this.label92);
        	this.tabLegend.Controls.Add(this.label93);
        	this.tabLegend.Controls.Add(this.label94);
        	this.tabLegend.Controls.Add(this.label95);
        	this.tabLegend.Controls.Add(this.cbLegendLocation);
        	this.tabLegend.Controls.Add(this.label96);
        	this.tabLegend.Controls.Add(this.btnLegendTextColor);
        	this.tabLegend.Controls.Add(this.btnLegendtextFont);
        	this.tabLegend.Controls.Add(this.groupBox9);
        	this.tabLegend.Controls.Add(this.groupBox19);
        	this.tabLegend.Controls.Add(this.groupBox20);
        	this.tabLegend.Location = new System.Drawing.Point(4, 22);
        	this.tabLegend.Name = "tabLegend";
        	this.tabLegend.Size = new System.Drawing.Size(590, 286);
        	this.tabLegend.TabIndex = 2;
        	this.tabLegend.Text = "Legend";
        	this.tabLegend.UseVisualStyleBackColor = true;
        	// 
        	// cbLegendAutoSize
        	// 
        	this.cbLegendAutoSize.AutoSize = true;
        	this.cbLegendAutoSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.cbLegendAutoSize.Location = new System.Drawing.Point(92, 7);
        	this.cbLegendAutoSize.Name = "cbLegendAutoSize";
        	this.cbLegendAutoSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        	this.cbLegendAutoSize.Size = new System.Drawing.Size(82, 17);
        	this.cbLegendAutoSize.TabIndex = 70;
        	this.cbLegendAutoSize.Text = "Auto size:";
        	this.cbLegendAutoSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	this.cbLegendAutoSize.UseVisualStyleBackColor = true;
        	// 
        	// cbLegendVisible
        	// 
        	this.cbLegendVisible.AutoSize = true;
        	this.cbLegendVisible.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.cbLegendVisible.Location = new System.Drawing.Point(11, 7);
        	this.cbLegendVisible.Name = "cbLegendVisible";
        	this.cbLegendVisible.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        	this.cbLegendVisible.Size = new System.Drawing.Size(67, 17);
        	this.cbLegendVisible.TabIndex = 69;
        	this.cbLegendVisible.Text = "Visible:";
        	this.cbLegendVisible.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	this.cbLegendVisible.UseVisualStyleBackColor = true;
        	// 
        	// cbLegendMarker
        	// 
        	this.cbLegendMarker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbLegendMarker.FormattingEnabled = true;
        	this.cbLegendMarker.Location = new System.Drawing.Point(72, 99);
        	this.cbLegendMarker.Name = "cbLegendMarker";
        	this.cbLegendMarker.Size = new System.Drawing.Size(205, 21);
        	this.cbLegendMarker.TabIndex = 68;
        	// 
        	// label101
        	// 
        	this.label101.AutoSize = true;
        	this.label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label101.Location = new System.Drawing.Point(8, 103);
        	this.label101.Name = "label101";
        	this.label101.Size = new System.Drawing.Size(50, 13);
        	this.label101.TabIndex = 67;
        	this.label101.Text = "Marker:";
        	// 
        	// label100
        	// 
        	this.label100.AutoSize = true;
        	this.label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label100.Location = new System.Drawing.Point(224, 40);
        	this.label100.Name = "label100";
        	this.label100.Size = new System.Drawing.Size(68, 13);
        	this.label100.TabIndex = 66;
        	this.label100.Text = "Text color:";
        	// 
        	// tbLegendVerticalSpacing
        	// 
        	this.tbLegendVerticalSpacing.Location = new System.Drawing.Point(211, 195);
        	this.tbLegendVerticalSpacing.Name = "tbLegendVerticalSpacing";
        	this.tbLegendVerticalSpacing.Size = new System.Drawing.Size(107, 20);
        	this.tbLegendVerticalSpacing.TabIndex = 65;
        	// 
        	// tbLegendHorizontalSpacing
        	// 
        	this.tbLegendHorizontalSpacing.Location = new System.Drawing.Point(72, 195);
        	this.tbLegendHorizontalSpacing.Name = "tbLegendHorizontalSpacing";
        	this.tbLegendHorizontalSpacing.Size = new System.Drawing.Size(107, 20);
        	this.tbLegendHorizontalSpacing.TabIndex = 64;
        	// 
        	// cbLegendVerticalAligment
        	// 
        	this.cbLegendVerticalAligment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbLegendVerticalAligment.FormattingEnabled = true;
        	this.cbLegendVerticalAligment.Location = new System.Drawing.Point(211, 168);
        	this.cbLegendVerticalAligment.Name = "cbLegendVerticalAligment";
        	this.cbLegendVerticalAligment.Size = new System.Drawing.Size(107, 21);
        	this.cbLegendVerticalAligment.TabIndex = 63;
        	// 
        	// cbLegendHorizontalAligment
        	// 
        	this.cbLegendHorizontalAligment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbLegendHorizontalAligment.FormattingEnabled = true;
        	this.cbLegendHorizontalAligment.Location = new System.Drawing.Point(72, 168);
        	this.cbLegendHorizontalAligment.Name = "cbLegendHorizontalAligment";
        	this.cbLegendHorizontalAligment.Size = new System.Drawing.Size(107, 21);
        	this.cbLegendHorizontalAligment.TabIndex = 62;
        	// 
        	// label92
        	// 
        	this.label92.AutoSize = true;
        	this.label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label92.Location = new System.Drawing.Point(8, 198);
        	this.label92.Name = "label92";
        	this.label92.Size = new System.Drawing.Size(57, 13);
        	this.label92.TabIndex = 61;
        	this.label92.Text = "Spacing:";
        	// 
        	// label93
        	// 
        	this.label93.AutoSize = true;
        	this.label93.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label93.Location = new System.Drawing.Point(8, 171);
        	this.label93.Name = "label93";
        	this.label93.Size = new System.Drawing.Size(59, 13);
        	this.label93.TabIndex = 60;
        	this.label93.Text = "Aligment:";
        	// 
        	// label94
        	// 
        	this.label94.AutoSize = true;
        	this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label94.Location = new System.Drawing.Point(210, 151);
        	this.label94.Name = "label94";
        	this.label94.Size = new System.Drawing.Size(54, 13);
        	this.label94.TabIndex = 59;
        	this.label94.Text = "Vertical:";
        	// 
        	// label95
        	// 
        	this.label95.AutoSize = true;
        	this.label95.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label95.Location = new System.Drawing.Point(69, 151);
        	this.label95.Name = "label95";
        	this.label95.Size = new System.Drawing.Size(68, 13);
        	this.label95.TabIndex = 58;
        	this.label95.Text = "Horizontal:";
        	// 
        	// cbLegendLocation
        	// 
        	this.cbLegendLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cbLegendLocation.FormattingEnabled = true;
        	this.cbLegendLocation.Location = new System.Drawing.Point(72, 72);
        	this.cbLegendLocation.Name = "cbLegendLocation";
        	this.cbLegendLocation.Size = new System.Drawing.Size(205, 21);
        	this.cbLegendLocation.TabIndex = 55;
        	// 
        	// label96
        	// 
        	this.label96.AutoSize = true;
        	this.label96.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        	this.label96.Location = new System.Drawing.Point(8, 76);
        	this.label96.Name = "label96";
        	this.label96.Size = new System.Drawing.Size(60, 13);
        	this.label96.TabIndex = 54;
        	this.label96.Text = "Location:";
        	// 
        	// btnLegendTextColor
        	// 
        	this.btnLegendTextColor.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.btnLegendTextColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnLegendTextColor.Location = new System.Drawing.Point(298, 35);
        	this.btnLegendTextColor.Name = "btnLegendTextColor";
        	this.btnLegendTextColor.Size = new System.Drawing.Size(20, 20);
        	this.btnLegendTextColor.TabIndex = 51;
        	this.btnLegendTextColor.UseVisualStyleBackColor = true;
        	// 
        	// btnLegendtextFont
        	// 
        	this.btnLegendtextFont.Location = new System.Drawing.Point(11, 35);
        	this.btnLegendtextFont.Name = "btnLegendtextFont";
        	this.btnLegendtextFont.Size = new System.Drawing.Size(152, 25);
        	this.btnLegendtextFont.TabIndex = 48;
        	this.btnLegendtextFont.Text = "Font options";
        	this.btnLegendtextFont.UseVisualStyleBackColor = true;
        	// 
        	// groupBox9
        	// 
        	this.groupBox9.Controls.Add(this.btnLegendSwapColors);
        	this.groupBox9.Controls.Add(this.btnLegendMainColor);
        	this.groupBox9.Controls.Add(this.btnLegendSecondColor);
        	this.groupBox9.Controls.Add(this.gbLegendImage);
        	this.groupBox9.Controls.Add(this.gbLegendHatch);
        	this.groupBox9.Controls.Add(this.gbLegendGradient);
        	this.groupBox9.Controls.Add(this.cbLegendFillStyle);
        	this.groupBox9.Controls.Add(this.label87);
        	this.groupBox9.Location = new System.Drawing.Point(331, 0);
        	this.groupBox9.Name = "groupBox9";
        	this.groupBox9.Size = new System.Drawing.Size(255, 219);
        	this.groupBox9.TabIndex = 24;
        	this.groupBox9.TabStop = false;
        	this.groupBox9.Text = "Fill";
        	// 
        	// btnLegendSwapColors
        	// 
        	this.btnLegendSwapColors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnLegendSwapColors.Location = new System.Drawing.Point(202, 30);
        	this.btnLegendSwapColors.Name = "btnLegendSwapColors";
        	this.btnLegendSwapColors.Size = new System.Drawing.Size(10, 10);
        	this.btnLegendSwapColors.TabIndex = 27;
        	this.btnLegendSwapColors.UseVisualStyleBackColor = true;
        	// 
        	// btnLegendMainColor
        	// 
        	this.btnLegendMainColor.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.btnLegendMainColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btnLegendMainColor.Location = new System.Drawing.Point(203, 9);
        	this.btnLegendMainColor.Name = "btnLegendMainColor";
        	this.btnLegendMainColor.Size = new System.Drawing.Size(20, 20);
        	this.btnLegendMainColor.TabIndex = 26;
        	this.btnLegendMainColor.UseVisualStyleBackColor = true;
        }
    }
}
