namespace ReceiptAppFinal
{
    partial class BackUpForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackUpForm));
            this.ButtonBackedUpProperties16 = new System.Windows.Forms.Button();
            this.ButtonBackedUpProperties15 = new System.Windows.Forms.Button();
            this.ButtonBackedUpProperties14 = new System.Windows.Forms.Button();
            this.ButtonBackedUpProperties13 = new System.Windows.Forms.Button();
            this.ButtonBackedUpProperties12 = new System.Windows.Forms.Button();
            this.ButtonBackedUpProperties11 = new System.Windows.Forms.Button();
            this.ButtonBackedUpProperties10 = new System.Windows.Forms.Button();
            this.ButtonBackedUpProperties8 = new System.Windows.Forms.Button();
            this.ButtonBackedUpProperties7 = new System.Windows.Forms.Button();
            this.ButtonBackedUpProperties6 = new System.Windows.Forms.Button();
            this.ButtonBackedUpProperties9 = new System.Windows.Forms.Button();
            this.ButtonBackedUpProperties5 = new System.Windows.Forms.Button();
            this.ButtonBackedUpProperties3 = new System.Windows.Forms.Button();
            this.ButtonBackedUpProperties2 = new System.Windows.Forms.Button();
            this.ButtonBackedUpProperties4 = new System.Windows.Forms.Button();
            this.ButtonBackedUpProperties = new System.Windows.Forms.Button();
            this.ButtonRemoveBackUp = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LabelTitle = new System.Windows.Forms.Label();
            this.ButtonInstructions = new System.Windows.Forms.Button();
            this.ButtonHome = new System.Windows.Forms.Button();
            this.ButtonSaveCurrentBackUp = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.TextDeleteDiscription = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonBackedUpProperties16
            // 
            this.ButtonBackedUpProperties16.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.ButtonBackedUpProperties16.FlatAppearance.BorderSize = 2;
            this.ButtonBackedUpProperties16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBackedUpProperties16.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBackedUpProperties16.Location = new System.Drawing.Point(1203, 868);
            this.ButtonBackedUpProperties16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonBackedUpProperties16.Name = "ButtonBackedUpProperties16";
            this.ButtonBackedUpProperties16.Size = new System.Drawing.Size(304, 155);
            this.ButtonBackedUpProperties16.TabIndex = 65;
            this.ButtonBackedUpProperties16.UseVisualStyleBackColor = true;
            this.ButtonBackedUpProperties16.Visible = false;
            this.ButtonBackedUpProperties16.Click += new System.EventHandler(this.ButtonBackedUpProperties16_Click);
            // 
            // ButtonBackedUpProperties15
            // 
            this.ButtonBackedUpProperties15.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.ButtonBackedUpProperties15.FlatAppearance.BorderSize = 2;
            this.ButtonBackedUpProperties15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBackedUpProperties15.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBackedUpProperties15.Location = new System.Drawing.Point(824, 868);
            this.ButtonBackedUpProperties15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonBackedUpProperties15.Name = "ButtonBackedUpProperties15";
            this.ButtonBackedUpProperties15.Size = new System.Drawing.Size(304, 155);
            this.ButtonBackedUpProperties15.TabIndex = 64;
            this.ButtonBackedUpProperties15.UseVisualStyleBackColor = true;
            this.ButtonBackedUpProperties15.Visible = false;
            this.ButtonBackedUpProperties15.Click += new System.EventHandler(this.ButtonBackedUpProperties15_Click);
            // 
            // ButtonBackedUpProperties14
            // 
            this.ButtonBackedUpProperties14.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.ButtonBackedUpProperties14.FlatAppearance.BorderSize = 2;
            this.ButtonBackedUpProperties14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBackedUpProperties14.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBackedUpProperties14.Location = new System.Drawing.Point(421, 868);
            this.ButtonBackedUpProperties14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonBackedUpProperties14.Name = "ButtonBackedUpProperties14";
            this.ButtonBackedUpProperties14.Size = new System.Drawing.Size(304, 155);
            this.ButtonBackedUpProperties14.TabIndex = 63;
            this.ButtonBackedUpProperties14.UseVisualStyleBackColor = true;
            this.ButtonBackedUpProperties14.Visible = false;
            this.ButtonBackedUpProperties14.Click += new System.EventHandler(this.ButtonBackedUpProperties14_Click);
            // 
            // ButtonBackedUpProperties13
            // 
            this.ButtonBackedUpProperties13.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.ButtonBackedUpProperties13.FlatAppearance.BorderSize = 2;
            this.ButtonBackedUpProperties13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBackedUpProperties13.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBackedUpProperties13.Location = new System.Drawing.Point(51, 868);
            this.ButtonBackedUpProperties13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonBackedUpProperties13.Name = "ButtonBackedUpProperties13";
            this.ButtonBackedUpProperties13.Size = new System.Drawing.Size(304, 155);
            this.ButtonBackedUpProperties13.TabIndex = 62;
            this.ButtonBackedUpProperties13.UseVisualStyleBackColor = true;
            this.ButtonBackedUpProperties13.Visible = false;
            this.ButtonBackedUpProperties13.Click += new System.EventHandler(this.ButtonBackedUpProperties13_Click);
            // 
            // ButtonBackedUpProperties12
            // 
            this.ButtonBackedUpProperties12.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.ButtonBackedUpProperties12.FlatAppearance.BorderSize = 2;
            this.ButtonBackedUpProperties12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBackedUpProperties12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBackedUpProperties12.Location = new System.Drawing.Point(1203, 644);
            this.ButtonBackedUpProperties12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonBackedUpProperties12.Name = "ButtonBackedUpProperties12";
            this.ButtonBackedUpProperties12.Size = new System.Drawing.Size(304, 155);
            this.ButtonBackedUpProperties12.TabIndex = 61;
            this.ButtonBackedUpProperties12.UseVisualStyleBackColor = true;
            this.ButtonBackedUpProperties12.Visible = false;
            this.ButtonBackedUpProperties12.Click += new System.EventHandler(this.ButtonBackedUpProperties12_Click);
            // 
            // ButtonBackedUpProperties11
            // 
            this.ButtonBackedUpProperties11.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.ButtonBackedUpProperties11.FlatAppearance.BorderSize = 2;
            this.ButtonBackedUpProperties11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBackedUpProperties11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBackedUpProperties11.Location = new System.Drawing.Point(824, 644);
            this.ButtonBackedUpProperties11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonBackedUpProperties11.Name = "ButtonBackedUpProperties11";
            this.ButtonBackedUpProperties11.Size = new System.Drawing.Size(304, 155);
            this.ButtonBackedUpProperties11.TabIndex = 60;
            this.ButtonBackedUpProperties11.UseVisualStyleBackColor = true;
            this.ButtonBackedUpProperties11.Visible = false;
            this.ButtonBackedUpProperties11.Click += new System.EventHandler(this.ButtonBackedUpProperties11_Click);
            // 
            // ButtonBackedUpProperties10
            // 
            this.ButtonBackedUpProperties10.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.ButtonBackedUpProperties10.FlatAppearance.BorderSize = 2;
            this.ButtonBackedUpProperties10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBackedUpProperties10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBackedUpProperties10.Location = new System.Drawing.Point(421, 644);
            this.ButtonBackedUpProperties10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonBackedUpProperties10.Name = "ButtonBackedUpProperties10";
            this.ButtonBackedUpProperties10.Size = new System.Drawing.Size(304, 155);
            this.ButtonBackedUpProperties10.TabIndex = 59;
            this.ButtonBackedUpProperties10.UseVisualStyleBackColor = true;
            this.ButtonBackedUpProperties10.Visible = false;
            this.ButtonBackedUpProperties10.Click += new System.EventHandler(this.ButtonBackedUpProperties10_Click);
            // 
            // ButtonBackedUpProperties8
            // 
            this.ButtonBackedUpProperties8.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.ButtonBackedUpProperties8.FlatAppearance.BorderSize = 2;
            this.ButtonBackedUpProperties8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBackedUpProperties8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBackedUpProperties8.Location = new System.Drawing.Point(1203, 396);
            this.ButtonBackedUpProperties8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonBackedUpProperties8.Name = "ButtonBackedUpProperties8";
            this.ButtonBackedUpProperties8.Size = new System.Drawing.Size(304, 155);
            this.ButtonBackedUpProperties8.TabIndex = 58;
            this.ButtonBackedUpProperties8.UseVisualStyleBackColor = true;
            this.ButtonBackedUpProperties8.Visible = false;
            this.ButtonBackedUpProperties8.Click += new System.EventHandler(this.ButtonBackedUpProperties8_Click);
            // 
            // ButtonBackedUpProperties7
            // 
            this.ButtonBackedUpProperties7.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.ButtonBackedUpProperties7.FlatAppearance.BorderSize = 2;
            this.ButtonBackedUpProperties7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBackedUpProperties7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBackedUpProperties7.Location = new System.Drawing.Point(824, 396);
            this.ButtonBackedUpProperties7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonBackedUpProperties7.Name = "ButtonBackedUpProperties7";
            this.ButtonBackedUpProperties7.Size = new System.Drawing.Size(304, 155);
            this.ButtonBackedUpProperties7.TabIndex = 57;
            this.ButtonBackedUpProperties7.UseVisualStyleBackColor = true;
            this.ButtonBackedUpProperties7.Visible = false;
            this.ButtonBackedUpProperties7.Click += new System.EventHandler(this.ButtonBackedUpProperties7_Click);
            // 
            // ButtonBackedUpProperties6
            // 
            this.ButtonBackedUpProperties6.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.ButtonBackedUpProperties6.FlatAppearance.BorderSize = 2;
            this.ButtonBackedUpProperties6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBackedUpProperties6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBackedUpProperties6.Location = new System.Drawing.Point(421, 396);
            this.ButtonBackedUpProperties6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonBackedUpProperties6.Name = "ButtonBackedUpProperties6";
            this.ButtonBackedUpProperties6.Size = new System.Drawing.Size(304, 155);
            this.ButtonBackedUpProperties6.TabIndex = 56;
            this.ButtonBackedUpProperties6.UseVisualStyleBackColor = true;
            this.ButtonBackedUpProperties6.Visible = false;
            this.ButtonBackedUpProperties6.Click += new System.EventHandler(this.ButtonBackedUpProperties6_Click);
            // 
            // ButtonBackedUpProperties9
            // 
            this.ButtonBackedUpProperties9.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.ButtonBackedUpProperties9.FlatAppearance.BorderSize = 2;
            this.ButtonBackedUpProperties9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBackedUpProperties9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBackedUpProperties9.Location = new System.Drawing.Point(51, 644);
            this.ButtonBackedUpProperties9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonBackedUpProperties9.Name = "ButtonBackedUpProperties9";
            this.ButtonBackedUpProperties9.Size = new System.Drawing.Size(304, 155);
            this.ButtonBackedUpProperties9.TabIndex = 55;
            this.ButtonBackedUpProperties9.UseVisualStyleBackColor = true;
            this.ButtonBackedUpProperties9.Visible = false;
            this.ButtonBackedUpProperties9.Click += new System.EventHandler(this.ButtonBackedUpProperties9_Click);
            // 
            // ButtonBackedUpProperties5
            // 
            this.ButtonBackedUpProperties5.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.ButtonBackedUpProperties5.FlatAppearance.BorderSize = 2;
            this.ButtonBackedUpProperties5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBackedUpProperties5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBackedUpProperties5.Location = new System.Drawing.Point(51, 396);
            this.ButtonBackedUpProperties5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonBackedUpProperties5.Name = "ButtonBackedUpProperties5";
            this.ButtonBackedUpProperties5.Size = new System.Drawing.Size(304, 155);
            this.ButtonBackedUpProperties5.TabIndex = 54;
            this.ButtonBackedUpProperties5.UseVisualStyleBackColor = true;
            this.ButtonBackedUpProperties5.Visible = false;
            this.ButtonBackedUpProperties5.Click += new System.EventHandler(this.ButtonBackedUpProperties5_Click);
            // 
            // ButtonBackedUpProperties3
            // 
            this.ButtonBackedUpProperties3.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.ButtonBackedUpProperties3.FlatAppearance.BorderSize = 2;
            this.ButtonBackedUpProperties3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBackedUpProperties3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBackedUpProperties3.Location = new System.Drawing.Point(824, 157);
            this.ButtonBackedUpProperties3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonBackedUpProperties3.Name = "ButtonBackedUpProperties3";
            this.ButtonBackedUpProperties3.Size = new System.Drawing.Size(304, 155);
            this.ButtonBackedUpProperties3.TabIndex = 53;
            this.ButtonBackedUpProperties3.UseVisualStyleBackColor = true;
            this.ButtonBackedUpProperties3.Visible = false;
            this.ButtonBackedUpProperties3.Click += new System.EventHandler(this.ButtonBackedUpProperties3_Click);
            // 
            // ButtonBackedUpProperties2
            // 
            this.ButtonBackedUpProperties2.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.ButtonBackedUpProperties2.FlatAppearance.BorderSize = 2;
            this.ButtonBackedUpProperties2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBackedUpProperties2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBackedUpProperties2.Location = new System.Drawing.Point(421, 157);
            this.ButtonBackedUpProperties2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonBackedUpProperties2.Name = "ButtonBackedUpProperties2";
            this.ButtonBackedUpProperties2.Size = new System.Drawing.Size(304, 155);
            this.ButtonBackedUpProperties2.TabIndex = 52;
            this.ButtonBackedUpProperties2.UseVisualStyleBackColor = true;
            this.ButtonBackedUpProperties2.Visible = false;
            this.ButtonBackedUpProperties2.Click += new System.EventHandler(this.ButtonBackedUpProperties2_Click);
            // 
            // ButtonBackedUpProperties4
            // 
            this.ButtonBackedUpProperties4.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.ButtonBackedUpProperties4.FlatAppearance.BorderSize = 2;
            this.ButtonBackedUpProperties4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBackedUpProperties4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBackedUpProperties4.Location = new System.Drawing.Point(1203, 157);
            this.ButtonBackedUpProperties4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonBackedUpProperties4.Name = "ButtonBackedUpProperties4";
            this.ButtonBackedUpProperties4.Size = new System.Drawing.Size(304, 155);
            this.ButtonBackedUpProperties4.TabIndex = 51;
            this.ButtonBackedUpProperties4.UseVisualStyleBackColor = true;
            this.ButtonBackedUpProperties4.Visible = false;
            this.ButtonBackedUpProperties4.Click += new System.EventHandler(this.ButtonBackedUpProperties4_Click);
            // 
            // ButtonBackedUpProperties
            // 
            this.ButtonBackedUpProperties.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.ButtonBackedUpProperties.FlatAppearance.BorderSize = 2;
            this.ButtonBackedUpProperties.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBackedUpProperties.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBackedUpProperties.Location = new System.Drawing.Point(51, 157);
            this.ButtonBackedUpProperties.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ButtonBackedUpProperties.Name = "ButtonBackedUpProperties";
            this.ButtonBackedUpProperties.Size = new System.Drawing.Size(304, 155);
            this.ButtonBackedUpProperties.TabIndex = 50;
            this.ButtonBackedUpProperties.UseVisualStyleBackColor = true;
            this.ButtonBackedUpProperties.Visible = false;
            this.ButtonBackedUpProperties.Click += new System.EventHandler(this.ButtonBackedUpProperties_Click);
            // 
            // ButtonRemoveBackUp
            // 
            this.ButtonRemoveBackUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonRemoveBackUp.BackColor = System.Drawing.Color.Red;
            this.ButtonRemoveBackUp.FlatAppearance.BorderSize = 0;
            this.ButtonRemoveBackUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonRemoveBackUp.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonRemoveBackUp.ForeColor = System.Drawing.Color.Transparent;
            this.ButtonRemoveBackUp.Location = new System.Drawing.Point(1856, 465);
            this.ButtonRemoveBackUp.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.ButtonRemoveBackUp.Name = "ButtonRemoveBackUp";
            this.ButtonRemoveBackUp.Size = new System.Drawing.Size(237, 215);
            this.ButtonRemoveBackUp.TabIndex = 49;
            this.ButtonRemoveBackUp.Text = "Delete Back-Up";
            this.ButtonRemoveBackUp.UseVisualStyleBackColor = false;
            this.ButtonRemoveBackUp.Click += new System.EventHandler(this.ButtonRemoveBackUp_Click);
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
            this.panel1.TabIndex = 46;
            // 
            // LabelTitle
            // 
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitle.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.LabelTitle.Location = new System.Drawing.Point(40, 19);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(1173, 61);
            this.LabelTitle.TabIndex = 3;
            this.LabelTitle.Text = "Back-Up Properties (Click a button to load that BackUp)";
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
            // ButtonSaveCurrentBackUp
            // 
            this.ButtonSaveCurrentBackUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonSaveCurrentBackUp.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.ButtonSaveCurrentBackUp.FlatAppearance.BorderSize = 0;
            this.ButtonSaveCurrentBackUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSaveCurrentBackUp.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSaveCurrentBackUp.ForeColor = System.Drawing.Color.Transparent;
            this.ButtonSaveCurrentBackUp.Location = new System.Drawing.Point(1856, 157);
            this.ButtonSaveCurrentBackUp.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.ButtonSaveCurrentBackUp.Name = "ButtonSaveCurrentBackUp";
            this.ButtonSaveCurrentBackUp.Size = new System.Drawing.Size(237, 212);
            this.ButtonSaveCurrentBackUp.TabIndex = 48;
            this.ButtonSaveCurrentBackUp.Text = "Save current properties in BackUp";
            this.ButtonSaveCurrentBackUp.UseVisualStyleBackColor = false;
            this.ButtonSaveCurrentBackUp.Click += new System.EventHandler(this.ButtonSaveCurrentBackUp_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 1073);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2197, 74);
            this.panel2.TabIndex = 47;
            // 
            // TextDeleteDiscription
            // 
            this.TextDeleteDiscription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextDeleteDiscription.AutoSize = true;
            this.TextDeleteDiscription.Font = new System.Drawing.Font("Calibri", 9.15F, System.Drawing.FontStyle.Bold);
            this.TextDeleteDiscription.ForeColor = System.Drawing.Color.Red;
            this.TextDeleteDiscription.Location = new System.Drawing.Point(1829, 723);
            this.TextDeleteDiscription.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.TextDeleteDiscription.Name = "TextDeleteDiscription";
            this.TextDeleteDiscription.Size = new System.Drawing.Size(293, 76);
            this.TextDeleteDiscription.TabIndex = 66;
            this.TextDeleteDiscription.Text = "CLICK THE BACK-UP \r\nYOU WISH TO DELETE";
            this.TextDeleteDiscription.Visible = false;
            // 
            // BackUpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(16F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2197, 1147);
            this.Controls.Add(this.TextDeleteDiscription);
            this.Controls.Add(this.ButtonBackedUpProperties16);
            this.Controls.Add(this.ButtonBackedUpProperties15);
            this.Controls.Add(this.ButtonBackedUpProperties14);
            this.Controls.Add(this.ButtonBackedUpProperties13);
            this.Controls.Add(this.ButtonBackedUpProperties12);
            this.Controls.Add(this.ButtonBackedUpProperties11);
            this.Controls.Add(this.ButtonBackedUpProperties10);
            this.Controls.Add(this.ButtonBackedUpProperties8);
            this.Controls.Add(this.ButtonBackedUpProperties7);
            this.Controls.Add(this.ButtonBackedUpProperties6);
            this.Controls.Add(this.ButtonBackedUpProperties9);
            this.Controls.Add(this.ButtonBackedUpProperties5);
            this.Controls.Add(this.ButtonBackedUpProperties3);
            this.Controls.Add(this.ButtonBackedUpProperties2);
            this.Controls.Add(this.ButtonBackedUpProperties4);
            this.Controls.Add(this.ButtonBackedUpProperties);
            this.Controls.Add(this.ButtonRemoveBackUp);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ButtonSaveCurrentBackUp);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(2229, 1235);
            this.Name = "BackUpForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Receipt Processing App";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button ButtonBackedUpProperties16;
        private System.Windows.Forms.Button ButtonBackedUpProperties15;
        private System.Windows.Forms.Button ButtonBackedUpProperties14;
        private System.Windows.Forms.Button ButtonBackedUpProperties13;
        private System.Windows.Forms.Button ButtonBackedUpProperties12;
        private System.Windows.Forms.Button ButtonBackedUpProperties11;
        private System.Windows.Forms.Button ButtonBackedUpProperties10;
        private System.Windows.Forms.Button ButtonBackedUpProperties8;
        private System.Windows.Forms.Button ButtonBackedUpProperties7;
        private System.Windows.Forms.Button ButtonBackedUpProperties6;
        private System.Windows.Forms.Button ButtonBackedUpProperties9;
        private System.Windows.Forms.Button ButtonBackedUpProperties5;
        private System.Windows.Forms.Button ButtonBackedUpProperties3;
        private System.Windows.Forms.Button ButtonBackedUpProperties2;
        private System.Windows.Forms.Button ButtonBackedUpProperties4;
        private System.Windows.Forms.Button ButtonBackedUpProperties;
        private System.Windows.Forms.Button ButtonRemoveBackUp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LabelTitle;
        private System.Windows.Forms.Button ButtonInstructions;
        private System.Windows.Forms.Button ButtonHome;
        private System.Windows.Forms.Button ButtonSaveCurrentBackUp;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label TextDeleteDiscription;
    }
}
