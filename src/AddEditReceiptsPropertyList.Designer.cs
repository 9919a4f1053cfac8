namespace ReceiptAppFinal
{
    partial class AddEditReceiptsPropertyList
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.LabelTitle = new System.Windows.Forms.Label();
            this.ButtonInstructions = new System.Windows.Forms.Button();
            this.ButtonHome = new System.Windows.Forms.Button();
            this.ListBoxProperties = new System.Windows.Forms.ListBox();
            this.panel2 = new System.Windows.Forms.Panel();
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
            this.LabelTitle.Size = new System.Drawing.Size(800, 61);
            this.LabelTitle.TabIndex = 3;
            this.LabelTitle.Text = "ADD OR EDIT RECEIPTS: PROPERTIES";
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
            // ListBoxProperties
            // 
            this.ListBoxProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListBoxProperties.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListBoxProperties.Location = new System.Drawing.Point(51, 157);
            this.ListBoxProperties.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.ListBoxProperties.Name = "ListBoxProperties";
            this.ListBoxProperties.Size = new System.Drawing.Size(2095, 866);
            this.ListBoxProperties.TabIndex = 20;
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
            // AddEditReceiptsPropertyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(16F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2197, 1147);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ListBoxProperties);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.MinimumSize = new System.Drawing.Size(2229, 1235);
            this.Name = "AddEditReceiptsPropertyList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Receipt Processing App";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LabelTitle;
        private System.Windows.Forms.Button ButtonInstructions;
        private System.Windows.Forms.Button ButtonHome;
        private System.Windows.Forms.ListBox ListBoxProperties;
        private System.Windows.Forms.Panel panel2;
    }
}
