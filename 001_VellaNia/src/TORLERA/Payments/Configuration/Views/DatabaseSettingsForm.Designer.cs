using System.ComponentModel;
using System.Windows.Forms;
using TORLERA.Payments.Configuration;

namespace TORLERA.Payments.Configuration.Views
{
    /// <summary>
    ///     A custom dialog window containing a panel to enter database connection information.
    /// </summary>
    internal class DatabaseSettingsForm : NWT.CustomControls.v12.GradientForm
    {
        private RMSDatabase.RMSDatabaseType databaseType;
        private IContainer components;
        private Panel mainPanel;
        private TextBox serverTextBox;
        private TextBox userTextBox;
        private TextBox passwordTextBox;
        private TextBox databaseTextBox;
        private NumericUpDown portNumericUpDown;
        private CheckBox portOverrideCheckBox;
        private PictureBox logoPictureBox;
        private Button acceptButton;
        private Button cancelButton;
        private Button testButton;
        private Label titleLabel;
        private Label serverLabel;
        private Label userLabel;
        private Label passwordLabel;
        private Label databaseLabel;
        private Label portLabel;

        /// <summary>
        ///     A string representation of the logo path for bitmap display.
        /// </summary>
        public string LogoPath
        {
            get;
            set;
        }

        /// <summary>
        ///     Releases the components used by this dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
