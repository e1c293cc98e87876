using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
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

        /// <summary>Runs the code on a UI thread; answer is called with the open settings dialog until it closes.
        /// Message boxes on top of it are answered Yes or OK.</summary>
        private static void WithDialog(Action code, Action<Form> answer)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                        if (form.Visible && !(form is NWT.CustomControls.v12.GradientForm))
                            foreach (Control button in form.Controls)
                                if (button is Button && (button.Text.Contains("Yes") || button.Text.Contains("OK")))
                                {
                                    Click((Button)button);
                                    return;
                                }
                    foreach (Form form in Application.OpenForms)
                        if (form.Visible && form is NWT.CustomControls.v12.GradientForm)
                        {
                            answer(form);
                            return;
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

        /// <summary>Clicks from the message loop, so that a modal box the click opens does not hold up the timer.</summary>
        private static void Click(Button button) => button.BeginInvoke(new Action(button.PerformClick));

        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        [Fact]
        public void MissingStoreDialogSavesOnlyAfterTestAndOk()
        {
            int port;
            using (Process server = ProgramRunner.StartSqlServer(out port))
            {
                try
                {
                    // the headquarters entry, as EvveLix writes it; its values are given to the store dialog
                    Assert.Equal(0, ProgramRunner.Run("EvveLix.exe", null, "/DBTYPEHQ@" + program, "/SETDBSERVER:127.0.0.1", "/SETDBNAME:store",
                        "/SETDBUSER:sa", "/SETDBPASSWORD:pw", "/SETDBPORT:" + port).Exit);
                    // subscribed before the settings load, so it runs before the handler that opens the dialog
                    EventHandler<DatabaseSettingsNeededEventArgs> give = (s, e) =>
                    {
                        RMSDatabase hq = RMSDatabase.Headquarters;
                        e.Server = hq.Server; e.User = hq.User; e.Password = hq.Password; e.Database = hq.Database; e.Port = hq.Port; e.OverridePort = hq.OverridePort;
                    };
                    RMSDatabase.DatabaseSettingsNeeded += give;
                    try
                    {
                        string seen = null;
                        WithDialog(() => { var store = RMSDatabase.Store; }, form =>
                        {
                            seen = form.Text + "|" + Find<TextBox>(form, "serverTextBox").Text + "|" + Find<NumericUpDown>(form, "portNumberUpDown").Value + "|" + Find<Button>(form, "okButton").Enabled;
                            Click(Find<Button>(form, "cancelButton"));
                        });
                        Assert.Equal("Store Settings|127.0.0.1|" + port + "|False", seen);
                        Assert.False(RMSDatabase.StoreConfigured);

                        WithDialog(() => { var store = RMSDatabase.Store; }, form =>
                        {
                            Button ok = Find<Button>(form, "okButton");
                            Click(ok.Enabled ? ok : Find<Button>(form, "testButton"));
                        });
                        Assert.True(RMSDatabase.StoreConfigured);
                    }
                    finally
                    {
                        RMSDatabase.DatabaseSettingsNeeded -= give;
                    }

                    SqlConnection connection = RMSDatabase.Store;
                    connection.Open();
                    foreach (string script in new[] { "rms.sql", "VellaNia.sql" })
                        foreach (string batch in Regex.Split(File.ReadAllText(ProgramRunner.Output(Path.Combine("sql", script))), @"^\s*GO\s*$", RegexOptions.Multiline))
                            if (batch.Trim().Length > 0)
                                new SqlCommand(batch, connection).ExecuteNonQuery();
                    var insert = new SqlCommand("VellaNia.sp_VellaNiaPayment_Insert", connection) { CommandType = CommandType.StoredProcedure };
                    insert.Parameters.AddWithValue("@OriginalTransactionNumber", 7);
                    Assert.Equal(1, insert.ExecuteScalar());
                    connection.Close();
                }
                finally
                {
                    server.Kill();
                }
            }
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
