/*
 * Tests for the database settings: connection entries, the headquarters dialog, and the masked and
 * read-only Setting values. WithDialog runs the code under test on an STA thread. On that thread a
 * WinForms timer closes any message box and otherwise passes the open settings dialog to a
 * callback until the dialog closes, and any failure is rethrown on the test thread. The
 * headquarters test fills the dialog from the store entry through the fixture's Given callback and
 * clears that callback afterwards. The other tests check that Open fails on a port with nothing
 * listening, and that an edited user reaches the settings file as read back by an external
 * program.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using TORLERA.Payments.Configuration;
using Xunit;

namespace TORLERA.Tests
{
    [Collection("store")]
    public class DatabaseSettingsTests
    {
        private readonly StoreDatabase store;

        public DatabaseSettingsTests(StoreDatabase store)
        {
            this.store = store;
        }

        /// <summary>Runs the code on a UI thread; answer is called with the open settings dialog until it closes.
        /// Message boxes on top of it are answered No where they ask, else OK.</summary>
        private static void WithDialog(Action code, Action<Form> answer)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                // A WinForms timer raises Tick through this thread's message loop, so ticks arrive
                // only while code() pumps messages, for example inside a modal ShowDialog.
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    // Message boxes are handled first. The first visible non-dialog form with a
                    // button whose text contains "No" or "OK" gets that button clicked, one click
                    // per tick.
                    foreach (Form form in Application.OpenForms)
                        if (form.Visible && !(form is NWT.CustomControls.v12.GradientForm))
                            foreach (Control button in form.Controls)
                                if (button is Button && (button.Text.Contains("No") || button.Text.Contains("OK")))
                                {
                                    Click((Button)button);
                                    return;
                                }
                    // The dialog reaches answer only on ticks with no such box open. Answer runs
                    // again on every tick while the dialog stays open, so it must cope with being
                    // called repeatedly.
                    foreach (Form form in Application.OpenForms)
                        if (form.Visible && form is NWT.CustomControls.v12.GradientForm)
                        {
                            answer(form);
                            return;
                        }
                };
                timer.Start();
                // An exception is caught here and rethrown on the test thread after Join, so it
                // fails the test instead of escaping on this thread.
                try { code(); } catch (Exception ex) { failure = ex; }
                timer.Dispose();
            });
            // WinForms requires a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(1)), "the dialog did not close");
            if (failure != null)
                throw failure;
        }

        /// <summary>Clicks from the message loop, so that a modal box the click opens does not hold up the timer.</summary>
        private static void Click(Button button) => button.BeginInvoke(new Action(button.PerformClick));

        /// <summary>
        /// Find searches all nested controls. Index [0] throws if no control has that name, and the
        /// cast throws if the control has another type.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        [Fact]
        public void MissingHeadquartersDialogSavesOnlyAfterTestAndOk()
        {
            // the store entry, as EvveLix wrote it, is given to the headquarters dialog
            store.Given = e =>
            {
                // Copies every connection field of the store entry, so the headquarters dialog
                // opens filled with the store's server and port.
                RMSDatabase known = RMSDatabase.Store;
                e.Server = known.Server; e.User = known.User; e.Password = known.Password; e.Database = known.Database; e.Port = known.Port; e.OverridePort = known.OverridePort;
            };
            try
            {
                string seen = null;
                WithDialog(() => { var hq = RMSDatabase.Headquarters; }, form =>
                {
                    // The title, server, port, override box and OK state are captured as one
                    // string before Cancel is clicked. The expected False shows OK starts
                    // disabled.
                    seen = form.Text + "|" + Find<TextBox>(form, "serverTextBox").Text + "|" + Find<NumericUpDown>(form, "portNumberUpDown").Value + "|" + Find<CheckBox>(form, "portOverrideCheckBox").Checked + "|" + Find<Button>(form, "okButton").Enabled;
                    Click(Find<Button>(form, "cancelButton"));
                });
                // the stored port override is shown without the warning a click on the box gives
                Assert.Equal("Headquarters Settings|127.0.0.1|" + store.Port + "|True|False", seen);
                // Cancelling leaves headquarters unconfigured.
                Assert.False(RMSDatabase.HeadquartersConfigured);

                WithDialog(() => { var hq = RMSDatabase.Headquarters; }, form =>
                {
                    Button ok = Find<Button>(form, "okButton");
                    // OK is disabled at first, so an early tick clicks Test. A later tick, after a
                    // successful test has enabled OK, clicks OK.
                    Click(ok.Enabled ? ok : Find<Button>(form, "testButton"));
                });
                Assert.True(RMSDatabase.HeadquartersConfigured);
            }
            finally
            {
                // Given is cleared even on failure, so later tests do not get their entries
                // prefilled.
                store.Given = null;
            }
            using (SqlConnection connection = new SqlConnection(((SqlConnection)RMSDatabase.Headquarters).ConnectionString))
            {
                connection.Open();
                Assert.Equal(0, new SqlCommand("SELECT COUNT(*) FROM VellaNia.VellaNiaPayment WHERE OriginalTransactionNumber = -1", connection).ExecuteScalar());
            }
        }

        [Fact]
        public void ChangedSettingsAreOpenedAndSaved()
        {
            RMSDatabase database = RMSDatabase.Store;
            int port = database.Port;
            // Nothing listens on a free port, so Open must fail there, and it must succeed again
            // once the old port is restored.
            database.Port = ProgramRunner.FreePort();
            Assert.ThrowsAny<Exception>(() => database.Open());
            database.Port = port;
            database.Open();
            database.Close();

            // an edit after Reload reaches the file
            RMSDatabase.Reload();
            RMSDatabase.Store.User = "reloaded";
            RMSDatabase.Save();
            // The external program reads the user from the settings file, which proves that Save
            // wrote the edit made after Reload. The user is set back to "sa" afterwards.
            Assert.Equal("reloaded", ProgramRunner.Run("EvveLix.exe", null, "/DBTYPESTORE@" + store.Program, "/GETDBUSER").Out);
            RMSDatabase.Store.User = "sa";
            RMSDatabase.Save();
        }

        [Fact]
        public void MaskedAndReadOnlySettings()
        {
            var masked = new Setting("secret", true, true, true);
            // A masked setting shows six asterisks, while GetRealValue returns the stored text. A
            // setting built with false rejects writes.
            Assert.Equal("******", masked.Value);
            Assert.Equal("secret", masked.GetRealValue());
            Assert.Throws<InvalidOperationException>(() => new Setting("fixed", false).Value = "other");
        }
    }
}
