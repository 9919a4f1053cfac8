namespace ReceiptAppFinal {
  public partial class SettingsForm {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
      this.panel1 = new System.Windows.Forms.Panel();
      this.LabelTitle = new System.Windows.Forms.Label();
      this.ButtonHome = new System.Windows.Forms.Button();
      this.LabelTitle1 = new System.Windows.Forms.Label();
      this.LabelText1 = new System.Windows.Forms.Label();
      this.LabelTitle2 = new System.Windows.Forms.Label();
      this.LabelText2 = new System.Windows.Forms.Label();
      this.LabelTitle3 = new System.Windows.Forms.Label();
      this.LabelText3 = new System.Windows.Forms.Label();
      this.LabelTitle4 = new System.Windows.Forms.Label();
      this.LabelText4 = new System.Windows.Forms.Label();
      this.panel2 = new System.Windows.Forms.Panel();
      this.TextBoxServerAddress = new System.Windows.Forms.TextBox();
      this.LabelServerAddressText = new System.Windows.Forms.Label();
      this.TextboxSubkey = new System.Windows.Forms.TextBox();
      this.LabelSubKeyText = new System.Windows.Forms.Label();
      this.LabelLinkText = new System.Windows.Forms.LinkLabel();
      this.LabelLinkDiscriptor = new System.Windows.Forms.Label();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.panel1.Controls.Add(this.LabelTitle);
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
      this.LabelTitle.Size = new System.Drawing.Size(228, 61);
      this.LabelTitle.TabIndex = 3;
      this.LabelTitle.Text = "SETTINGS";
      // 
      // ButtonHome
      // 
      this.ButtonHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ButtonHome.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ButtonHome.Location = new System.Drawing.Point(1856, 7);
      this.ButtonHome.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.ButtonHome.Name = "ButtonHome";
      this.ButtonHome.Size = new System.Drawing.Size(299, 91);
      this.ButtonHome.TabIndex = 1;
      this.ButtonHome.Text = "HOME";
      this.ButtonHome.UseVisualStyleBackColor = true;
      this.ButtonHome.Click += new System.EventHandler(this.ButtonHome_Click);
      // 
      // LabelTitle1
      // 
      this.LabelTitle1.AutoSize = true;
      this.LabelTitle1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelTitle1.ForeColor = System.Drawing.Color.Red;
      this.LabelTitle1.Location = new System.Drawing.Point(59, 415);
      this.LabelTitle1.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
      this.LabelTitle1.Name = "LabelTitle1";
      this.LabelTitle1.Size = new System.Drawing.Size(656, 49);
      this.LabelTitle1.TabIndex = 19;
      this.LabelTitle1.Text = "INSTRUCTIONS FOR ADDING RECEIPTS\r\n";
      // 
      // LabelText1
      // 
      this.LabelText1.AutoSize = true;
      this.LabelText1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelText1.Location = new System.Drawing.Point(61, 460);
      this.LabelText1.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
      this.LabelText1.Name = "LabelText1";
      this.LabelText1.Size = new System.Drawing.Size(1841, 138);
      this.LabelText1.TabIndex = 20;
      this.LabelText1.Text = resources.GetString("LabelText1.Text");
      // 
      // LabelTitle2
      // 
      this.LabelTitle2.AutoSize = true;
      this.LabelTitle2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelTitle2.ForeColor = System.Drawing.Color.Red;
      this.LabelTitle2.Location = new System.Drawing.Point(59, 589);
      this.LabelTitle2.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
      this.LabelTitle2.Name = "LabelTitle2";
      this.LabelTitle2.Size = new System.Drawing.Size(829, 49);
      this.LabelTitle2.TabIndex = 21;
      this.LabelTitle2.Text = "INSTRUCTIONS FOR PROCESSING THROUGH OCR";
      // 
      // LabelText2
      // 
      this.LabelText2.AutoSize = true;
      this.LabelText2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelText2.Location = new System.Drawing.Point(61, 634);
      this.LabelText2.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
      this.LabelText2.Name = "LabelText2";
      this.LabelText2.Size = new System.Drawing.Size(1993, 92);
      this.LabelText2.TabIndex = 22;
      this.LabelText2.Text = resources.GetString("LabelText2.Text");
      // 
      // LabelTitle3
      // 
      this.LabelTitle3.AutoSize = true;
      this.LabelTitle3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelTitle3.ForeColor = System.Drawing.Color.Red;
      this.LabelTitle3.Location = new System.Drawing.Point(59, 720);
      this.LabelTitle3.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
      this.LabelTitle3.Name = "LabelTitle3";
      this.LabelTitle3.Size = new System.Drawing.Size(1100, 49);
      this.LabelTitle3.TabIndex = 23;
      this.LabelTitle3.Text = "INSTRUCTIONS FOR EXPORTING A FORMATED EXCEL DOCUMENT\r\n";
      // 
      // LabelText3
      // 
      this.LabelText3.AutoSize = true;
      this.LabelText3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelText3.Location = new System.Drawing.Point(61, 765);
      this.LabelText3.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
      this.LabelText3.Name = "LabelText3";
      this.LabelText3.Size = new System.Drawing.Size(1598, 46);
      this.LabelText3.TabIndex = 24;
      this.LabelText3.Text = "Go to the home page, click the red export button. Choose a place to store the ex" +
    "cel file, and click OK.\r\n";
      // 
      // LabelTitle4
      // 
      this.LabelTitle4.AutoSize = true;
      this.LabelTitle4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelTitle4.ForeColor = System.Drawing.Color.Red;
      this.LabelTitle4.Location = new System.Drawing.Point(59, 808);
      this.LabelTitle4.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
      this.LabelTitle4.Name = "LabelTitle4";
      this.LabelTitle4.Size = new System.Drawing.Size(801, 49);
      this.LabelTitle4.TabIndex = 25;
      this.LabelTitle4.Text = "INSTRUCTIONS FOR EDITTING RECEIPT DETAILS\r\n";
      // 
      // LabelText4
      // 
      this.LabelText4.AutoSize = true;
      this.LabelText4.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelText4.Location = new System.Drawing.Point(61, 854);
      this.LabelText4.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
      this.LabelText4.Name = "LabelText4";
      this.LabelText4.Size = new System.Drawing.Size(2037, 138);
      this.LabelText4.TabIndex = 26;
      this.LabelText4.Text = resources.GetString("LabelText4.Text");
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.Color.Black;
      this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel2.Location = new System.Drawing.Point(0, 1056);
      this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(2197, 91);
      this.panel2.TabIndex = 28;
      // 
      // TextBoxServerAddress
      // 
      this.TextBoxServerAddress.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TextBoxServerAddress.Location = new System.Drawing.Point(664, 212);
      this.TextBoxServerAddress.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
      this.TextBoxServerAddress.Name = "TextBoxServerAddress";
      this.TextBoxServerAddress.Size = new System.Drawing.Size(1484, 47);
      this.TextBoxServerAddress.TabIndex = 25;
      // 
      // LabelServerAddressText
      // 
      this.LabelServerAddressText.AutoSize = true;
      this.LabelServerAddressText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelServerAddressText.Location = new System.Drawing.Point(336, 219);
      this.LabelServerAddressText.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
      this.LabelServerAddressText.Name = "LabelServerAddressText";
      this.LabelServerAddressText.Size = new System.Drawing.Size(277, 40);
      this.LabelServerAddressText.TabIndex = 24;
      this.LabelServerAddressText.Text = "MS Server Address";
      // 
      // TextboxSubkey
      // 
      this.TextboxSubkey.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TextboxSubkey.Location = new System.Drawing.Point(667, 143);
      this.TextboxSubkey.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
      this.TextboxSubkey.Name = "TextboxSubkey";
      this.TextboxSubkey.Size = new System.Drawing.Size(1060, 47);
      this.TextboxSubkey.TabIndex = 23;
      // 
      // LabelSubKeyText
      // 
      this.LabelSubKeyText.AutoSize = true;
      this.LabelSubKeyText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelSubKeyText.Location = new System.Drawing.Point(61, 150);
      this.LabelSubKeyText.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
      this.LabelSubKeyText.Name = "LabelSubKeyText";
      this.LabelSubKeyText.Size = new System.Drawing.Size(541, 40);
      this.LabelSubKeyText.TabIndex = 22;
      this.LabelSubKeyText.Text = "MS Cognitive Services Subcription Key";
      // 
      // LabelLinkText
      // 
      this.LabelLinkText.AutoSize = true;
      this.LabelLinkText.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelLinkText.Location = new System.Drawing.Point(699, 310);
      this.LabelLinkText.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
      this.LabelLinkText.Name = "LabelLinkText";
      this.LabelLinkText.Size = new System.Drawing.Size(1276, 46);
      this.LabelLinkText.TabIndex = 29;
      this.LabelLinkText.TabStop = true;
      this.LabelLinkText.Text = "https://azure.microsoft.com/en-us/try/cognitive-services/?api=computer-vision";
      this.LabelLinkText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelLinkText_LinkClicked);
      // 
      // LabelLinkDiscriptor
      // 
      this.LabelLinkDiscriptor.AutoSize = true;
      this.LabelLinkDiscriptor.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelLinkDiscriptor.Location = new System.Drawing.Point(61, 310);
      this.LabelLinkDiscriptor.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
      this.LabelLinkDiscriptor.Name = "LabelLinkDiscriptor";
      this.LabelLinkDiscriptor.Size = new System.Drawing.Size(598, 46);
      this.LabelLinkDiscriptor.TabIndex = 30;
      this.LabelLinkDiscriptor.Text = "Get your key or server address from:";
      // 
      // SettingsForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(16F, 31F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(2197, 1147);
      this.Controls.Add(this.LabelLinkDiscriptor);
      this.Controls.Add(this.LabelLinkText);
      this.Controls.Add(this.TextBoxServerAddress);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.LabelServerAddressText);
      this.Controls.Add(this.LabelText4);
      this.Controls.Add(this.TextboxSubkey);
      this.Controls.Add(this.LabelTitle4);
      this.Controls.Add(this.LabelSubKeyText);
      this.Controls.Add(this.LabelText3);
      this.Controls.Add(this.LabelTitle3);
      this.Controls.Add(this.LabelText2);
      this.Controls.Add(this.LabelTitle2);
      this.Controls.Add(this.LabelText1);
      this.Controls.Add(this.LabelTitle1);
      this.Controls.Add(this.panel1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
      this.MinimumSize = new System.Drawing.Size(2229, 1235);
      this.Name = "SettingsForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Receipt Processing App";
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label LabelTitle;
    private System.Windows.Forms.Button ButtonHome;
    private System.Windows.Forms.Label LabelTitle1;
    private System.Windows.Forms.Label LabelText1;
    private System.Windows.Forms.Label LabelTitle2;
    private System.Windows.Forms.Label LabelText2;
    private System.Windows.Forms.Label LabelTitle3;
    private System.Windows.Forms.Label LabelText3;
    private System.Windows.Forms.Label LabelTitle4;
    private System.Windows.Forms.Label LabelText4;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.TextBox TextBoxServerAddress;
    private System.Windows.Forms.Label LabelServerAddressText;
    private System.Windows.Forms.TextBox TextboxSubkey;
    private System.Windows.Forms.Label LabelSubKeyText;
    private System.Windows.Forms.LinkLabel LabelLinkText;
    private System.Windows.Forms.Label LabelLinkDiscriptor;
  }
}
