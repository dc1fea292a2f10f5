namespace RusFon
{
    partial class OptionsForm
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
            this.transcriptionWithFormatCheckBox = new System.Windows.Forms.CheckBox();
            this.overrideWarningCheckBox = new System.Windows.Forms.CheckBox();
            this.printGroupBox = new System.Windows.Forms.GroupBox();
            this.lineBetweenColumnsCheckBox = new System.Windows.Forms.CheckBox();
            this.distanceBetweenColumnsLabel = new System.Windows.Forms.Label();
            this.distanceBetweenColumnsTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.printGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // transcriptionWithFormatCheckBox
            // 
            this.transcriptionWithFormatCheckBox.AutoSize = true;
            this.transcriptionWithFormatCheckBox.Location = new System.Drawing.Point(12, 12);
            this.transcriptionWithFormatCheckBox.Name = "transcriptionWithFormatCheckBox";
            this.transcriptionWithFormatCheckBox.Size = new System.Drawing.Size(180, 17);
            this.transcriptionWithFormatCheckBox.TabIndex = 0;
            this.transcriptionWithFormatCheckBox.Text = "Transliterate with &formatting";
            // 
            // overrideWarningCheckBox
            // 
            this.overrideWarningCheckBox.AutoSize = true;
            this.overrideWarningCheckBox.Location = new System.Drawing.Point(12, 35);
            this.overrideWarningCheckBox.Name = "overrideWarningCheckBox";
            this.overrideWarningCheckBox.Size = new System.Drawing.Size(240, 17);
            this.overrideWarningCheckBox.TabIndex = 1;
            this.overrideWarningCheckBox.Text = "&Warn before a text is overwritten";
            // 
            // printGroupBox
            // 
            this.printGroupBox.Controls.Add(this.lineBetweenColumnsCheckBox);
            this.printGroupBox.Controls.Add(this.distanceBetweenColumnsLabel);
            this.printGroupBox.Controls.Add(this.distanceBetweenColumnsTextBox);
            this.printGroupBox.Location = new System.Drawing.Point(12, 62);
            this.printGroupBox.Name = "printGroupBox";
            this.printGroupBox.Size = new System.Drawing.Size(300, 80);
            this.printGroupBox.TabIndex = 2;
            this.printGroupBox.TabStop = false;
            this.printGroupBox.Text = "Print";
            // 
            // lineBetweenColumnsCheckBox
            // 
            this.lineBetweenColumnsCheckBox.AutoSize = true;
            this.lineBetweenColumnsCheckBox.Location = new System.Drawing.Point(10, 22);
            this.lineBetweenColumnsCheckBox.Name = "lineBetweenColumnsCheckBox";
            this.lineBetweenColumnsCheckBox.Size = new System.Drawing.Size(180, 17);
            this.lineBetweenColumnsCheckBox.TabIndex = 0;
            this.lineBetweenColumnsCheckBox.Text = "&Line between the columns";
            // 
            // distanceBetweenColumnsLabel
            // 
            this.distanceBetweenColumnsLabel.AutoSize = true;
            this.distanceBetweenColumnsLabel.Location = new System.Drawing.Point(8, 50);
            this.distanceBetweenColumnsLabel.Name = "distanceBetweenColumnsLabel";
            this.distanceBetweenColumnsLabel.Size = new System.Drawing.Size(200, 13);
            this.distanceBetweenColumnsLabel.TabIndex = 1;
            this.distanceBetweenColumnsLabel.Text = "&Distance between the columns (mm):";
            // 
            // distanceBetweenColumnsTextBox
            // 
            this.distanceBetweenColumnsTextBox.Location = new System.Drawing.Point(220, 47);
            this.distanceBetweenColumnsTextBox.Name = "distanceBetweenColumnsTextBox";
            this.distanceBetweenColumnsTextBox.Size = new System.Drawing.Size(60, 20);
            this.distanceBetweenColumnsTextBox.TabIndex = 2;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(156, 152);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(237, 152);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            // 
            // OptionsForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(324, 187);
            this.Controls.Add(this.transcriptionWithFormatCheckBox);
            this.Controls.Add(this.overrideWarningCheckBox);
            this.Controls.Add(this.printGroupBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.printGroupBox.ResumeLayout(false);
            this.printGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.CheckBox transcriptionWithFormatCheckBox;
        public System.Windows.Forms.CheckBox overrideWarningCheckBox;
        private System.Windows.Forms.GroupBox printGroupBox;
        public System.Windows.Forms.CheckBox lineBetweenColumnsCheckBox;
        private System.Windows.Forms.Label distanceBetweenColumnsLabel;
        public System.Windows.Forms.TextBox distanceBetweenColumnsTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
