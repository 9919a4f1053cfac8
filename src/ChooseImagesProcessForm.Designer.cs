namespace ReceiptAppFinal
{
    partial class ChooseImagesProcessForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LabelTitle;
        private System.Windows.Forms.Button ButtonInstructions;
        private System.Windows.Forms.Button ButtonHome;
        private System.Windows.Forms.Label LabelReminder;
        private System.Windows.Forms.ProgressBar ProgressBarReceipts;
        private System.Windows.Forms.Label LabelAmountOfImagesToProcess;
        private System.Windows.Forms.Label LabelEstTimeComplete;
        
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label LabelNumberOfImagesProcess;
        public System.Windows.Forms.Label LabelPercentageComplete;
        public System.Windows.Forms.Label LabelTimeTillCompletion;
        public System.Windows.Forms.Button ButtonFileExplorerImages;
        private System.Windows.Forms.Label LabelLog;
        private System.Windows.Forms.Button ButtonResetReceiptProcess;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseImagesProcessForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.LabelTitle = new System.Windows.Forms.Label();
            this.ButtonInstructions = new System.Windows.Forms.Button();
            this.ButtonHome = new System.Windows.Forms.Button();
            this.LabelReminder = new System.Windows.Forms.Label();
            this.ButtonFileExplorerImages = new System.Windows.Forms.Button();
            this.ProgressBarReceipts = new System.Windows.Forms.ProgressBar();
            this.LabelAmountOfImagesToProcess = new System.Windows.Forms.Label();
            this.LabelEstTimeComplete = new System.Windows.Forms.Label();
            this.LabelPercentageComplete = new System.Windows.Forms.Label();
            this.LabelNumberOfImagesProcess = new System.Windows.Forms.Label();
            this.LabelTimeTillCompletion = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LabelLog = new System.Windows.Forms.Label();
            this.ButtonResetReceiptProcess = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel1.Controls.Add(this.LabelTitle);
            this.panel1.Controls.Add(this.ButtonInstructions);
            this.panel1.Controls.Add(this.ButtonHome);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2197, 105);
            this.panel1.TabIndex = 2;
            // 
            // LabelTitle
            // 
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitle.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.LabelTitle.Location = new System.Drawing.Point(40, 19);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(990, 61);
            this.LabelTitle.TabIndex = 3;
            this.LabelTitle.Text = "CHOOSE IMAGES TO PROCESS WITHIN FOLDER";
            // 
            // ButtonInstructions
            // 
            this.ButtonInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonInstructions.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonInstructions.Location = new System.Drawing.Point(1880, 7);
            this.ButtonInstructions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonInstructions.Name = "ButtonInstructions";
            this.ButtonInstructions.Size = new System.Drawing.Size(299, 91);
            this.ButtonInstructions.TabIndex = 2;
            this.ButtonInstructions.Text = "SETTINGS";
            this.ButtonInstructions.UseVisualStyleBackColor = true;
            this.ButtonInstructions.Click += new System.EventHandler(this.ButtonInstructions_Click);
            // 
            // ButtonHome
            // 
            this.ButtonHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonHome.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonHome.Location = new System.Drawing.Point(1573, 7);
            this.ButtonHome.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonHome.Name = "ButtonHome";
            this.ButtonHome.Size = new System.Drawing.Size(299, 91);
            this.ButtonHome.TabIndex = 1;
            this.ButtonHome.Text = "HOME";
            this.ButtonHome.UseVisualStyleBackColor = true;
            this.ButtonHome.Click += new System.EventHandler(this.ButtonHome_Click);
            // 
            // LabelReminder
            // 
            this.LabelReminder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelReminder.AutoSize = true;
            this.LabelReminder.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelReminder.ForeColor = System.Drawing.Color.DarkRed;
            this.LabelReminder.Location = new System.Drawing.Point(32, 835);
            this.LabelReminder.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelReminder.Name = "LabelReminder";
            this.LabelReminder.Size = new System.Drawing.Size(1148, 196);
            this.LabelReminder.TabIndex = 19;
            this.LabelReminder.Text = resources.GetString("LabelReminder.Text");
            // 
            // ButtonFileExplorerImages
            // 
            this.ButtonFileExplorerImages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonFileExplorerImages.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.ButtonFileExplorerImages.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.ButtonFileExplorerImages.FlatAppearance.BorderSize = 0;
            this.ButtonFileExplorerImages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFileExplorerImages.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonFileExplorerImages.ForeColor = System.Drawing.Color.Transparent;
            this.ButtonFileExplorerImages.Location = new System.Drawing.Point(928, 188);
            this.ButtonFileExplorerImages.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.ButtonFileExplorerImages.Name = "ButtonFileExplorerImages";
            this.ButtonFileExplorerImages.Size = new System.Drawing.Size(384, 248);
            this.ButtonFileExplorerImages.TabIndex = 20;
            this.ButtonFileExplorerImages.Text = "CHOOSE IMAGES TO PROCESS WITHIN FOLDER";
            this.ButtonFileExplorerImages.UseVisualStyleBackColor = false;
            this.ButtonFileExplorerImages.Click += new System.EventHandler(this.ButtonFileExplorerImages_Click);
            // 
            // ProgressBarReceipts
            // 
            this.ProgressBarReceipts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBarReceipts.BackColor = System.Drawing.SystemColors.Control;
            this.ProgressBarReceipts.ForeColor = System.Drawing.Color.Black;
            this.ProgressBarReceipts.Location = new System.Drawing.Point(29, 513);
            this.ProgressBarReceipts.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.ProgressBarReceipts.Name = "ProgressBarReceipts";
            this.ProgressBarReceipts.Size = new System.Drawing.Size(2128, 72);
            this.ProgressBarReceipts.TabIndex = 21;
            // 
            // LabelAmountOfImagesToProcess
            // 
            this.LabelAmountOfImagesToProcess.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelAmountOfImagesToProcess.AutoSize = true;
            this.LabelAmountOfImagesToProcess.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmountOfImagesToProcess.Location = new System.Drawing.Point(1493, 596);
            this.LabelAmountOfImagesToProcess.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelAmountOfImagesToProcess.Name = "LabelAmountOfImagesToProcess";
            this.LabelAmountOfImagesToProcess.Size = new System.Drawing.Size(419, 40);
            this.LabelAmountOfImagesToProcess.TabIndex = 22;
            this.LabelAmountOfImagesToProcess.Text = "Amount of images to process: ";
            // 
            // LabelEstTimeComplete
            // 
            this.LabelEstTimeComplete.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelEstTimeComplete.AutoSize = true;
            this.LabelEstTimeComplete.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEstTimeComplete.Location = new System.Drawing.Point(1493, 649);
            this.LabelEstTimeComplete.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelEstTimeComplete.Name = "LabelEstTimeComplete";
            this.LabelEstTimeComplete.Size = new System.Drawing.Size(431, 40);
            this.LabelEstTimeComplete.TabIndex = 23;
            this.LabelEstTimeComplete.Text = "Estimated time till completion: ";
            // 
            // LabelPercentageComplete
            // 
            this.LabelPercentageComplete.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelPercentageComplete.AutoSize = true;
            this.LabelPercentageComplete.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPercentageComplete.Location = new System.Drawing.Point(2013, 470);
            this.LabelPercentageComplete.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelPercentageComplete.Name = "LabelPercentageComplete";
            this.LabelPercentageComplete.Size = new System.Drawing.Size(135, 40);
            this.LabelPercentageComplete.TabIndex = 24;
            this.LabelPercentageComplete.Text = "0% Done";
            // 
            // LabelNumberOfImagesProcess
            // 
            this.LabelNumberOfImagesProcess.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelNumberOfImagesProcess.AutoSize = true;
            this.LabelNumberOfImagesProcess.ForeColor = System.Drawing.Color.Red;
            this.LabelNumberOfImagesProcess.Location = new System.Drawing.Point(1949, 596);
            this.LabelNumberOfImagesProcess.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelNumberOfImagesProcess.Name = "LabelNumberOfImagesProcess";
            this.LabelNumberOfImagesProcess.Size = new System.Drawing.Size(121, 32);
            this.LabelNumberOfImagesProcess.TabIndex = 25;
            this.LabelNumberOfImagesProcess.Text = "Pending";
            // 
            // LabelTimeTillCompletion
            // 
            this.LabelTimeTillCompletion.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelTimeTillCompletion.AutoSize = true;
            this.LabelTimeTillCompletion.ForeColor = System.Drawing.Color.Red;
            this.LabelTimeTillCompletion.Location = new System.Drawing.Point(1949, 653);
            this.LabelTimeTillCompletion.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelTimeTillCompletion.Name = "LabelTimeTillCompletion";
            this.LabelTimeTillCompletion.Size = new System.Drawing.Size(121, 32);
            this.LabelTimeTillCompletion.TabIndex = 26;
            this.LabelTimeTillCompletion.Text = "Pending";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 1071);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2197, 76);
            this.panel2.TabIndex = 27;
            // 
            // LabelLog
            // 
            this.LabelLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelLog.AutoSize = true;
            this.LabelLog.BackColor = System.Drawing.Color.WhiteSmoke;
            this.LabelLog.ForeColor = System.Drawing.Color.Red;
            this.LabelLog.Location = new System.Drawing.Point(29, 591);
            this.LabelLog.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelLog.Name = "LabelLog";
            this.LabelLog.Size = new System.Drawing.Size(75, 32);
            this.LabelLog.TabIndex = 28;
            this.LabelLog.Text = "LOG";
            // 
            // ButtonResetReceiptProcess
            // 
            this.ButtonResetReceiptProcess.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ButtonResetReceiptProcess.BackColor = System.Drawing.Color.Red;
            this.ButtonResetReceiptProcess.FlatAppearance.BorderSize = 0;
            this.ButtonResetReceiptProcess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonResetReceiptProcess.ForeColor = System.Drawing.Color.White;
            this.ButtonResetReceiptProcess.Location = new System.Drawing.Point(1957, 188);
            this.ButtonResetReceiptProcess.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.ButtonResetReceiptProcess.Name = "ButtonResetReceiptProcess";
            this.ButtonResetReceiptProcess.Size = new System.Drawing.Size(200, 55);
            this.ButtonResetReceiptProcess.TabIndex = 29;
            this.ButtonResetReceiptProcess.Text = "CANCEL";
            this.ButtonResetReceiptProcess.UseVisualStyleBackColor = false;
            this.ButtonResetReceiptProcess.Visible = false;
            this.ButtonResetReceiptProcess.Click += new System.EventHandler(this.ButtonResetReceiptProcess_Click);
            // 
            // ChooseImagesProcessForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(16F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2197, 1147);
            this.Controls.Add(this.ButtonResetReceiptProcess);
            this.Controls.Add(this.LabelLog);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.LabelTimeTillCompletion);
            this.Controls.Add(this.LabelNumberOfImagesProcess);
            this.Controls.Add(this.LabelPercentageComplete);
            this.Controls.Add(this.LabelEstTimeComplete);
            this.Controls.Add(this.LabelAmountOfImagesToProcess);
            this.Controls.Add(this.ProgressBarReceipts);
            this.Controls.Add(this.ButtonFileExplorerImages);
            this.Controls.Add(this.LabelReminder);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.MinimumSize = new System.Drawing.Size(2229, 1235);
            this.Name = "ChooseImagesProcessForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Receipt Processing App";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
