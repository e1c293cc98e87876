namespace TORLERA.Payments.Configuration
{
    partial class DatabaseSettingsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseSettingsForm));
            this.mainContentPanel = new System.Windows.Forms.Panel();
            this.databaseLabel = new System.Windows.Forms.Label();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.userLabel = new System.Windows.Forms.Label();
            this.portNumberLabel = new System.Windows.Forms.Label();
            this.portOverrideLabel = new System.Windows.Forms.Label();
            this.serverLabel = new System.Windows.Forms.Label();
            this.testButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.titlePictureBox = new System.Windows.Forms.PictureBox();
            this.portNumberUpDown = new System.Windows.Forms.NumericUpDown();
            this.portOverrideCheckBox = new System.Windows.Forms.CheckBox();
            this.databaseTextBox = new System.Windows.Forms.TextBox();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.userTextBox = new System.Windows.Forms.TextBox();
            this.serverTextBox = new System.Windows.Forms.TextBox();
            this.mainContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titlePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.portNumberUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainContentPanel
            // 
            this.mainContentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.mainContentPanel.Controls.Add(this.databaseLabel);
            this.mainContentPanel.Controls.Add(this.passwordLabel);
            this.mainContentPanel.Controls.Add(this.userLabel);
            this.mainContentPanel.Controls.Add(this.portNumberLabel);
            this.mainContentPanel.Controls.Add(this.portOverrideLabel);
            this.mainContentPanel.Controls.Add(this.serverLabel);
            this.mainContentPanel.Controls.Add(this.testButton);
            this.mainContentPanel.Controls.Add(this.cancelButton);
            this.mainContentPanel.Controls.Add(this.okButton);
            this.mainContentPanel.Controls.Add(this.titlePictureBox);
            this.mainContentPanel.Controls.Add(this.portNumberUpDown);
            this.mainContentPanel.Controls.Add(this.portOverrideCheckBox);
            this.mainContentPanel.Controls.Add(this.databaseTextBox);
            this.mainContentPanel.Controls.Add(this.passwordTextBox);
            this.mainContentPanel.Controls.Add(this.userTextBox);
            this.mainContentPanel.Controls.Add(this.serverTextBox);
            this.mainContentPanel.Location = new System.Drawing.Point(1, 3);
            this.mainContentPanel.Name = "mainContentPanel";
            this.mainContentPanel.Size = new System.Drawing.Size(266, 313);
            this.mainContentPanel.TabIndex = 0;
            this.mainContentPanel.Tag = "";
            this.mainContentPanel.Text = "NicePanelAutoScroll";
            // 
            // databaseLabel
            // 
            this.databaseLabel.AutoSize = true;
            this.databaseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.databaseLabel.Location = new System.Drawing.Point(11, 218);
            this.databaseLabel.Name = "databaseLabel";
            this.databaseLabel.Size = new System.Drawing.Size(69, 17);
            this.databaseLabel.TabIndex = 15;
            this.databaseLabel.Text = "Database";
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.passwordLabel.Location = new System.Drawing.Point(11, 169);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(69, 17);
            this.passwordLabel.TabIndex = 14;
            this.passwordLabel.Text = "Password";
            // 
            // userLabel
            // 
            this.userLabel.AutoSize = true;
            this.userLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.userLabel.Location = new System.Drawing.Point(11, 120);
            this.userLabel.Name = "userLabel";
            this.userLabel.Size = new System.Drawing.Size(73, 17);
            this.userLabel.TabIndex = 13;
            this.userLabel.Text = "Username";
            // 
            // portNumberLabel
            // 
            this.portNumberLabel.AutoSize = true;
            this.portNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.portNumberLabel.Location = new System.Drawing.Point(83, 93);
            this.portNumberLabel.Name = "portNumberLabel";
            this.portNumberLabel.Size = new System.Drawing.Size(88, 17);
            this.portNumberLabel.TabIndex = 12;
            this.portNumberLabel.Text = "Port Number";
            // 
            // portOverrideLabel
            // 
            this.portOverrideLabel.AutoSize = true;
            this.portOverrideLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.portOverrideLabel.Location = new System.Drawing.Point(33, 64);
            this.portOverrideLabel.Name = "portOverrideLabel";
            this.portOverrideLabel.Size = new System.Drawing.Size(93, 17);
            this.portOverrideLabel.TabIndex = 11;
            this.portOverrideLabel.Text = "Port Override";
            // 
            // serverLabel
            // 
            this.serverLabel.AutoSize = true;
            this.serverLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.serverLabel.Location = new System.Drawing.Point(11, 11);
            this.serverLabel.Name = "serverLabel";
            this.serverLabel.Size = new System.Drawing.Size(50, 17);
            this.serverLabel.TabIndex = 10;
            this.serverLabel.Text = "Server";
            // 
            // testButton
            // 
            this.testButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.testButton.Location = new System.Drawing.Point(8, 282);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(75, 23);
            this.testButton.TabIndex = 9;
            this.testButton.Text = "Test";
            this.testButton.UseVisualStyleBackColor = true;
            this.testButton.Click += new System.EventHandler(this.testButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cancelButton.Location = new System.Drawing.Point(183, 282);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.Enabled = false;
            this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.okButton.Location = new System.Drawing.Point(102, 282);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // titlePictureBox
            // 
            this.titlePictureBox.Image = global::TORLERA.Payments.Configuration.Properties.Resources.StoreTitle;
            this.titlePictureBox.InitialImage = global::TORLERA.Payments.Configuration.Properties.Resources.StoreTitle;
            this.titlePictureBox.Location = new System.Drawing.Point(197, 14);
            this.titlePictureBox.Name = "titlePictureBox";
            this.titlePictureBox.Size = new System.Drawing.Size(50, 248);
            this.titlePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.titlePictureBox.TabIndex = 6;
            this.titlePictureBox.TabStop = false;
            // 
            // portNumberUpDown
            // 
            this.portNumberUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.portNumberUpDown.Enabled = false;
            this.portNumberUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.portNumberUpDown.Location = new System.Drawing.Point(11, 91);
            this.portNumberUpDown.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.portNumberUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.portNumberUpDown.Name = "portNumberUpDown";
            this.portNumberUpDown.Size = new System.Drawing.Size(66, 23);
            this.portNumberUpDown.TabIndex = 5;
            this.portNumberUpDown.Value = new decimal(new int[] {
            1433,
            0,
            0,
            0});
            // 
            // portOverrideCheckBox
            // 
            this.portOverrideCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.portOverrideCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.portOverrideCheckBox.Location = new System.Drawing.Point(11, 65);
            this.portOverrideCheckBox.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.portOverrideCheckBox.Name = "portOverrideCheckBox";
            this.portOverrideCheckBox.Size = new System.Drawing.Size(22, 16);
            this.portOverrideCheckBox.TabIndex = 4;
            this.portOverrideCheckBox.UseVisualStyleBackColor = true;
            this.portOverrideCheckBox.CheckedChanged += new System.EventHandler(this.portOverrideCheckBox_CheckedChanged);
            // 
            // databaseTextBox
            // 
            this.databaseTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.databaseTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.databaseTextBox.Location = new System.Drawing.Point(11, 238);
            this.databaseTextBox.Margin = new System.Windows.Forms.Padding(3, 20, 3, 5);
            this.databaseTextBox.Name = "databaseTextBox";
            this.databaseTextBox.Size = new System.Drawing.Size(169, 23);
            this.databaseTextBox.TabIndex = 3;
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.passwordTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.passwordTextBox.Location = new System.Drawing.Point(11, 189);
            this.passwordTextBox.Margin = new System.Windows.Forms.Padding(3, 20, 3, 5);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(169, 23);
            this.passwordTextBox.TabIndex = 2;
            this.passwordTextBox.UseSystemPasswordChar = true;
            // 
            // userTextBox
            // 
            this.userTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.userTextBox.Location = new System.Drawing.Point(11, 140);
            this.userTextBox.Margin = new System.Windows.Forms.Padding(3, 20, 3, 5);
            this.userTextBox.Name = "userTextBox";
            this.userTextBox.Size = new System.Drawing.Size(169, 23);
            this.userTextBox.TabIndex = 1;
            // 
            // serverTextBox
            // 
            this.serverTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.serverTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.serverTextBox.Location = new System.Drawing.Point(11, 31);
            this.serverTextBox.Margin = new System.Windows.Forms.Padding(3, 20, 3, 5);
            this.serverTextBox.Name = "serverTextBox";
            this.serverTextBox.Size = new System.Drawing.Size(169, 23);
            this.serverTextBox.TabIndex = 0;
            // 
            // DatabaseSettingsForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.Silver;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(268, 328);
            this.Controls.Add(this.mainContentPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DatabaseSettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RMS Database Settings";
            this.TransparencyKey = System.Drawing.Color.Pink;
            this.Load += new System.EventHandler(this.DatabaseSettingsForm_Load);
            this.mainContentPanel.ResumeLayout(false);
            this.mainContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titlePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.portNumberUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel mainContentPanel;
        private System.Windows.Forms.TextBox serverTextBox;
        private System.Windows.Forms.TextBox databaseTextBox;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.TextBox userTextBox;
        private System.Windows.Forms.NumericUpDown portNumberUpDown;
        private System.Windows.Forms.CheckBox portOverrideCheckBox;
        private System.Windows.Forms.PictureBox titlePictureBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button testButton;
        private System.Windows.Forms.Label databaseLabel;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.Label userLabel;
        private System.Windows.Forms.Label portNumberLabel;
        private System.Windows.Forms.Label portOverrideLabel;
        private System.Windows.Forms.Label serverLabel;
    }
}
