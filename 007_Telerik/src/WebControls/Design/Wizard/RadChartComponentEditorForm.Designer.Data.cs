/*
 * Lays out the chart wizard's Series, Axes and Elements tabs, setting each control's position,
 * size and text and nesting it in its parent.
 */
namespace Telerik.WebControls.Design.Wizard
{
    public partial class RadChartComponentEditorForm
    {
        /// <summary>
        /// Controls must already be constructed, because this only sets their properties and adds
        /// them to parents.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.btnEditDataSource.Location = new System.Drawing.Point(296, 10);
            this.btnEditDataSource.Name = "btnEditDataSource";
            this.btnEditDataSource.Size = new System.Drawing.Size(56, 22);
            this.btnEditDataSource.TabIndex = 6;
            this.btnEditDataSource.Text = "Edit";
            this.btnEditDataSource.UseVisualStyleBackColor = true;
            //
            // lbChooseDataSource
            //
            this.lbChooseDataSource.AutoSize = true;
            this.lbChooseDataSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbChooseDataSource.Location = new System.Drawing.Point(6, 14);
            this.lbChooseDataSource.Name = "lbChooseDataSource";
            this.lbChooseDataSource.Size = new System.Drawing.Size(124, 13);
            this.lbChooseDataSource.TabIndex = 5;
            this.lbChooseDataSource.Text = "Choose data source:";
            //
            // tabSeries
            //
            this.tabSeries.Controls.Add(this.lbSeriesData);
            this.tabSeries.Controls.Add(this.groupBox28);
            this.tabSeries.Controls.Add(this.gbSeriesData);
            this.tabSeries.Controls.Add(this.gbSeries);
            this.tabSeries.Location = new System.Drawing.Point(4, 22);
            this.tabSeries.Name = "tabSeries";
            this.tabSeries.Padding = new System.Windows.Forms.Padding(3);
            this.tabSeries.Size = new System.Drawing.Size(584, 280);
            this.tabSeries.TabIndex = 1;
            this.tabSeries.Text = "Series";
            this.tabSeries.UseVisualStyleBackColor = true;
            //
            // lbSeriesData
            //
            this.lbSeriesData.FormattingEnabled = true;
            this.lbSeriesData.Location = new System.Drawing.Point(198, 20);
            this.lbSeriesData.Name = "lbSeriesData";
            this.lbSeriesData.Size = new System.Drawing.Size(156, 82);
            this.lbSeriesData.TabIndex = 16;
            //
            // groupBox28
            //
            this.groupBox28.Controls.Add(this.pSeriesChartType);
            this.groupBox28.Location = new System.Drawing.Point(192, 164);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox28.Size = new System.Drawing.Size(385, 108);
            this.groupBox28.TabIndex = 15;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Series chart type:";
            //
            // pSeriesChartType
            //
            this.pSeriesChartType.AutoScroll = true;
            this.pSeriesChartType.ForeColor = System.Drawing.Color.White;
            this.pSeriesChartType.Location = new System.Drawing.Point(7, 14);
            this.pSeriesChartType.Name = "pSeriesChartType";
            this.pSeriesChartType.Size = new System.Drawing.Size(372, 86);
            this.pSeriesChartType.TabIndex = 0;
            //
            // gbSeriesData
            //
            this.gbSeriesData.Controls.Add(this.tbDataSeriesItemX2);
            this.gbSeriesData.Controls.Add(this.lbdataSeriesX2_tb);
            this.gbSeriesData.Controls.Add(this.tbDataSeriesItemY2);
            this.gbSeriesData.Controls.Add(this.lbdataSeriesY2_tb);
            this.gbSeriesData.Controls.Add(this.tbDataSeriesItemName);
            this.gbSeriesData.Controls.Add(this.lbSerieName_tb);
            this.gbSeriesData.Controls.Add(this.tbDataSeriesItemX);
            this.gbSeriesData.Controls.Add(this.lbdataSeriesX_tb);
            this.gbSeriesData.Controls.Add(this.btnDataSeriesItemRemoveColor);
            this.gbSeriesData.Controls.Add(this.btnDataSeriesItemDown);
            this.gbSeriesData.Controls.Add(this.btnDataSeriesItemAdd);
            this.gbSeriesData.Controls.Add(this.btnDataSeriesItemRemove);
            this.gbSeriesData.Controls.Add(this.tbDataSeriesItemLabel);
            this.gbSeriesData.Controls.Add(this.lbdataSeriesLabels_tb);
            this.gbSeriesData.Controls.Add(this.tbDataSeriesItemY);
            this.gbSeriesData.Controls.Add(this.btnDataSeriesItemUp);
            this.gbSeriesData.Controls.Add(this.btnDataSeriesItemColor);
            this.gbSeriesData.Controls.Add(this.label131);
            this.gbSeriesData.Controls.Add(this.lbdataSeriesY_tb);
            this.gbSeriesData.Location = new System.Drawing.Point(192, 5);
            this.gbSeriesData.Name = "gbSeriesData";
            this.gbSeriesData.Size = new System.Drawing.Size(386, 158);
            this.gbSeriesData.TabIndex = 9;
            this.gbSeriesData.TabStop = false;
            this.gbSeriesData.Text = "Series Data:";
            //
            // tbDataSeriesItemX2
            //
            this.tbDataSeriesItemX2.Location = new System.Drawing.Point(262, 64);
            this.tbDataSeriesItemX2.Name = "tbDataSeriesItemX2";
            this.tbDataSeriesItemX2.Size = new System.Drawing.Size(117, 20);
            this.tbDataSeriesItemX2.TabIndex = 37;
            //
            // lbdataSeriesX2_tb
            //
            this.lbdataSeriesX2_tb.AutoSize = true;
            this.lbdataSeriesX2_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbdataSeriesX2_tb.Location = new System.Drawing.Point(225, 67);
            this.lbdataSeriesX2_tb.Name = "lbdataSeriesX2_tb";
            this.lbdataSeriesX2_tb.Size = new System.Drawing.Size(26, 13);
            this.lbdataSeriesX2_tb.TabIndex = 36;
            this.lbdataSeriesX2_tb.Text = "X2:";
            //
            // tbDataSeriesItemY2
            //
            this.tbDataSeriesItemY2.Location = new System.Drawing.Point(262, 90);
            this.tbDataSeriesItemY2.Name = "tbDataSeriesItemY2";
            this.tbDataSeriesItemY2.Size = new System.Drawing.Size(117, 20);
            this.tbDataSeriesItemY2.TabIndex = 35;
            //
            // lbdataSeriesY2_tb
            //
            this.lbdataSeriesY2_tb.AutoSize = true;
            this.lbdataSeriesY2_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbdataSeriesY2_tb.Location = new System.Drawing.Point(225, 93);
            this.lbdataSeriesY2_tb.Name = "lbdataSeriesY2_tb";
            this.lbdataSeriesY2_tb.Size = new System.Drawing.Size(26, 13);
            this.lbdataSeriesY2_tb.TabIndex = 34;
            this.lbdataSeriesY2_tb.Text = "Y2:";
            //
            // tbDataSeriesItemName
            //
            this.tbDataSeriesItemName.Location = new System.Drawing.Point(61, 104);
            this.tbDataSeriesItemName.Name = "tbDataSeriesItemName";
            this.tbDataSeriesItemName.Size = new System.Drawing.Size(117, 20);
            this.tbDataSeriesItemName.TabIndex = 33;
            //
            // lbSerieName_tb
            //
            this.lbSerieName_tb.AutoSize = true;
            this.lbSerieName_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbSerieName_tb.Location = new System.Drawing.Point(8, 107);
            this.lbSerieName_tb.Name = "lbSerieName_tb";
            this.lbSerieName_tb.Size = new System.Drawing.Size(43, 13);
            this.lbSerieName_tb.TabIndex = 32;
            this.lbSerieName_tb.Text = "Name:";
            //
            // tbDataSeriesItemX
            //
            this.tbDataSeriesItemX.Location = new System.Drawing.Point(262, 12);
            this.tbDataSeriesItemX.Name = "tbDataSeriesItemX";
            this.tbDataSeriesItemX.Size = new System.Drawing.Size(117, 20);
            this.tbDataSeriesItemX.TabIndex = 31;
            //
            // lbdataSeriesX_tb
            //
            this.lbdataSeriesX_tb.AutoSize = true;
            this.lbdataSeriesX_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbdataSeriesX_tb.Location = new System.Drawing.Point(225, 15);
            this.lbdataSeriesX_tb.Name = "lbdataSeriesX_tb";
            this.lbdataSeriesX_tb.Size = new System.Drawing.Size(19, 13);
            this.lbdataSeriesX_tb.TabIndex = 30;
            this.lbdataSeriesX_tb.Text = "X:";
            //
            // btnDataSeriesItemRemoveColor
            //
            this.btnDataSeriesItemRemoveColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDataSeriesItemRemoveColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDataSeriesItemRemoveColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnDataSeriesItemRemoveColor.ForeColor = System.Drawing.Color.Black;
            this.btnDataSeriesItemRemoveColor.Location = new System.Drawing.Point(284, 116);
            this.btnDataSeriesItemRemoveColor.Margin = new System.Windows.Forms.Padding(0);
            this.btnDataSeriesItemRemoveColor.Name = "btnDataSeriesItemRemoveColor";
            this.btnDataSeriesItemRemoveColor.Size = new System.Drawing.Size(15, 15);
            this.btnDataSeriesItemRemoveColor.TabIndex = 29;
            this.btnDataSeriesItemRemoveColor.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDataSeriesItemRemoveColor.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnDataSeriesItemRemoveColor.UseVisualStyleBackColor = true;
            //
            // btnDataSeriesItemDown
            //
            this.btnDataSeriesItemDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDataSeriesItemDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataSeriesItemDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDataSeriesItemDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnDataSeriesItemDown.ForeColor = System.Drawing.Color.Transparent;
            this.btnDataSeriesItemDown.Location = new System.Drawing.Point(174, 46);
            this.btnDataSeriesItemDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDataSeriesItemDown.Name = "btnDataSeriesItemDown";
            this.btnDataSeriesItemDown.Size = new System.Drawing.Size(15, 15);
            this.btnDataSeriesItemDown.TabIndex = 28;
            this.btnDataSeriesItemDown.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDataSeriesItemDown.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnDataSeriesItemDown.UseVisualStyleBackColor = true;
            //
            // btnDataSeriesItemAdd
            //
            this.btnDataSeriesItemAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataSeriesItemAdd.FlatAppearance.BorderSize = 0;
            this.btnDataSeriesItemAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDataSeriesItemAdd.Font = new System.Drawing.Font("Courier New", 13F, System.Drawing.FontStyle.Bold);
            this.btnDataSeriesItemAdd.Location = new System.Drawing.Point(165, 72);
            this.btnDataSeriesItemAdd.Name = "btnDataSeriesItemAdd";
            this.btnDataSeriesItemAdd.Size = new System.Drawing.Size(20, 30);
            this.btnDataSeriesItemAdd.TabIndex = 25;
            this.btnDataSeriesItemAdd.Text = "+";
            this.btnDataSeriesItemAdd.UseVisualStyleBackColor = true;
            //
            // btnDataSeriesItemRemove
            //
            this.btnDataSeriesItemRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataSeriesItemRemove.FlatAppearance.BorderSize = 0;
            this.btnDataSeriesItemRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDataSeriesItemRemove.Font = new System.Drawing.Font("Courier New", 13F, System.Drawing.FontStyle.Bold);
            this.btnDataSeriesItemRemove.Location = new System.Drawing.Point(182, 72);
            this.btnDataSeriesItemRemove.Name = "btnDataSeriesItemRemove";
            this.btnDataSeriesItemRemove.Size = new System.Drawing.Size(20, 30);
            this.btnDataSeriesItemRemove.TabIndex = 26;
            this.btnDataSeriesItemRemove.Text = "-";
            this.btnDataSeriesItemRemove.UseVisualStyleBackColor = true;
            //
            // tbDataSeriesItemLabel
            //
            this.tbDataSeriesItemLabel.Location = new System.Drawing.Point(61, 127);
            this.tbDataSeriesItemLabel.Name = "tbDataSeriesItemLabel";
            this.tbDataSeriesItemLabel.Size = new System.Drawing.Size(117, 20);
            this.tbDataSeriesItemLabel.TabIndex = 24;
            //
            // lbdataSeriesLabels_tb
            //
            this.lbdataSeriesLabels_tb.AutoSize = true;
            this.lbdataSeriesLabels_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbdataSeriesLabels_tb.Location = new System.Drawing.Point(7, 130);
            this.lbdataSeriesLabels_tb.Name = "lbdataSeriesLabels_tb";
            this.lbdataSeriesLabels_tb.Size = new System.Drawing.Size(42, 13);
            this.lbdataSeriesLabels_tb.TabIndex = 23;
            this.lbdataSeriesLabels_tb.Text = "Label:";
            //
            // tbDataSeriesItemY
            //
            this.tbDataSeriesItemY.Location = new System.Drawing.Point(262, 38);
            this.tbDataSeriesItemY.Name = "tbDataSeriesItemY";
            this.tbDataSeriesItemY.Size = new System.Drawing.Size(117, 20);
            this.tbDataSeriesItemY.TabIndex = 22;
            //
            // btnDataSeriesItemUp
            //
            this.btnDataSeriesItemUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDataSeriesItemUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataSeriesItemUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDataSeriesItemUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnDataSeriesItemUp.ForeColor = System.Drawing.Color.Transparent;
            this.btnDataSeriesItemUp.Location = new System.Drawing.Point(174, 18);
            this.btnDataSeriesItemUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnDataSeriesItemUp.Name = "btnDataSeriesItemUp";
            this.btnDataSeriesItemUp.Size = new System.Drawing.Size(15, 15);
            this.btnDataSeriesItemUp.TabIndex = 21;
            this.btnDataSeriesItemUp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDataSeriesItemUp.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnDataSeriesItemUp.UseVisualStyleBackColor = true;
            //
            // btnDataSeriesItemColor
            //
            this.btnDataSeriesItemColor.BackColor = System.Drawing.Color.White;
            this.btnDataSeriesItemColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDataSeriesItemColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataSeriesItemColor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDataSeriesItemColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDataSeriesItemColor.ForeColor = System.Drawing.Color.Black;
            this.btnDataSeriesItemColor.Location = new System.Drawing.Point(262, 116);
            this.btnDataSeriesItemColor.Name = "btnDataSeriesItemColor";
            this.btnDataSeriesItemColor.Size = new System.Drawing.Size(37, 36);
            this.btnDataSeriesItemColor.TabIndex = 20;
            this.btnDataSeriesItemColor.UseVisualStyleBackColor = false;
            //
            // label131
            //
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label131.Location = new System.Drawing.Point(209, 128);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(40, 13);
            this.label131.TabIndex = 19;
            this.label131.Text = "Color:";
            //
            // lbdataSeriesY_tb
            //
            this.lbdataSeriesY_tb.AutoSize = true;
            this.lbdataSeriesY_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbdataSeriesY_tb.Location = new System.Drawing.Point(225, 41);
            this.lbdataSeriesY_tb.Name = "lbdataSeriesY_tb";
            this.lbdataSeriesY_tb.Size = new System.Drawing.Size(19, 13);
            this.lbdataSeriesY_tb.TabIndex = 15;
            this.lbdataSeriesY_tb.Text = "Y:";
            //
            // gbSeries
            //
            this.gbSeries.Controls.Add(this.cbSeriesDataY2);
            this.gbSeries.Controls.Add(this.lbdataSeriesY2_cb);
            this.gbSeries.Controls.Add(this.cbSeriesDataX2);
            this.gbSeries.Controls.Add(this.lbdataSeriesX2_cb);
            this.gbSeries.Controls.Add(this.tbSerieName);
            this.gbSeries.Controls.Add(this.lbSerieName);
            this.gbSeries.Controls.Add(this.cbSeriesDataY);
            this.gbSeries.Controls.Add(this.lbdataSeriesY_cb);
            this.gbSeries.Controls.Add(this.btnSeriesDown);
            this.gbSeries.Controls.Add(this.btnSeriesUp);
            this.gbSeries.Controls.Add(this.btnSeriesGoToElements);
            this.gbSeries.Controls.Add(this.cbSeriesDataLabel);
            this.gbSeries.Controls.Add(this.lbdataSeriesLabels_cb);
            this.gbSeries.Controls.Add(this.cbSeriesDataX);
            this.gbSeries.Controls.Add(this.btnSeriesAdd);
            this.gbSeries.Controls.Add(this.btnSeriesRemove);
            this.gbSeries.Controls.Add(this.lbSeries);
            this.gbSeries.Controls.Add(this.lbdataSeriesX_cb);
            this.gbSeries.Location = new System.Drawing.Point(5, 5);
            this.gbSeries.Name = "gbSeries";
            this.gbSeries.Size = new System.Drawing.Size(181, 267);
            this.gbSeries.TabIndex = 9;
            this.gbSeries.TabStop = false;
            this.gbSeries.Text = "Series:";
            //
            // cbSeriesDataY2
            //
            this.cbSeriesDataY2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSeriesDataY2.FormattingEnabled = true;
            this.cbSeriesDataY2.Location = new System.Drawing.Point(49, 214);
            this.cbSeriesDataY2.Name = "cbSeriesDataY2";
            this.cbSeriesDataY2.Size = new System.Drawing.Size(127, 21);
            this.cbSeriesDataY2.TabIndex = 44;
            //
            // lbdataSeriesY2_cb
            //
            this.lbdataSeriesY2_cb.AutoSize = true;
            this.lbdataSeriesY2_cb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbdataSeriesY2_cb.Location = new System.Drawing.Point(3, 221);
            this.lbdataSeriesY2_cb.Name = "lbdataSeriesY2_cb";
            this.lbdataSeriesY2_cb.Size = new System.Drawing.Size(26, 13);
            this.lbdataSeriesY2_cb.TabIndex = 43;
            this.lbdataSeriesY2_cb.Text = "Y2:";
            //
            // cbSeriesDataX2
            //
            this.cbSeriesDataX2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSeriesDataX2.FormattingEnabled = true;
            this.cbSeriesDataX2.Location = new System.Drawing.Point(49, 191);
            this.cbSeriesDataX2.Name = "cbSeriesDataX2";
            this.cbSeriesDataX2.Size = new System.Drawing.Size(127, 21);
            this.cbSeriesDataX2.TabIndex = 45;
            //
            // lbdataSeriesX2_cb
            //
            this.lbdataSeriesX2_cb.AutoSize = true;
            this.lbdataSeriesX2_cb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbdataSeriesX2_cb.Location = new System.Drawing.Point(3, 197);
            this.lbdataSeriesX2_cb.Name = "lbdataSeriesX2_cb";
            this.lbdataSeriesX2_cb.Size = new System.Drawing.Size(26, 13);
            this.lbdataSeriesX2_cb.TabIndex = 42;
            this.lbdataSeriesX2_cb.Text = "X2:";
            //
            // tbSerieName
            //
            this.tbSerieName.Location = new System.Drawing.Point(49, 100);
            this.tbSerieName.Name = "tbSerieName";
            this.tbSerieName.Size = new System.Drawing.Size(127, 20);
            this.tbSerieName.TabIndex = 41;
            //
            // lbSerieName
            //
            this.lbSerieName.AutoSize = true;
            this.lbSerieName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbSerieName.Location = new System.Drawing.Point(3, 103);
            this.lbSerieName.Name = "lbSerieName";
            this.lbSerieName.Size = new System.Drawing.Size(43, 13);
            this.lbSerieName.TabIndex = 40;
            this.lbSerieName.Text = "Name:";
            //
            // cbSeriesDataY
            //
            this.cbSeriesDataY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSeriesDataY.FormattingEnabled = true;
            this.cbSeriesDataY.Location = new System.Drawing.Point(49, 168);
            this.cbSeriesDataY.Name = "cbSeriesDataY";
            this.cbSeriesDataY.Size = new System.Drawing.Size(127, 21);
            this.cbSeriesDataY.TabIndex = 10;
            //
            // lbdataSeriesY_cb
            //
            this.lbdataSeriesY_cb.AutoSize = true;
            this.lbdataSeriesY_cb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbdataSeriesY_cb.Location = new System.Drawing.Point(3, 175);
            this.lbdataSeriesY_cb.Name = "lbdataSeriesY_cb";
            this.lbdataSeriesY_cb.Size = new System.Drawing.Size(19, 13);
            this.lbdataSeriesY_cb.TabIndex = 9;
            this.lbdataSeriesY_cb.Text = "Y:";
            //
            // btnSeriesDown
            //
            this.btnSeriesDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSeriesDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeriesDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeriesDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnSeriesDown.ForeColor = System.Drawing.Color.Transparent;
            this.btnSeriesDown.Location = new System.Drawing.Point(152, 43);
            this.btnSeriesDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnSeriesDown.Name = "btnSeriesDown";
            this.btnSeriesDown.Size = new System.Drawing.Size(15, 15);
            this.btnSeriesDown.TabIndex = 35;
            this.btnSeriesDown.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSeriesDown.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnSeriesDown.UseVisualStyleBackColor = true;
            //
            // btnSeriesUp
            //
            this.btnSeriesUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSeriesUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeriesUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeriesUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnSeriesUp.ForeColor = System.Drawing.Color.Transparent;
            this.btnSeriesUp.Location = new System.Drawing.Point(152, 15);
            this.btnSeriesUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnSeriesUp.Name = "btnSeriesUp";
            this.btnSeriesUp.Size = new System.Drawing.Size(15, 15);
            this.btnSeriesUp.TabIndex = 34;
            this.btnSeriesUp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSeriesUp.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnSeriesUp.UseVisualStyleBackColor = true;
            //
            // btnSeriesGoToElements
            //
            this.btnSeriesGoToElements.Location = new System.Drawing.Point(6, 238);
            this.btnSeriesGoToElements.Name = "btnSeriesGoToElements";
            this.btnSeriesGoToElements.Size = new System.Drawing.Size(167, 24);
            this.btnSeriesGoToElements.TabIndex = 30;
            this.btnSeriesGoToElements.Text = "Design elements";
            this.btnSeriesGoToElements.UseVisualStyleBackColor = true;
            //
            // cbSeriesDataLabel
            //
            this.cbSeriesDataLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSeriesDataLabel.FormattingEnabled = true;
            this.cbSeriesDataLabel.Location = new System.Drawing.Point(49, 122);
            this.cbSeriesDataLabel.Name = "cbSeriesDataLabel";
            this.cbSeriesDataLabel.Size = new System.Drawing.Size(127, 21);
            this.cbSeriesDataLabel.TabIndex = 33;
            //
            // lbdataSeriesLabels_cb
            //
            this.lbdataSeriesLabels_cb.AutoSize = true;
            this.lbdataSeriesLabels_cb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbdataSeriesLabels_cb.Location = new System.Drawing.Point(3, 127);
            this.lbdataSeriesLabels_cb.Name = "lbdataSeriesLabels_cb";
            this.lbdataSeriesLabels_cb.Size = new System.Drawing.Size(48, 13);
            this.lbdataSeriesLabels_cb.TabIndex = 32;
            this.lbdataSeriesLabels_cb.Text = "Labels:";
            //
            // cbSeriesDataX
            //
            this.cbSeriesDataX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSeriesDataX.FormattingEnabled = true;
            this.cbSeriesDataX.Location = new System.Drawing.Point(49, 145);
            this.cbSeriesDataX.Name = "cbSeriesDataX";
            this.cbSeriesDataX.Size = new System.Drawing.Size(127, 21);
            this.cbSeriesDataX.TabIndex = 10;
            //
            // btnSeriesAdd
            //
            this.btnSeriesAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeriesAdd.FlatAppearance.BorderSize = 0;
            this.btnSeriesAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeriesAdd.Font = new System.Drawing.Font("Courier New", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeriesAdd.Location = new System.Drawing.Point(139, 72);
            this.btnSeriesAdd.Name = "btnSeriesAdd";
            this.btnSeriesAdd.Size = new System.Drawing.Size(20, 30);
            this.btnSeriesAdd.TabIndex = 2;
            this.btnSeriesAdd.Text = "+";
            this.btnSeriesAdd.UseVisualStyleBackColor = true;
            //
            // btnSeriesRemove
            //
            this.btnSeriesRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeriesRemove.FlatAppearance.BorderSize = 0;
            this.btnSeriesRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeriesRemove.Font = new System.Drawing.Font("Courier New", 13F, System.Drawing.FontStyle.Bold);
            this.btnSeriesRemove.Location = new System.Drawing.Point(158, 73);
            this.btnSeriesRemove.Name = "btnSeriesRemove";
            this.btnSeriesRemove.Size = new System.Drawing.Size(20, 30);
            this.btnSeriesRemove.TabIndex = 3;
            this.btnSeriesRemove.Text = "-";
            this.btnSeriesRemove.UseVisualStyleBackColor = true;
            //
            // lbSeries
            //
            this.lbSeries.FormattingEnabled = true;
            this.lbSeries.Location = new System.Drawing.Point(6, 15);
            this.lbSeries.Name = "lbSeries";
            this.lbSeries.Size = new System.Drawing.Size(132, 82);
            this.lbSeries.TabIndex = 0;
            //
            // lbdataSeriesX_cb
            //
            this.lbdataSeriesX_cb.AutoSize = true;
            this.lbdataSeriesX_cb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbdataSeriesX_cb.Location = new System.Drawing.Point(3, 151);
            this.lbdataSeriesX_cb.Name = "lbdataSeriesX_cb";
            this.lbdataSeriesX_cb.Size = new System.Drawing.Size(19, 13);
            this.lbdataSeriesX_cb.TabIndex = 8;
            this.lbdataSeriesX_cb.Text = "X:";
            //
            // tabDataAxes
            //
            this.tabDataAxes.Controls.Add(this.gbYAxis2);
            this.tabDataAxes.Controls.Add(this.lbDataXAxisItems);
            this.tabDataAxes.Controls.Add(this.gbYAxis);
            this.tabDataAxes.Controls.Add(this.groupBox33);
            this.tabDataAxes.Location = new System.Drawing.Point(4, 22);
            this.tabDataAxes.Name = "tabDataAxes";
            this.tabDataAxes.Padding = new System.Windows.Forms.Padding(3);
            this.tabDataAxes.Size = new System.Drawing.Size(584, 280);
            this.tabDataAxes.TabIndex = 2;
            this.tabDataAxes.Text = "Axes";
            this.tabDataAxes.UseVisualStyleBackColor = true;
            //
            // gbYAxis2
            //
            this.gbYAxis2.Controls.Add(this.btnDataYAxis2Design);
            this.gbYAxis2.Controls.Add(this.gbDataYAxis2Auto);
            this.gbYAxis2.Controls.Add(this.cbDataYAxis2Auto);
            this.gbYAxis2.Location = new System.Drawing.Point(335, 157);
            this.gbYAxis2.Name = "gbYAxis2";
            this.gbYAxis2.Size = new System.Drawing.Size(243, 120);
            this.gbYAxis2.TabIndex = 61;
            this.gbYAxis2.TabStop = false;
            this.gbYAxis2.Text = "Secondary Y Axis";
            //
            // btnDataYAxis2Design
            //
            this.btnDataYAxis2Design.Location = new System.Drawing.Point(127, 10);
            this.btnDataYAxis2Design.Name = "btnDataYAxis2Design";
            this.btnDataYAxis2Design.Size = new System.Drawing.Size(110, 24);
            this.btnDataYAxis2Design.TabIndex = 56;
            this.btnDataYAxis2Design.Text = "Design elements";
            this.btnDataYAxis2Design.UseVisualStyleBackColor = true;
            //
            // gbDataYAxis2Auto
            //
            this.gbDataYAxis2Auto.Controls.Add(this.tbDataYAxis2Min);
            this.gbDataYAxis2Auto.Controls.Add(this.tbDataYAxis2Max);
            this.gbDataYAxis2Auto.Controls.Add(this.label122);
            this.gbDataYAxis2Auto.Controls.Add(this.label141);
            this.gbDataYAxis2Auto.Controls.Add(this.label160);
            this.gbDataYAxis2Auto.Controls.Add(this.tbDataYAxis2Step);
            this.gbDataYAxis2Auto.Location = new System.Drawing.Point(7, 30);
            this.gbDataYAxis2Auto.Name = "gbDataYAxis2Auto";
            this.gbDataYAxis2Auto.Size = new System.Drawing.Size(230, 84);
            this.gbDataYAxis2Auto.TabIndex = 64;
            this.gbDataYAxis2Auto.TabStop = false;
            this.gbDataYAxis2Auto.Text = "Auto";
            //
            // tbDataYAxis2Min
            //
            this.tbDataYAxis2Min.Location = new System.Drawing.Point(97, 39);
            this.tbDataYAxis2Min.Name = "tbDataYAxis2Min";
            this.tbDataYAxis2Min.Size = new System.Drawing.Size(128, 20);
            this.tbDataYAxis2Min.TabIndex = 61;
            //
            // tbDataYAxis2Max
            //
            this.tbDataYAxis2Max.Location = new System.Drawing.Point(97, 17);
            this.tbDataYAxis2Max.Name = "tbDataYAxis2Max";
            this.tbDataYAxis2Max.Size = new System.Drawing.Size(128, 20);
            this.tbDataYAxis2Max.TabIndex = 59;
            //
            // label122
            //
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label122.Location = new System.Drawing.Point(3, 64);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(37, 13);
            this.label122.TabIndex = 62;
            this.label122.Text = "Step:";
            //
            // label141
            //
            this.label141.AutoSize = true;
            this.label141.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label141.Location = new System.Drawing.Point(3, 20);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(91, 13);
            this.label141.TabIndex = 60;
            this.label141.Text = "Maximal value:";
            //
            // label160
            //
            this.label160.AutoSize = true;
            this.label160.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label160.Location = new System.Drawing.Point(3, 42);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(88, 13);
            this.label160.TabIndex = 58;
            this.label160.Text = "Minimal value:";
            //
            // tbDataYAxis2Step
            //
            this.tbDataYAxis2Step.Location = new System.Drawing.Point(97, 61);
            this.tbDataYAxis2Step.Name = "tbDataYAxis2Step";
            this.tbDataYAxis2Step.Size = new System.Drawing.Size(128, 20);
            this.tbDataYAxis2Step.TabIndex = 63;
            //
            // cbDataYAxis2Auto
            //
            this.cbDataYAxis2Auto.AutoSize = true;
            this.cbDataYAxis2Auto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbDataYAxis2Auto.Location = new System.Drawing.Point(12, 13);
            this.cbDataYAxis2Auto.Name = "cbDataYAxis2Auto";
            this.cbDataYAxis2Auto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbDataYAxis2Auto.Size = new System.Drawing.Size(90, 17);
            this.cbDataYAxis2Auto.TabIndex = 57;
            this.cbDataYAxis2Auto.Text = "Auto scale:";
            this.cbDataYAxis2Auto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDataYAxis2Auto.UseVisualStyleBackColor = true;
            //
            // lbDataXAxisItems
            //
            this.lbDataXAxisItems.FormattingEnabled = true;
            this.lbDataXAxisItems.Location = new System.Drawing.Point(20, 170);
            this.lbDataXAxisItems.Name = "lbDataXAxisItems";
            this.lbDataXAxisItems.Size = new System.Drawing.Size(156, 69);
            this.lbDataXAxisItems.TabIndex = 60;
            //
            // gbYAxis
            //
            this.gbYAxis.Controls.Add(this.btnDataYAxisDesign);
            this.gbYAxis.Controls.Add(this.gbDataYAxisAuto);
            this.gbYAxis.Controls.Add(this.cbDataYAxisAuto);
            this.gbYAxis.Location = new System.Drawing.Point(335, 3);
            this.gbYAxis.Name = "gbYAxis";
            this.gbYAxis.Size = new System.Drawing.Size(243, 120);
            this.gbYAxis.TabIndex = 57;
            this.gbYAxis.TabStop = false;
            this.gbYAxis.Text = "Primary Y Axis";
            //
            // btnDataYAxisDesign
            //
            this.btnDataYAxisDesign.Location = new System.Drawing.Point(127, 10);
            this.btnDataYAxisDesign.Name = "btnDataYAxisDesign";
            this.btnDataYAxisDesign.Size = new System.Drawing.Size(110, 24);
            this.btnDataYAxisDesign.TabIndex = 56;
            this.btnDataYAxisDesign.Text = "Design elements";
            this.btnDataYAxisDesign.UseVisualStyleBackColor = true;
            //
            // gbDataYAxisAuto
            //
            this.gbDataYAxisAuto.Controls.Add(this.tbDataYAxisMin);
            this.gbDataYAxisAuto.Controls.Add(this.tbDataYAxisMax);
            this.gbDataYAxisAuto.Controls.Add(this.label179);
            this.gbDataYAxisAuto.Controls.Add(this.label180);
            this.gbDataYAxisAuto.Controls.Add(this.label181);
            this.gbDataYAxisAuto.Controls.Add(this.tbDataYAxisStep);
            this.gbDataYAxisAuto.Location = new System.Drawing.Point(7, 30);
            this.gbDataYAxisAuto.Name = "gbDataYAxisAuto";
            this.gbDataYAxisAuto.Size = new System.Drawing.Size(230, 84);
            this.gbDataYAxisAuto.TabIndex = 64;
            this.gbDataYAxisAuto.TabStop = false;
            this.gbDataYAxisAuto.Text = "Auto";
            //
            // tbDataYAxisMin
            //
            this.tbDataYAxisMin.Location = new System.Drawing.Point(97, 39);
            this.tbDataYAxisMin.Name = "tbDataYAxisMin";
            this.tbDataYAxisMin.Size = new System.Drawing.Size(128, 20);
            this.tbDataYAxisMin.TabIndex = 61;
            //
            // tbDataYAxisMax
            //
            this.tbDataYAxisMax.Location = new System.Drawing.Point(97, 17);
            this.tbDataYAxisMax.Name = "tbDataYAxisMax";
            this.tbDataYAxisMax.Size = new System.Drawing.Size(128, 20);
            this.tbDataYAxisMax.TabIndex = 59;
            //
            // label179
            //
            this.label179.AutoSize = true;
            this.label179.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label179.Location = new System.Drawing.Point(3, 64);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(37, 13);
            this.label179.TabIndex = 62;
            this.label179.Text = "Step:";
            //
            // label180
            //
            this.label180.AutoSize = true;
            this.label180.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label180.Location = new System.Drawing.Point(3, 20);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(91, 13);
            this.label180.TabIndex = 60;
            this.label180.Text = "Maximal value:";
            //
            // label181
            //
            this.label181.AutoSize = true;
            this.label181.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label181.Location = new System.Drawing.Point(3, 42);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(88, 13);
            this.label181.TabIndex = 58;
            this.label181.Text = "Minimal value:";
            //
            // tbDataYAxisStep
            //
            this.tbDataYAxisStep.Location = new System.Drawing.Point(97, 61);
            this.tbDataYAxisStep.Name = "tbDataYAxisStep";
            this.tbDataYAxisStep.Size = new System.Drawing.Size(128, 20);
            this.tbDataYAxisStep.TabIndex = 63;
            //
            // cbDataYAxisAuto
            //
            this.cbDataYAxisAuto.AutoSize = true;
            this.cbDataYAxisAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbDataYAxisAuto.Location = new System.Drawing.Point(12, 13);
            this.cbDataYAxisAuto.Name = "cbDataYAxisAuto";
            this.cbDataYAxisAuto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbDataYAxisAuto.Size = new System.Drawing.Size(90, 17);
            this.cbDataYAxisAuto.TabIndex = 57;
            this.cbDataYAxisAuto.Text = "Auto scale:";
            this.cbDataYAxisAuto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDataYAxisAuto.UseVisualStyleBackColor = true;
            //
            // groupBox33
            //
            this.groupBox33.Controls.Add(this.gbDataXAxisManual);
            this.groupBox33.Controls.Add(this.btnDataXAxisDesign);
            this.groupBox33.Controls.Add(this.gbDataXAxisBinding);
            this.groupBox33.Controls.Add(this.gbDataXAxisAuto);
            this.groupBox33.Controls.Add(this.cbDataXAxisAuto);
            this.groupBox33.Location = new System.Drawing.Point(6, 3);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(316, 274);
            this.groupBox33.TabIndex = 56;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "X Axis";
            //
            // gbDataXAxisManual
            //
            this.gbDataXAxisManual.Controls.Add(this.btnDataXAxisDefaultColor);
            this.gbDataXAxisManual.Controls.Add(this.tbDataXAxisLabel);
            this.gbDataXAxisManual.Controls.Add(this.label91);
            this.gbDataXAxisManual.Controls.Add(this.btnDataXAxisItemDown);
            this.gbDataXAxisManual.Controls.Add(this.label167);
            this.gbDataXAxisManual.Controls.Add(this.btnDataXAxisItemUp);
            this.gbDataXAxisManual.Controls.Add(this.btnDataXAxisItemAdd);
            this.gbDataXAxisManual.Controls.Add(this.btnDataXAxisItemRemove);
            this.gbDataXAxisManual.Controls.Add(this.btnDataXAxisItemColor);
            this.gbDataXAxisManual.Location = new System.Drawing.Point(7, 152);
            this.gbDataXAxisManual.Name = "gbDataXAxisManual";
            this.gbDataXAxisManual.Size = new System.Drawing.Size(302, 116);
            this.gbDataXAxisManual.TabIndex = 63;
            this.gbDataXAxisManual.TabStop = false;
            this.gbDataXAxisManual.Text = "Manual";
            //
            // btnDataXAxisDefaultColor
            //
            this.btnDataXAxisDefaultColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDataXAxisDefaultColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDataXAxisDefaultColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnDataXAxisDefaultColor.ForeColor = System.Drawing.Color.Black;
            this.btnDataXAxisDefaultColor.Location = new System.Drawing.Point(279, 29);
            this.btnDataXAxisDefaultColor.Margin = new System.Windows.Forms.Padding(0);
            this.btnDataXAxisDefaultColor.Name = "btnDataXAxisDefaultColor";
            this.btnDataXAxisDefaultColor.Size = new System.Drawing.Size(15, 15);
            this.btnDataXAxisDefaultColor.TabIndex = 65;
            this.btnDataXAxisDefaultColor.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDataXAxisDefaultColor.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnDataXAxisDefaultColor.UseVisualStyleBackColor = true;
            //
            // tbDataXAxisLabel
            //
            this.tbDataXAxisLabel.Location = new System.Drawing.Point(128, 90);
            this.tbDataXAxisLabel.Name = "tbDataXAxisLabel";
            this.tbDataXAxisLabel.Size = new System.Drawing.Size(143, 20);
            this.tbDataXAxisLabel.TabIndex = 39;
            //
            // label91
            //
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label91.Location = new System.Drawing.Point(24, 93);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(42, 13);
            this.label91.TabIndex = 38;
            this.label91.Text = "Label:";
            //
            // btnDataXAxisItemDown
            //
            this.btnDataXAxisItemDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDataXAxisItemDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataXAxisItemDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDataXAxisItemDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnDataXAxisItemDown.ForeColor = System.Drawing.Color.Transparent;
            this.btnDataXAxisItemDown.Location = new System.Drawing.Point(176, 45);
            this.btnDataXAxisItemDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDataXAxisItemDown.Name = "btnDataXAxisItemDown";
            this.btnDataXAxisItemDown.Size = new System.Drawing.Size(15, 15);
            this.btnDataXAxisItemDown.TabIndex = 42;
            this.btnDataXAxisItemDown.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDataXAxisItemDown.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnDataXAxisItemDown.UseVisualStyleBackColor = true;
            //
            // label167
            //
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label167.Location = new System.Drawing.Point(209, 41);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(40, 13);
            this.label167.TabIndex = 56;
            this.label167.Text = "Color:";
            //
            // btnDataXAxisItemUp
            //
            this.btnDataXAxisItemUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDataXAxisItemUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataXAxisItemUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDataXAxisItemUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnDataXAxisItemUp.ForeColor = System.Drawing.Color.Transparent;
            this.btnDataXAxisItemUp.Location = new System.Drawing.Point(176, 17);
            this.btnDataXAxisItemUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnDataXAxisItemUp.Name = "btnDataXAxisItemUp";
            this.btnDataXAxisItemUp.Size = new System.Drawing.Size(15, 15);
            this.btnDataXAxisItemUp.TabIndex = 37;
            this.btnDataXAxisItemUp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDataXAxisItemUp.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnDataXAxisItemUp.UseVisualStyleBackColor = true;
            //
            // btnDataXAxisItemAdd
            //
            this.btnDataXAxisItemAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataXAxisItemAdd.FlatAppearance.BorderSize = 0;
            this.btnDataXAxisItemAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDataXAxisItemAdd.Font = new System.Drawing.Font("Courier New", 13F, System.Drawing.FontStyle.Bold);
            this.btnDataXAxisItemAdd.Location = new System.Drawing.Point(167, 63);
            this.btnDataXAxisItemAdd.Name = "btnDataXAxisItemAdd";
            this.btnDataXAxisItemAdd.Size = new System.Drawing.Size(20, 30);
            this.btnDataXAxisItemAdd.TabIndex = 40;
            this.btnDataXAxisItemAdd.Text = "+";
            this.btnDataXAxisItemAdd.UseVisualStyleBackColor = true;
            //
            // btnDataXAxisItemRemove
            //
            this.btnDataXAxisItemRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataXAxisItemRemove.FlatAppearance.BorderSize = 0;
            this.btnDataXAxisItemRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDataXAxisItemRemove.Font = new System.Drawing.Font("Courier New", 13F, System.Drawing.FontStyle.Bold);
            this.btnDataXAxisItemRemove.Location = new System.Drawing.Point(184, 63);
            this.btnDataXAxisItemRemove.Name = "btnDataXAxisItemRemove";
            this.btnDataXAxisItemRemove.Size = new System.Drawing.Size(20, 30);
            this.btnDataXAxisItemRemove.TabIndex = 41;
            this.btnDataXAxisItemRemove.Text = "-";
            this.btnDataXAxisItemRemove.UseVisualStyleBackColor = true;
            //
            // btnDataXAxisItemColor
            //
            this.btnDataXAxisItemColor.BackColor = System.Drawing.Color.White;
            this.btnDataXAxisItemColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDataXAxisItemColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataXAxisItemColor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDataXAxisItemColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDataXAxisItemColor.ForeColor = System.Drawing.Color.Black;
            this.btnDataXAxisItemColor.Location = new System.Drawing.Point(257, 29);
            this.btnDataXAxisItemColor.Name = "btnDataXAxisItemColor";
            this.btnDataXAxisItemColor.Size = new System.Drawing.Size(37, 36);
            this.btnDataXAxisItemColor.TabIndex = 36;
            this.btnDataXAxisItemColor.UseVisualStyleBackColor = false;
            //
            // btnDataXAxisDesign
            //
            this.btnDataXAxisDesign.Location = new System.Drawing.Point(196, 10);
            this.btnDataXAxisDesign.Name = "btnDataXAxisDesign";
            this.btnDataXAxisDesign.Size = new System.Drawing.Size(109, 24);
            this.btnDataXAxisDesign.TabIndex = 61;
            this.btnDataXAxisDesign.Text = "Design elements";
            this.btnDataXAxisDesign.UseVisualStyleBackColor = true;
            //
            // gbDataXAxisBinding
            //
            this.gbDataXAxisBinding.Controls.Add(this.cbDataXAxisLabels);
            this.gbDataXAxisBinding.Controls.Add(this.lbDataXAxisLabels);
            this.gbDataXAxisBinding.Location = new System.Drawing.Point(7, 114);
            this.gbDataXAxisBinding.Name = "gbDataXAxisBinding";
            this.gbDataXAxisBinding.Size = new System.Drawing.Size(302, 38);
            this.gbDataXAxisBinding.TabIndex = 60;
            this.gbDataXAxisBinding.TabStop = false;
            this.gbDataXAxisBinding.Text = "Binding";
            //
            // cbDataXAxisLabels
            //
            this.cbDataXAxisLabels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDataXAxisLabels.FormattingEnabled = true;
            this.cbDataXAxisLabels.Location = new System.Drawing.Point(128, 12);
            this.cbDataXAxisLabels.Name = "cbDataXAxisLabels";
            this.cbDataXAxisLabels.Size = new System.Drawing.Size(143, 21);
            this.cbDataXAxisLabels.TabIndex = 45;
            //
            // lbDataXAxisLabels
            //
            this.lbDataXAxisLabels.AutoSize = true;
            this.lbDataXAxisLabels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbDataXAxisLabels.Location = new System.Drawing.Point(25, 15);
            this.lbDataXAxisLabels.Name = "lbDataXAxisLabels";
            this.lbDataXAxisLabels.Size = new System.Drawing.Size(92, 13);
            this.lbDataXAxisLabels.TabIndex = 44;
            this.lbDataXAxisLabels.Text = "Labels column:";
            //
            // gbDataXAxisAuto
            //
            this.gbDataXAxisAuto.Controls.Add(this.tbDataXAxisStep);
            this.gbDataXAxisAuto.Controls.Add(this.label178);
            this.gbDataXAxisAuto.Controls.Add(this.tbDataXAxisMax);
            this.gbDataXAxisAuto.Controls.Add(this.tbDataXAxisMin);
            this.gbDataXAxisAuto.Controls.Add(this.label177);
            this.gbDataXAxisAuto.Controls.Add(this.label168);
            this.gbDataXAxisAuto.Location = new System.Drawing.Point(7, 30);
            this.gbDataXAxisAuto.Name = "gbDataXAxisAuto";
            this.gbDataXAxisAuto.Size = new System.Drawing.Size(300, 84);
            this.gbDataXAxisAuto.TabIndex = 59;
            this.gbDataXAxisAuto.TabStop = false;
            this.gbDataXAxisAuto.Text = "Auto";
            //
            // tbDataXAxisStep
            //
            this.tbDataXAxisStep.Location = new System.Drawing.Point(129, 60);
            this.tbDataXAxisStep.Name = "tbDataXAxisStep";
            this.tbDataXAxisStep.Size = new System.Drawing.Size(143, 20);
            this.tbDataXAxisStep.TabIndex = 55;
            //
            // label178
            //
            this.label178.AutoSize = true;
            this.label178.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label178.Location = new System.Drawing.Point(25, 63);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(37, 13);
            this.label178.TabIndex = 54;
            this.label178.Text = "Step:";
            //
            // tbDataXAxisMax
            //
            this.tbDataXAxisMax.Location = new System.Drawing.Point(129, 12);
            this.tbDataXAxisMax.Name = "tbDataXAxisMax";
            this.tbDataXAxisMax.Size = new System.Drawing.Size(143, 20);
            this.tbDataXAxisMax.TabIndex = 51;
            //
            // tbDataXAxisMin
            //
            this.tbDataXAxisMin.Location = new System.Drawing.Point(129, 36);
            this.tbDataXAxisMin.Name = "tbDataXAxisMin";
            this.tbDataXAxisMin.Size = new System.Drawing.Size(143, 20);
            this.tbDataXAxisMin.TabIndex = 53;
            //
            // label177
            //
            this.label177.AutoSize = true;
            this.label177.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label177.Location = new System.Drawing.Point(25, 15);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(91, 13);
            this.label177.TabIndex = 52;
            this.label177.Text = "Maximal value:";
            //
            // label168
            //
            this.label168.AutoSize = true;
            this.label168.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label168.Location = new System.Drawing.Point(24, 39);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(88, 13);
            this.label168.TabIndex = 50;
            this.label168.Text = "Minimal value:";
            //
            // cbDataXAxisAuto
            //
            this.cbDataXAxisAuto.AutoSize = true;
            this.cbDataXAxisAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbDataXAxisAuto.Location = new System.Drawing.Point(7, 13);
            this.cbDataXAxisAuto.Name = "cbDataXAxisAuto";
            this.cbDataXAxisAuto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbDataXAxisAuto.Size = new System.Drawing.Size(90, 17);
            this.cbDataXAxisAuto.TabIndex = 49;
            this.cbDataXAxisAuto.Text = "Auto scale:";
            this.cbDataXAxisAuto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDataXAxisAuto.UseVisualStyleBackColor = true;
            //
            // tabElements
            //
            this.tabElements.Controls.Add(this.tabsElements);
            this.tabElements.Location = new System.Drawing.Point(4, 22);
            this.tabElements.Name = "tabElements";
            this.tabElements.Size = new System.Drawing.Size(598, 312);
            this.tabElements.TabIndex = 3;
            this.tabElements.Text = "Elements";
            this.tabElements.UseVisualStyleBackColor = true;
            //
            // tabsElements
            //
            this.tabsElements.Controls.Add(this.tabElementsSeries);
            this.tabsElements.Controls.Add(this.tabTitle);
            this.tabsElements.Controls.Add(this.tabLegend);
            this.tabsElements.Controls.Add(this.tabDataTable);
            this.tabsElements.Controls.Add(this.tabPlotArea);
            this.tabsElements.Controls.Add(this.tabGridlines);
            this.tabsElements.Controls.Add(this.tabXAxis);
            this.tabsElements.Controls.Add(this.tabYAxis);
            this.tabsElements.Controls.Add(this.tabYAxis2);
            this.tabsElements.Controls.Add(this.tabBackground);
            this.tabsElements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsElements.Location = new System.Drawing.Point(0, 0);
            this.tabsElements.Multiline = true;
            this.tabsElements.Name = "tabsElements";
            this.tabsElements.SelectedIndex = 0;
            this.tabsElements.Size = new System.Drawing.Size(598, 312);
            this.tabsElements.TabIndex = 0;
            //
            // tabElementsSeries
            //
            this.tabElementsSeries.Controls.Add(this.cbYAxisType);
            this.tabElementsSeries.Controls.Add(this.label230);
            this.tabElementsSeries.Controls.Add(this.cbSeriesPenStyle);
            this.tabElementsSeries.Controls.Add(this.label205);
            this.tabElementsSeries.Controls.Add(this.groupBox40);
            this.tabElementsSeries.Controls.Add(this.groupBox29);
            this.tabElementsSeries.Controls.Add(this.gbElementsSeriesPie);
            this.tabElementsSeries.Controls.Add(this.gbElementsSeriesPoint);
            this.tabElementsSeries.Controls.Add(this.groupBox37);
            this.tabElementsSeries.Controls.Add(this.gbElementsSeriesMisc);
            this.tabElementsSeries.Controls.Add(this.cbElementsSeriesLegend);
            this.tabElementsSeries.Controls.Add(this.label163);
            this.tabElementsSeries.Controls.Add(this.label162);
            this.tabElementsSeries.Controls.Add(this.cbElementsSeriesSelect);
            this.tabElementsSeries.Controls.Add(this.groupBox39);
            this.tabElementsSeries.Location = new System.Drawing.Point(4, 22);
            this.tabElementsSeries.Name = "tabElementsSeries";
            this.tabElementsSeries.Padding = new System.Windows.Forms.Padding(3);
            this.tabElementsSeries.Size = new System.Drawing.Size(590, 286);
            this.tabElementsSeries.TabIndex = 8;
            this.tabElementsSeries.Text = "Series";
            this.tabElementsSeries.UseVisualStyleBackColor = true;
            //
            // cbYAxisType
            //
            this.cbYAxisType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYAxisType.FormattingEnabled = true;
            this.cbYAxisType.Location = new System.Drawing.Point(53, 31);
            this.cbYAxisType.Name = "cbYAxisType";
            this.cbYAxisType.Size = new System.Drawing.Size(108, 21);
            this.cbYAxisType.TabIndex = 83;
            //
            // label230
            //
            this.label230.AutoSize = true;
            this.label230.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label230.Location = new System.Drawing.Point(0, 33);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(42, 13);
            this.label230.TabIndex = 82;
            this.label230.Text = "YAxis:";
            //
            // cbSeriesPenStyle
            //
            this.cbSeriesPenStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSeriesPenStyle.FormattingEnabled = true;
            this.cbSeriesPenStyle.Location = new System.Drawing.Point(70, 81);
            this.cbSeriesPenStyle.Name = "cbSeriesPenStyle";
            this.cbSeriesPenStyle.Size = new System.Drawing.Size(91, 21);
            this.cbSeriesPenStyle.TabIndex = 81;
            //
            // label205
            //
            this.label205.AutoSize = true;
            this.label205.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label205.Location = new System.Drawing.Point(0, 84);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(65, 13);
            this.label205.TabIndex = 80;
            this.label205.Text = "Pen Style:";
            //
            // groupBox40
            //
            this.groupBox40.Controls.Add(this.label19);
            this.groupBox40.Controls.Add(this.cbElementsSeriesLabelsAlign);
            this.groupBox40.Controls.Add(this.tbElementsSeriesLabelsDefault);
            this.groupBox40.Controls.Add(this.tbElementsSeriesLabelsDistance);
            this.groupBox40.Controls.Add(this.label166);
            this.groupBox40.Controls.Add(this.btnElementsSeriesLabelsColor);
            this.groupBox40.Controls.Add(this.btnElementsSeriesLabelsFont);
            this.groupBox40.Controls.Add(this.label165);
            this.groupBox40.Controls.Add(this.tbElementsSeriesLabelsRotation);
            this.groupBox40.Controls.Add(this.label164);
            this.groupBox40.Controls.Add(this.cbxElementsSeriesLabelsShow);
            this.groupBox40.Location = new System.Drawing.Point(166, 0);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(192, 125);
            this.groupBox40.TabIndex = 33;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "Labels";
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new System.Drawing.Point(4, 104);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(39, 13);
            this.label19.TabIndex = 94;
            this.label19.Text = "Align:";
            //
            // cbElementsSeriesLabelsAlign
            //
            this.cbElementsSeriesLabelsAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbElementsSeriesLabelsAlign.FormattingEnabled = true;
            this.cbElementsSeriesLabelsAlign.Location = new System.Drawing.Point(63, 101);
            this.cbElementsSeriesLabelsAlign.Name = "cbElementsSeriesLabelsAlign";
            this.cbElementsSeriesLabelsAlign.Size = new System.Drawing.Size(123, 21);
            this.cbElementsSeriesLabelsAlign.TabIndex = 96;
            //
            // tbElementsSeriesLabelsDefault
            //
            this.tbElementsSeriesLabelsDefault.Location = new System.Drawing.Point(63, 79);
            this.tbElementsSeriesLabelsDefault.Name = "tbElementsSeriesLabelsDefault";
            this.tbElementsSeriesLabelsDefault.Size = new System.Drawing.Size(123, 20);
            this.tbElementsSeriesLabelsDefault.TabIndex = 93;
            //
            // tbElementsSeriesLabelsDistance
            //
            this.tbElementsSeriesLabelsDistance.Location = new System.Drawing.Point(63, 57);
            this.tbElementsSeriesLabelsDistance.Name = "tbElementsSeriesLabelsDistance";
            this.tbElementsSeriesLabelsDistance.Size = new System.Drawing.Size(123, 20);
            this.tbElementsSeriesLabelsDistance.TabIndex = 92;
            //
            // label166
            //
            this.label166.AutoSize = true;
            this.label166.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label166.Location = new System.Drawing.Point(3, 60);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(61, 13);
            this.label166.TabIndex = 91;
            this.label166.Text = "Distance:";
            //
            // btnElementsSeriesLabelsColor
            //
            this.btnElementsSeriesLabelsColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnElementsSeriesLabelsColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnElementsSeriesLabelsColor.Location = new System.Drawing.Point(166, 11);
            this.btnElementsSeriesLabelsColor.Name = "btnElementsSeriesLabelsColor";
            this.btnElementsSeriesLabelsColor.Size = new System.Drawing.Size(20, 20);
            this.btnElementsSeriesLabelsColor.TabIndex = 90;
            this.btnElementsSeriesLabelsColor.UseVisualStyleBackColor = true;
            //
            // btnElementsSeriesLabelsFont
            //
            this.btnElementsSeriesLabelsFont.Location = new System.Drawing.Point(72, 9);
            this.btnElementsSeriesLabelsFont.Name = "btnElementsSeriesLabelsFont";
            this.btnElementsSeriesLabelsFont.Size = new System.Drawing.Size(85, 23);
            this.btnElementsSeriesLabelsFont.TabIndex = 89;
            this.btnElementsSeriesLabelsFont.Text = "Font options";
            this.btnElementsSeriesLabelsFont.UseVisualStyleBackColor = true;
            //
            // label165
            //
            this.label165.AutoSize = true;
            this.label165.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label165.Location = new System.Drawing.Point(4, 82);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(52, 13);
            this.label165.TabIndex = 28;
            this.label165.Text = "Default:";
            //
            // tbElementsSeriesLabelsRotation
            //
            this.tbElementsSeriesLabelsRotation.Location = new System.Drawing.Point(63, 35);
            this.tbElementsSeriesLabelsRotation.Name = "tbElementsSeriesLabelsRotation";
            this.tbElementsSeriesLabelsRotation.Size = new System.Drawing.Size(123, 20);
            this.tbElementsSeriesLabelsRotation.TabIndex = 11;
            //
            // label164
            //
            this.label164.AutoSize = true;
            this.label164.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label164.Location = new System.Drawing.Point(4, 38);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(59, 13);
            this.label164.TabIndex = 10;
            this.label164.Text = "Rotation:";
            //
            // cbxElementsSeriesLabelsShow
            //
            this.cbxElementsSeriesLabelsShow.AutoSize = true;
            this.cbxElementsSeriesLabelsShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbxElementsSeriesLabelsShow.Location = new System.Drawing.Point(3, 15);
            this.cbxElementsSeriesLabelsShow.Name = "cbxElementsSeriesLabelsShow";
            this.cbxElementsSeriesLabelsShow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxElementsSeriesLabelsShow.Size = new System.Drawing.Size(61, 17);
            this.cbxElementsSeriesLabelsShow.TabIndex = 1;
            this.cbxElementsSeriesLabelsShow.Text = "Show:";
            this.cbxElementsSeriesLabelsShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxElementsSeriesLabelsShow.UseVisualStyleBackColor = true;
            //
            // groupBox29
            //
            this.groupBox29.Controls.Add(this.btnElementsSeriesSwapColors);
            this.groupBox29.Controls.Add(this.btnElementsSeriesMainColor);
            this.groupBox29.Controls.Add(this.btnElementsSeriesSecondColor);
            this.groupBox29.Controls.Add(this.gbElementsSeriesImage);
            this.groupBox29.Controls.Add(this.gbElementsSeriesHatch);
            this.groupBox29.Controls.Add(this.gbElementsSeriesGradient);
            this.groupBox29.Controls.Add(this.cbElementsSeriesFill);
            this.groupBox29.Controls.Add(this.label158);
            this.groupBox29.Location = new System.Drawing.Point(361, 0);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(224, 219);
            this.groupBox29.TabIndex = 27;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Fill";
            //
            // btnElementsSeriesSwapColors
            //
            this.btnElementsSeriesSwapColors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnElementsSeriesSwapColors.Location = new System.Drawing.Point(188, 30);
            this.btnElementsSeriesSwapColors.Name = "btnElementsSeriesSwapColors";
            this.btnElementsSeriesSwapColors.Size = new System.Drawing.Size(10, 10);
            this.btnElementsSeriesSwapColors.TabIndex = 27;
            this.btnElementsSeriesSwapColors.UseVisualStyleBackColor = true;
            //
            // btnElementsSeriesMainColor
            //
            this.btnElementsSeriesMainColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnElementsSeriesMainColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnElementsSeriesMainColor.Location = new System.Drawing.Point(189, 9);
            this.btnElementsSeriesMainColor.Name = "btnElementsSeriesMainColor";
            this.btnElementsSeriesMainColor.Size = new System.Drawing.Size(20, 20);
            this.btnElementsSeriesMainColor.TabIndex = 26;
        }
    }
}
