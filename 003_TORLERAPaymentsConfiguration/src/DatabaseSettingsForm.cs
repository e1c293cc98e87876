/*
 * A dialog for editing and checking the connection values of a store or headquarters database. The
 * properties read and write the text boxes, check box and up-down control directly. A caller can
 * fill them, or use the second constructor, then show the dialog and read them back after an OK
 * result. OK stays disabled until the Test button opens a connection with the values on screen.
 * The port box can only be edited while the override box is ticked.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace TORLERA.Payments.Configuration
{
    internal partial class DatabaseSettingsForm : NWT.CustomControls.v12.GradientForm
    {
        private RMSDatabase.RMSDatabaseType databaseType;

        public String LogoPath { get; set; }

        public DatabaseSettingsForm(RMSDatabase.RMSDatabaseType DatabaseType)
        {
            InitializeComponent();
            databaseType = DatabaseType;
            // Store gets the store title; every other type value, not just Headquarters, gets the
            // headquarters title and image.
            switch (databaseType)
            {
                case RMSDatabase.RMSDatabaseType.Store:
                    {
                        this.Text = "Store Settings";
                        this.titlePictureBox.Image = global::TORLERA.Payments.Configuration.Properties.Resources.StoreTitle;
                        break;
                    }
                default:
                    {
                        this.Text = "Headquarters Settings";
                        this.titlePictureBox.Image = global::TORLERA.Payments.Configuration.Properties.Resources.HQTitle;
                        break;
                    }
            }
        }

        public DatabaseSettingsForm(RMSDatabase.RMSDatabaseType DatabaseType, RMSDatabase Settings)
            : this(DatabaseType)
        {
            this.Server = Settings.Server;
            // PortNumber is set before PortOverride, and the value must fit the up-down range of 0
            // to 65535 or the control throws.
            this.PortNumber = Settings.Port;
            this.PortOverride = Settings.OverridePort;
            this.User = Settings.User;
            this.Password = Settings.Password;
            this.Database = Settings.Database;
        }

        public String Server
        {
            get { return serverTextBox.Text; }
            set { serverTextBox.Text = value; }
        }

        public String User
        {
            get { return userTextBox.Text; }
            set { userTextBox.Text = value; }
        }

        public String Password
        {
            get { return passwordTextBox.Text; }
            set { passwordTextBox.Text = value; }
        }

        public String Database
        {
            get { return databaseTextBox.Text; }
            set { databaseTextBox.Text = value; }
        }

        public int PortNumber
        {
            get { return Convert.ToInt32(portNumberUpDown.Value); }
            set { portNumberUpDown.Value = value; }
        }

        public bool PortOverride
        {
            get { return portOverrideCheckBox.Checked; }
            set
            {
                // a stored override is shown as it is, without the warning that a click on the box gives
                portOverrideCheckBox.CheckedChanged -= portOverrideCheckBox_CheckedChanged;
                // The chained assignment gives the check box and the port box the same state, so a
                // saved override leaves the port editable.
                portOverrideCheckBox.Checked = portNumberUpDown.Enabled = value;
                portOverrideCheckBox.CheckedChanged += portOverrideCheckBox_CheckedChanged;
            }
        }
        
        private void okButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void testButton_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder connectionBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder();
            // With the override on, the port is appended after a comma, so server "db01" and port
            // 1500 give the data source "db01,1500". Otherwise the server name is used alone and
            // the client's default port applies.
            connectionBuilder.DataSource = Server + (PortOverride ? "," + PortNumber : "");
            connectionBuilder.UserID = User;
            connectionBuilder.Password = Password;
            connectionBuilder.InitialCatalog = Database;
            String strConnect = connectionBuilder.ConnectionString;
            System.Data.SqlClient.SqlConnection loCon = new System.Data.SqlClient.SqlConnection(strConnect);
            try
            {
                loCon.Open();
                loCon.Close();
                MessageBox.Show("Connection was successful!", "Test Connection");
                // Only a successful open enables OK, since the designer starts it disabled; a
                // failure leaves it as it was.
                okButton.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Connection Failed!\nMore Info:\n" + ex.Message, "Test Connection");
            }
        }

        private void DatabaseSettingsForm_Load(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(LogoPath))
            {
                try
                {
                    // An icon file that fails to load is ignored, and the form keeps its own icon.
                    this.Icon = new System.Drawing.Icon(LogoPath);
                }
                catch
                {
                }
            }
        }

        private void portOverrideCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The warning only shows when the box becomes ticked; declining it, or unticking the
            // box, goes to the else branch.
            if (this.portOverrideCheckBox.Checked && MessageBox.Show("This is an advanced feature.\r\n\r\nOnly change this setting if you know that you need to change it from the default value.\r\nDo you wish to change this setting?", "Advanced Settings", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                this.portNumberUpDown.Enabled = portOverrideCheckBox.Checked;
            }
            else
            {
                // Unticking here raises CheckedChanged again, which lands in this branch with
                // everything already false, so it stops there.
                this.portOverrideCheckBox.Checked = this.portNumberUpDown.Enabled = false;
            }
        }
    }
}
