using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using TORLERA.Payments.Configuration;
using Xunit;

namespace TORLERA.Tests
{
    /// <summary>RMSDatabase keeps its settings document in static state: one program name for the whole class.</summary>
    public class DatabaseSettingsTests : IDisposable
    {
        private static readonly string program = "SettingsTest" + Guid.NewGuid().ToString("N");

        public DatabaseSettingsTests()
        {
            RMSDatabase.SetProgramName(program);
        }

        public void Dispose()
        {
            string common = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            foreach (string folder in new[] { Path.Combine(common, program), common + "\\" + program })
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
        }

        /// <summary>Runs the code on a UI thread; answer handles the dialog once it is open.</summary>
        internal static void WithDialog(Action code, Action<Form> answer)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.Visible && form is NWT.CustomControls.v12.GradientForm)
                        {
                            timer.Stop();
                            answer(form);
                            return;
                        }
                    }
                };
                timer.Start();
                try { code(); } catch (Exception ex) { failure = ex; }
                timer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(1)), "the dialog did not close");
            if (failure != null)
                throw failure;
        }

        internal static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        [Fact]
        public void MissingStoreOpensDialogWithGivenSettingsAndCancelSavesNothing()
        {
            EventHandler<DatabaseSettingsNeededEventArgs> give = (s, e) => { e.Server = "127.0.0.1"; e.User = "sa"; e.Database = "store"; e.Port = 1433; };
            RMSDatabase.DatabaseSettingsNeeded += give;
            string seen = null;
            try
            {
                WithDialog(() => { var store = RMSDatabase.Store; }, form =>
                {
                    seen = form.Text + "|" + Find<TextBox>(form, "serverTextBox").Text + "|" + Find<TextBox>(form, "userTextBox").Text
                        + "|" + Find<TextBox>(form, "databaseTextBox").Text + "|" + Find<Button>(form, "okButton").Enabled;
                    Find<Button>(form, "cancelButton").PerformClick();
                });
            }
            finally
            {
                RMSDatabase.DatabaseSettingsNeeded -= give;
            }
            Assert.Equal("Store Settings|127.0.0.1|sa|store|False", seen);
            Assert.False(RMSDatabase.StoreConfigured);
        }

        [Fact]
        public void MaskedAndReadOnlySettings()
        {
            var masked = new Setting("secret", true, true, true);
            Assert.Equal("******", masked.Value);
            Assert.Equal("secret", masked.GetRealValue());
            Assert.Throws<InvalidOperationException>(() => new Setting("fixed", false).Value = "other");
        }
    }
}
