namespace OvuWin
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lastPeriodLabel = new System.Windows.Forms.Label();
            this.lastPeriodPicker = new System.Windows.Forms.DateTimePicker();
            this.cycleLengthLabel = new System.Windows.Forms.Label();
            this.cycleLength = new System.Windows.Forms.NumericUpDown();
            this.lutealPhaseLabel = new System.Windows.Forms.Label();
            this.lutealPhase = new System.Windows.Forms.NumericUpDown();
            this.avoidPregnancy = new System.Windows.Forms.CheckBox();
            this.startWithWindows = new System.Windows.Forms.CheckBox();
            this.prevButton = new System.Windows.Forms.Button();
            this.monthLabel = new System.Windows.Forms.Label();
            this.nextButton = new System.Windows.Forms.Button();
            this.dayGrid = new System.Windows.Forms.Panel();
            this.legendPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.statusLabel = new System.Windows.Forms.Label();
            this.marks = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cycleLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lutealPhase)).BeginInit();
            this.SuspendLayout();
            // 
            // lastPeriodLabel
            // 
            this.lastPeriodLabel.AutoSize = true;
            this.lastPeriodLabel.Location = new System.Drawing.Point(12, 15);
            this.lastPeriodLabel.Name = "lastPeriodLabel";
            this.lastPeriodLabel.Text = "Last period:";
            // 
            // lastPeriodPicker
            // 
            this.lastPeriodPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.lastPeriodPicker.Location = new System.Drawing.Point(110, 12);
            this.lastPeriodPicker.Name = "lastPeriodPicker";
            this.lastPeriodPicker.Size = new System.Drawing.Size(120, 20);
            this.lastPeriodPicker.TabIndex = 0;
            this.lastPeriodPicker.ValueChanged += new System.EventHandler(this.SettingChanged);
            // 
            // cycleLengthLabel
            // 
            this.cycleLengthLabel.AutoSize = true;
            this.cycleLengthLabel.Location = new System.Drawing.Point(12, 41);
            this.cycleLengthLabel.Name = "cycleLengthLabel";
            this.cycleLengthLabel.Text = "Cycle length:";
            // 
            // cycleLength
            // 
            this.cycleLength.Location = new System.Drawing.Point(110, 39);
            this.cycleLength.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.cycleLength.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.cycleLength.Name = "cycleLength";
            this.cycleLength.Size = new System.Drawing.Size(60, 20);
            this.cycleLength.TabIndex = 1;
            this.cycleLength.Value = new decimal(new int[] { 28, 0, 0, 0 });
            this.cycleLength.ValueChanged += new System.EventHandler(this.SettingChanged);
            // 
            // lutealPhaseLabel
            // 
            this.lutealPhaseLabel.AutoSize = true;
            this.lutealPhaseLabel.Location = new System.Drawing.Point(12, 67);
            this.lutealPhaseLabel.Name = "lutealPhaseLabel";
            this.lutealPhaseLabel.Text = "Luteal phase:";
            // 
            // lutealPhase
            // 
            this.lutealPhase.Location = new System.Drawing.Point(110, 65);
            this.lutealPhase.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.lutealPhase.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.lutealPhase.Name = "lutealPhase";
            this.lutealPhase.Size = new System.Drawing.Size(60, 20);
            this.lutealPhase.TabIndex = 2;
            this.lutealPhase.Value = new decimal(new int[] { 14, 0, 0, 0 });
            this.lutealPhase.ValueChanged += new System.EventHandler(this.SettingChanged);
            // 
            // avoidPregnancy
            // 
            this.avoidPregnancy.AutoSize = true;
            this.avoidPregnancy.Location = new System.Drawing.Point(250, 14);
            this.avoidPregnancy.Name = "avoidPregnancy";
            this.avoidPregnancy.TabIndex = 3;
            this.avoidPregnancy.Text = "Avoid pregnancy";
            this.avoidPregnancy.CheckedChanged += new System.EventHandler(this.SettingChanged);
            // 
            // startWithWindows
            // 
            this.startWithWindows.AutoSize = true;
            this.startWithWindows.Location = new System.Drawing.Point(250, 40);
            this.startWithWindows.Name = "startWithWindows";
            this.startWithWindows.TabIndex = 4;
            this.startWithWindows.Text = "Start with Windows";
            this.startWithWindows.CheckedChanged += new System.EventHandler(this.startWithWindows_CheckedChanged);
            // 
            // prevButton
            // 
            this.prevButton.Location = new System.Drawing.Point(12, 95);
            this.prevButton.Name = "prevButton";
            this.prevButton.Size = new System.Drawing.Size(30, 23);
            this.prevButton.TabIndex = 5;
            this.prevButton.Text = "<";
            this.prevButton.Click += new System.EventHandler(this.prevButton_Click);
            // 
            // monthLabel
            // 
            this.monthLabel.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.monthLabel.Location = new System.Drawing.Point(48, 95);
            this.monthLabel.Name = "monthLabel";
            this.monthLabel.Size = new System.Drawing.Size(320, 23);
            this.monthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(374, 95);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(30, 23);
            this.nextButton.TabIndex = 6;
            this.nextButton.Text = ">";
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // dayGrid
            // 
            this.dayGrid.Location = new System.Drawing.Point(12, 124);
            this.dayGrid.Name = "dayGrid";
            this.dayGrid.Size = new System.Drawing.Size(392, 260);
            // 
            // legendPanel
            // 
            this.legendPanel.Location = new System.Drawing.Point(12, 390);
            this.legendPanel.Name = "legendPanel";
            this.legendPanel.Size = new System.Drawing.Size(392, 22);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(12, 418);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(392, 23);
            // 
            // marks
            // 
            this.marks.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.marks.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(416, 450);
            this.Controls.Add(this.lastPeriodLabel);
            this.Controls.Add(this.lastPeriodPicker);
            this.Controls.Add(this.cycleLengthLabel);
            this.Controls.Add(this.cycleLength);
            this.Controls.Add(this.lutealPhaseLabel);
            this.Controls.Add(this.lutealPhase);
            this.Controls.Add(this.avoidPregnancy);
            this.Controls.Add(this.startWithWindows);
            this.Controls.Add(this.prevButton);
            this.Controls.Add(this.monthLabel);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.dayGrid);
            this.Controls.Add(this.legendPanel);
            this.Controls.Add(this.statusLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Ovulation Calendar";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cycleLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lutealPhase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lastPeriodLabel;
        private System.Windows.Forms.DateTimePicker lastPeriodPicker;
        private System.Windows.Forms.Label cycleLengthLabel;
        private System.Windows.Forms.NumericUpDown cycleLength;
        private System.Windows.Forms.Label lutealPhaseLabel;
        private System.Windows.Forms.NumericUpDown lutealPhase;
        private System.Windows.Forms.CheckBox avoidPregnancy;
        private System.Windows.Forms.CheckBox startWithWindows;
        private System.Windows.Forms.Button prevButton;
        private System.Windows.Forms.Label monthLabel;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Panel dayGrid;
        private System.Windows.Forms.FlowLayoutPanel legendPanel;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.ImageList marks;
    }
}
