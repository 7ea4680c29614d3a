namespace WelneLix.ColourChooser.Forms
{
	partial class ContrastForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			WelneLix.Utils.Forms.Controls.GaugeLabel gaugeLabel1 = new WelneLix.Utils.Forms.Controls.GaugeLabel();
			WelneLix.Utils.Forms.Controls.GaugeLabel gaugeLabel2 = new WelneLix.Utils.Forms.Controls.GaugeLabel();
			WelneLix.Utils.Forms.Controls.GaugeLabel gaugeLabel3 = new WelneLix.Utils.Forms.Controls.GaugeLabel();
			WelneLix.Utils.Forms.Controls.GaugeRange gaugeRange1 = new WelneLix.Utils.Forms.Controls.GaugeRange();
			WelneLix.Utils.Forms.Controls.GaugeRange gaugeRange2 = new WelneLix.Utils.Forms.Controls.GaugeRange();
			WelneLix.Utils.Forms.Controls.GaugeRange gaugeRange3 = new WelneLix.Utils.Forms.Controls.GaugeRange();
			WelneLix.Utils.Forms.Controls.GaugeLabel gaugeLabel4 = new WelneLix.Utils.Forms.Controls.GaugeLabel();
			WelneLix.Utils.Forms.Controls.GaugeLabel gaugeLabel5 = new WelneLix.Utils.Forms.Controls.GaugeLabel();
			WelneLix.Utils.Forms.Controls.GaugeLabel gaugeLabel6 = new WelneLix.Utils.Forms.Controls.GaugeLabel();
			WelneLix.Utils.Forms.Controls.GaugeRange gaugeRange4 = new WelneLix.Utils.Forms.Controls.GaugeRange();
			WelneLix.Utils.Forms.Controls.GaugeRange gaugeRange5 = new WelneLix.Utils.Forms.Controls.GaugeRange();
			WelneLix.Utils.Forms.Controls.GaugeRange gaugeRange6 = new WelneLix.Utils.Forms.Controls.GaugeRange();
			this.closeButton = new System.Windows.Forms.Button();
			this.wcagGroupBox = new System.Windows.Forms.GroupBox();
			this.wcagLargeCompliance = new System.Windows.Forms.Label();
			this.wcagNormalCompliance = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label5 = new System.Windows.Forms.Label();
			this.wcagNormalLabel = new System.Windows.Forms.Label();
			this.ratioLabel = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.swapButton = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.compareForegroundDropdown = new System.Windows.Forms.ComboBox();
			this.compareBackgroundDropdown = new System.Windows.Forms.ComboBox();
			this.compareColourPanel = new System.Windows.Forms.Panel();
			this.compareContrastLabel2 = new System.Windows.Forms.Label();
			this.compareContrastLabel1 = new System.Windows.Forms.Label();
			this.compareContrastPanel = new System.Windows.Forms.Panel();
			this.normalWcagGauge = new WelneLix.Utils.Forms.Controls.Gauge();
			this.largeWcagGauge = new WelneLix.Utils.Forms.Controls.Gauge();
			this.wcagGroupBox.SuspendLayout();
			this.compareColourPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.closeButton.Location = new System.Drawing.Point(385, 318);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(76, 23);
			this.closeButton.TabIndex = 0;
			this.closeButton.Text = "&Close";
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// wcagGroupBox
			// 
			this.wcagGroupBox.Controls.Add(this.wcagNormalCompliance);
			this.wcagGroupBox.Controls.Add(this.wcagLargeCompliance);
			this.wcagGroupBox.Controls.Add(this.largeWcagGauge);
			this.wcagGroupBox.Controls.Add(this.normalWcagGauge);
			this.wcagGroupBox.Controls.Add(this.linkLabel1);
			this.wcagGroupBox.Controls.Add(this.label5);
			this.wcagGroupBox.Controls.Add(this.wcagNormalLabel);
			this.wcagGroupBox.Location = new System.Drawing.Point(105, 108);
			this.wcagGroupBox.Name = "wcagGroupBox";
			this.wcagGroupBox.Size = new System.Drawing.Size(356, 203);
			this.wcagGroupBox.TabIndex = 26;
			this.wcagGroupBox.TabStop = false;
			this.wcagGroupBox.Text = "WCAG 2.0 Compliance";
			// 
			// wcagLargeCompliance
			// 
			this.wcagLargeCompliance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.wcagLargeCompliance.Location = new System.Drawing.Point(209, 149);
			this.wcagLargeCompliance.Name = "wcagLargeCompliance";
			this.wcagLargeCompliance.Size = new System.Drawing.Size(40, 15);
			this.wcagLargeCompliance.TabIndex = 4;
			this.wcagLargeCompliance.Text = "-";
			this.wcagLargeCompliance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// wcagNormalCompliance
			// 
			this.wcagNormalCompliance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.wcagNormalCompliance.Location = new System.Drawing.Point(40, 149);
			this.wcagNormalCompliance.Name = "wcagNormalCompliance";
			this.wcagNormalCompliance.Size = new System.Drawing.Size(40, 15);
			this.wcagNormalCompliance.TabIndex = 3;
			this.wcagNormalCompliance.Text = "-";
			this.wcagNormalCompliance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.LinkColor = System.Drawing.SystemColors.HotTrack;
			this.linkLabel1.Location = new System.Drawing.Point(6, 177);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(89, 15);
			this.linkLabel1.TabIndex = 2;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Read WCAG 2.0";
			this.linkLabel1.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(175, 27);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(156, 45);
			this.label5.TabIndex = 1;
			this.label5.Text = "Large text \r\n(18pt and larger or 14pt and \r\nlarger bold)";
			// 
			// wcagNormalLabel
			// 
			this.wcagNormalLabel.AutoSize = true;
			this.wcagNormalLabel.Location = new System.Drawing.Point(6, 27);
			this.wcagNormalLabel.Name = "wcagNormalLabel";
			this.wcagNormalLabel.Size = new System.Drawing.Size(69, 15);
			this.wcagNormalLabel.TabIndex = 0;
			this.wcagNormalLabel.Text = "Normal text";
			// 
			// ratioLabel
			// 
			this.ratioLabel.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ratioLabel.Location = new System.Drawing.Point(7, 123);
			this.ratioLabel.Name = "ratioLabel";
			this.ratioLabel.Size = new System.Drawing.Size(89, 38);
			this.ratioLabel.TabIndex = 25;
			this.ratioLabel.Text = "0";
			this.ratioLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 108);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(79, 15);
			this.label4.TabIndex = 24;
			this.label4.Text = "Contrast ratio";
			// 
			// swapButton
			// 
			this.swapButton.Location = new System.Drawing.Point(182, 73);
			this.swapButton.Name = "swapButton";
			this.swapButton.Size = new System.Drawing.Size(113, 23);
			this.swapButton.TabIndex = 23;
			this.swapButton.Text = "S&wap Colours";
			this.swapButton.UseVisualStyleBackColor = true;
			this.swapButton.Click += new System.EventHandler(this.swapButton_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(102, 44);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(32, 15);
			this.label3.TabIndex = 22;
			this.label3.Text = "Text:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(102, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(74, 15);
			this.label2.TabIndex = 21;
			this.label2.Text = "Background:";
			// 
			// compareForegroundDropdown
			// 
			this.compareForegroundDropdown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.compareForegroundDropdown.FormattingEnabled = true;
			this.compareForegroundDropdown.Location = new System.Drawing.Point(182, 41);
			this.compareForegroundDropdown.Name = "compareForegroundDropdown";
			this.compareForegroundDropdown.Size = new System.Drawing.Size(279, 23);
			this.compareForegroundDropdown.TabIndex = 20;
			this.compareForegroundDropdown.SelectedIndexChanged += new System.EventHandler(this.compareForegroundDropdown_SelectedIndexChanged);
			// 
			// compareBackgroundDropdown
			// 
			this.compareBackgroundDropdown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.compareBackgroundDropdown.FormattingEnabled = true;
			this.compareBackgroundDropdown.Location = new System.Drawing.Point(182, 12);
			this.compareBackgroundDropdown.Name = "compareBackgroundDropdown";
			this.compareBackgroundDropdown.Size = new System.Drawing.Size(279, 23);
			this.compareBackgroundDropdown.TabIndex = 19;
			this.compareBackgroundDropdown.SelectedIndexChanged += new System.EventHandler(this.compareBackgroundDropdown_SelectedIndexChanged);
			// 
			// compareColourPanel
			// 
			this.compareColourPanel.BackColor = System.Drawing.Color.White;
			this.compareColourPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.compareColourPanel.Controls.Add(this.compareContrastLabel2);
			this.compareColourPanel.Controls.Add(this.compareContrastLabel1);
			this.compareColourPanel.Controls.Add(this.compareContrastPanel);
			this.compareColourPanel.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.compareColourPanel.Location = new System.Drawing.Point(12, 12);
			this.compareColourPanel.Name = "compareColourPanel";
			this.compareColourPanel.Size = new System.Drawing.Size(84, 84);
			this.compareColourPanel.TabIndex = 18;
			// 
			// compareContrastLabel2
			// 
			this.compareContrastLabel2.AutoSize = true;
			this.compareContrastLabel2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.compareContrastLabel2.ForeColor = System.Drawing.Color.Black;
			this.compareContrastLabel2.Location = new System.Drawing.Point(4, 56);
			this.compareContrastLabel2.Name = "compareContrastLabel2";
			this.compareContrastLabel2.Size = new System.Drawing.Size(37, 20);
			this.compareContrastLabel2.TabIndex = 4;
			this.compareContrastLabel2.Text = "Text";
			// 
			// compareContrastLabel1
			// 
			this.compareContrastLabel1.AutoSize = true;
			this.compareContrastLabel1.ForeColor = System.Drawing.Color.Black;
			this.compareContrastLabel1.Location = new System.Drawing.Point(5, 40);
			this.compareContrastLabel1.Name = "compareContrastLabel1";
			this.compareContrastLabel1.Size = new System.Drawing.Size(29, 15);
			this.compareContrastLabel1.TabIndex = 3;
			this.compareContrastLabel1.Text = "Text";
			// 
			// compareContrastPanel
			// 
			this.compareContrastPanel.BackColor = System.Drawing.Color.White;
			this.compareContrastPanel.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.compareContrastPanel.Location = new System.Drawing.Point(8, 12);
			this.compareContrastPanel.Margin = new System.Windows.Forms.Padding(12);
			this.compareContrastPanel.Name = "compareContrastPanel";
			this.compareContrastPanel.Size = new System.Drawing.Size(66, 21);
			this.compareContrastPanel.TabIndex = 2;
			// 
			// normalWcagGauge
			// 
			this.normalWcagGauge.BaseArcColour = System.Drawing.Color.Gray;
			this.normalWcagGauge.BaseArcRadius = 50;
			this.normalWcagGauge.BaseArcStart = 135;
			this.normalWcagGauge.BaseArcSweep = 270;
			this.normalWcagGauge.BaseArcWidth = 2;
			this.normalWcagGauge.Center = new System.Drawing.Point(51, 51);
			gaugeLabel1.Color = System.Drawing.SystemColors.WindowText;
			gaugeLabel1.Name = "AAAGaugeLabel";
			gaugeLabel1.Position = new System.Drawing.Point(56, 21);
			gaugeLabel1.Text = "AAA";
			gaugeLabel2.Color = System.Drawing.SystemColors.WindowText;
			gaugeLabel2.Name = "AAGaugeLabel";
			gaugeLabel2.Position = new System.Drawing.Point(12, 34);
			gaugeLabel2.Text = "AA";
			gaugeLabel3.Color = System.Drawing.SystemColors.WindowText;
			gaugeLabel3.Name = "FailGaugeLabel";
			gaugeLabel3.Position = new System.Drawing.Point(12, 56);
			gaugeLabel3.Text = "Fail";
			this.normalWcagGauge.GaugeLabels.Add(gaugeLabel1);
			this.normalWcagGauge.GaugeLabels.Add(gaugeLabel2);
			this.normalWcagGauge.GaugeLabels.Add(gaugeLabel3);
			gaugeRange1.Colour = System.Drawing.Color.FromArgb(132, 215, 130);
			gaugeRange1.EndValue = 21F;
			gaugeRange1.InnerRadius = 16;
			gaugeRange1.InRange = false;
			gaugeRange1.Name = "AAAGaugeRange";
			gaugeRange1.OuterRadius = 50;
			gaugeRange1.StartValue = 7F;
			gaugeRange2.Colour = System.Drawing.Color.FromArgb(180, 252, 171);
			gaugeRange2.EndValue = 7F;
			gaugeRange2.InnerRadius = 16;
			gaugeRange2.InRange = false;
			gaugeRange2.Name = "AAGaugeRange";
			gaugeRange2.OuterRadius = 50;
			gaugeRange2.StartValue = 4.5F;
			gaugeRange3.Colour = System.Drawing.Color.FromArgb(252, 171, 171);
			gaugeRange3.EndValue = 4.5F;
			gaugeRange3.InnerRadius = 16;
			gaugeRange3.InRange = false;
			gaugeRange3.Name = "FailGaugeRange";
			gaugeRange3.OuterRadius = 50;
			gaugeRange3.StartValue = 1F;
			this.normalWcagGauge.GaugeRanges.Add(gaugeRange1);
			this.normalWcagGauge.GaugeRanges.Add(gaugeRange2);
			this.normalWcagGauge.GaugeRanges.Add(gaugeRange3);
			this.normalWcagGauge.Location = new System.Drawing.Point(9, 75);
			this.normalWcagGauge.MaxValue = 21F;
			this.normalWcagGauge.MinValue = 1F;
			this.normalWcagGauge.Name = "normalWcagGauge";
			this.normalWcagGauge.NeedleColor1 = System.Drawing.Color.Gray;
			this.normalWcagGauge.NeedleColor2 = System.Drawing.Color.DimGray;
			this.normalWcagGauge.NeedleRadius = 46;
			this.normalWcagGauge.NeedleType = WelneLix.Utils.Forms.Controls.NeedleType.Simple;
			this.normalWcagGauge.NeedleWidth = 2;
			this.normalWcagGauge.ScaleLinesInterColor = System.Drawing.Color.DimGray;
			this.normalWcagGauge.ScaleLinesInterInnerRadius = 44;
			this.normalWcagGauge.ScaleLinesInterOuterRadius = 50;
			this.normalWcagGauge.ScaleLinesInterWidth = 1;
			this.normalWcagGauge.ScaleLinesMajorColor = System.Drawing.Color.DimGray;
			this.normalWcagGauge.ScaleLinesMajorInnerRadius = 44;
			this.normalWcagGauge.ScaleLinesMajorOuterRadius = 50;
			this.normalWcagGauge.ScaleLinesMajorStepValue = 20F;
			this.normalWcagGauge.ScaleLinesMajorWidth = 2;
			this.normalWcagGauge.ScaleLinesMinorColor = System.Drawing.Color.Gray;
			this.normalWcagGauge.ScaleLinesMinorInnerRadius = 44;
			this.normalWcagGauge.ScaleLinesMinorOuterRadius = 50;
			this.normalWcagGauge.ScaleLinesMinorTicks = 19;
			this.normalWcagGauge.ScaleLinesMinorWidth = 1;
			this.normalWcagGauge.ScaleNumbersColor = System.Drawing.Color.Black;
			this.normalWcagGauge.ScaleNumbersFormat = " ";
			this.normalWcagGauge.ScaleNumbersRadius = 36;
			this.normalWcagGauge.ScaleNumbersRotation = 0;
			this.normalWcagGauge.ScaleNumbersStartScaleLine = 0;
			this.normalWcagGauge.ScaleNumbersStepScaleLines = 1;
			this.normalWcagGauge.Size = new System.Drawing.Size(102, 89);
			this.normalWcagGauge.TabIndex = 27;
			this.normalWcagGauge.Value = 1F;
			// 
			// largeWcagGauge
			// 
			this.largeWcagGauge.BaseArcColour = System.Drawing.Color.Gray;
			this.largeWcagGauge.BaseArcRadius = 50;
			this.largeWcagGauge.BaseArcStart = 135;
			this.largeWcagGauge.BaseArcSweep = 270;
			this.largeWcagGauge.BaseArcWidth = 2;
			this.largeWcagGauge.Center = new System.Drawing.Point(51, 51);
			gaugeLabel4.Color = System.Drawing.SystemColors.WindowText;
			gaugeLabel4.Name = "AAAGaugeLabel";
			gaugeLabel4.Position = new System.Drawing.Point(46, 18);
			gaugeLabel4.Text = "AAA";
			gaugeLabel5.Color = System.Drawing.SystemColors.WindowText;
			gaugeLabel5.Name = "AAGaugeLabel";
			gaugeLabel5.Position = new System.Drawing.Point(9, 49);
			gaugeLabel5.Text = "AA";
			gaugeLabel6.Color = System.Drawing.SystemColors.WindowText;
			gaugeLabel6.Name = "FailGaugeLabel";
			gaugeLabel6.Position = new System.Drawing.Point(11, 63);
			gaugeLabel6.Text = "Fail";
			this.largeWcagGauge.GaugeLabels.Add(gaugeLabel4);
			this.largeWcagGauge.GaugeLabels.Add(gaugeLabel5);
			this.largeWcagGauge.GaugeLabels.Add(gaugeLabel6);
			gaugeRange4.Colour = System.Drawing.Color.FromArgb(132, 215, 130);
			gaugeRange4.EndValue = 21F;
			gaugeRange4.InnerRadius = 16;
			gaugeRange4.InRange = false;
			gaugeRange4.Name = "AAAGaugeRange";
			gaugeRange4.OuterRadius = 50;
			gaugeRange4.StartValue = 4.5F;
			gaugeRange5.Colour = System.Drawing.Color.FromArgb(180, 252, 171);
			gaugeRange5.EndValue = 4.5F;
			gaugeRange5.InnerRadius = 16;
			gaugeRange5.InRange = false;
			gaugeRange5.Name = "AAGaugeRange";
			gaugeRange5.OuterRadius = 50;
			gaugeRange5.StartValue = 3F;
			gaugeRange6.Colour = System.Drawing.Color.FromArgb(252, 171, 171);
			gaugeRange6.EndValue = 3F;
			gaugeRange6.InnerRadius = 16;
			gaugeRange6.InRange = false;
			gaugeRange6.Name = "FailGaugeRange";
			gaugeRange6.OuterRadius = 50;
			gaugeRange6.StartValue = 1F;
			this.largeWcagGauge.GaugeRanges.Add(gaugeRange4);
			this.largeWcagGauge.GaugeRanges.Add(gaugeRange5);
			this.largeWcagGauge.GaugeRanges.Add(gaugeRange6);
			this.largeWcagGauge.Location = new System.Drawing.Point(178, 75);
			this.largeWcagGauge.MaxValue = 21F;
			this.largeWcagGauge.MinValue = 1F;
			this.largeWcagGauge.Name = "largeWcagGauge";
			this.largeWcagGauge.NeedleColor1 = System.Drawing.Color.Gray;
			this.largeWcagGauge.NeedleColor2 = System.Drawing.Color.DimGray;
			this.largeWcagGauge.NeedleRadius = 46;
			this.largeWcagGauge.NeedleType = WelneLix.Utils.Forms.Controls.NeedleType.Simple;
			this.largeWcagGauge.NeedleWidth = 2;
			this.largeWcagGauge.ScaleLinesInterColor = System.Drawing.Color.DimGray;
			this.largeWcagGauge.ScaleLinesInterInnerRadius = 44;
			this.largeWcagGauge.ScaleLinesInterOuterRadius = 50;
			this.largeWcagGauge.ScaleLinesInterWidth = 1;
			this.largeWcagGauge.ScaleLinesMajorColor = System.Drawing.Color.DimGray;
			this.largeWcagGauge.ScaleLinesMajorInnerRadius = 44;
			this.largeWcagGauge.ScaleLinesMajorOuterRadius = 50;
			this.largeWcagGauge.ScaleLinesMajorStepValue = 20F;
			this.largeWcagGauge.ScaleLinesMajorWidth = 2;
			this.largeWcagGauge.ScaleLinesMinorColor = System.Drawing.Color.Gray;
			this.largeWcagGauge.ScaleLinesMinorInnerRadius = 44;
			this.largeWcagGauge.ScaleLinesMinorOuterRadius = 50;
			this.largeWcagGauge.ScaleLinesMinorTicks = 19;
			this.largeWcagGauge.ScaleLinesMinorWidth = 1;
			this.largeWcagGauge.ScaleNumbersColor = System.Drawing.Color.Black;
			this.largeWcagGauge.ScaleNumbersFormat = " ";
			this.largeWcagGauge.ScaleNumbersRadius = 36;
			this.largeWcagGauge.ScaleNumbersRotation = 0;
			this.largeWcagGauge.ScaleNumbersStartScaleLine = 0;
			this.largeWcagGauge.ScaleNumbersStepScaleLines = 1;
			this.largeWcagGauge.Size = new System.Drawing.Size(102, 89);
			this.largeWcagGauge.TabIndex = 28;
			this.largeWcagGauge.Value = 1F;
			// 
			// ContrastForm
			// 
			this.AcceptButton = this.closeButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(472, 353);
			this.Controls.Add(this.wcagGroupBox);
			this.Controls.Add(this.ratioLabel);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.compareColourPanel);
			this.Controls.Add(this.swapButton);
			this.Controls.Add(this.compareBackgroundDropdown);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.compareForegroundDropdown);
			this.Controls.Add(this.label2);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ContrastForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Contrast";
			this.Load += new System.EventHandler(this.ContrastForm_Load);
			this.wcagGroupBox.ResumeLayout(false);
			this.wcagGroupBox.PerformLayout();
			this.compareColourPanel.ResumeLayout(false);
			this.compareColourPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.Panel compareColourPanel;
		private System.Windows.Forms.Label compareContrastLabel2;
		private System.Windows.Forms.Label compareContrastLabel1;
		private System.Windows.Forms.Panel compareContrastPanel;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox compareForegroundDropdown;
		private System.Windows.Forms.ComboBox compareBackgroundDropdown;
		private System.Windows.Forms.Button swapButton;
		private System.Windows.Forms.Label ratioLabel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox wcagGroupBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label wcagNormalLabel;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label wcagLargeCompliance;
		private System.Windows.Forms.Label wcagNormalCompliance;
		private WelneLix.Utils.Forms.Controls.Gauge normalWcagGauge;
		private WelneLix.Utils.Forms.Controls.Gauge largeWcagGauge;
	}
}
