namespace RusFon
{
    partial class RusFonView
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
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.sourceRichTextBox = new VIKControls.RichTextBoxPrintCtrl();
            this.targetRichTextBox = new VIKControls.RichTextBoxPrintCtrl();
            this.transBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.sourceRichTextBox);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.targetRichTextBox);
            this.splitContainer.Size = new System.Drawing.Size(480, 300);
            this.splitContainer.SplitterDistance = 238;
            this.splitContainer.TabIndex = 0;
            // 
            // sourceRichTextBox
            // 
            this.sourceRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sourceRichTextBox.HideSelection = false;
            this.sourceRichTextBox.Location = new System.Drawing.Point(0, 0);
            this.sourceRichTextBox.Name = "sourceRichTextBox";
            this.sourceRichTextBox.Size = new System.Drawing.Size(238, 300);
            this.sourceRichTextBox.TabIndex = 0;
            this.sourceRichTextBox.Text = "";
            this.sourceRichTextBox.Enter += new System.EventHandler(this.sourceRichTextBox_Enter);
            // 
            // targetRichTextBox
            // 
            this.targetRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.targetRichTextBox.HideSelection = false;
            this.targetRichTextBox.Location = new System.Drawing.Point(0, 0);
            this.targetRichTextBox.Name = "targetRichTextBox";
            this.targetRichTextBox.Size = new System.Drawing.Size(238, 300);
            this.targetRichTextBox.TabIndex = 1;
            this.targetRichTextBox.Text = "";
            this.targetRichTextBox.Enter += new System.EventHandler(this.targetRichTextBox_Enter);
            // 
            // transBackgroundWorker
            // 
            this.transBackgroundWorker.WorkerReportsProgress = true;
            this.transBackgroundWorker.WorkerSupportsCancellation = true;
            this.transBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.transBackgroundWorker_DoWork);
            this.transBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.transBackgroundWorker_RunWorkerCompleted);
            // 
            // RusFonView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.splitContainer);
            this.Name = "RusFonView";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RusFonView_FormClosing);
            this.Load += new System.EventHandler(this.RusFonView_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer;
        public VIKControls.RichTextBoxPrintCtrl sourceRichTextBox;
        public VIKControls.RichTextBoxPrintCtrl targetRichTextBox;
        private System.ComponentModel.BackgroundWorker transBackgroundWorker;
    }
}
