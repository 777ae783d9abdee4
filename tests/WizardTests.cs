/*
 * xUnit tests that drive the BBR Verification wizard form the way a user would, and check what
 * each page shows and what Finalize writes. Each test builds its own shown form, sets txtData and
 * clicks cmdNext or cmdBack by name, and reads back the instruction text, unit label and
 * visibility. Modal message boxes opened by a click are closed by a timer, so a test can tell
 * whether one appeared. The Finalize tests share one CSV file under the common application data
 * folder, so they compare against the line count or the last line rather than the whole file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace BBR_Verification.Tests {
    /// <summary>
    /// Drives frmMain as Program.Main creates it: shows the form, types into txtData and clicks
    /// the buttons.
    /// </summary>
    public class WizardTests {
        /// <summary>
        /// Expected instruction and unit texts come from the form's own resource set, so the tests
        /// follow the resource values instead of copying them.
        /// </summary>
        static readonly ResourceManager strings =
            new ResourceManager("BBR_Verification.Properties.Resources", typeof(frmMain).Assembly);

        // One accepted entry for each of pages 2 to 13, in page order.
        static readonly string[] readings =
            { "25", "24.87", "1.5", "0.61", "1.22", "0.30", "0.40", "0.50", "0.60", "19.6", "39.2", "980" };

        /// <summary>
        /// Show without Application.Run still gives the form a handle and makes it visible; without
        /// it, every control's Visible would read false and the ActiveControl checks would mean
        /// nothing.
        /// </summary>
        static frmMain ShowForm() {
            frmMain form = new frmMain();
            form.Show();
            return form;
        }

        /// <summary>
        /// Searches only the form's direct children by Name and returns null when none matches, so
        /// a control moved into a container would make the callers throw.
        /// </summary>
        static Control Find(Form form, string name) {
            return form.Controls[name];
        }

        /// <summary>
        /// The text is set before the click, so the form reads this entry when it handles Next.
        /// </summary>
        static void Next(Form form, string entry) {
            Find(form, "txtData").Text = entry;
            ((Button)Find(form, "cmdNext")).PerformClick();
        }

        static void Back(Form form) {
            ((Button)Find(form, "cmdBack")).PerformClick();
        }

        /// <summary>
        /// Clicks Finalize, then lets the message loop take the quit that Application.Exit posts,
        /// so that it cannot end a later test's message box at once.
        /// </summary>
        static void ClickFinalize(Form form) {
            ((Button)Find(form, "cmdNext")).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Clicks Next on page 1, then enters the readings from page 2 on.</summary>
        static void Advance(Form form, params string[] entries) {
            ((Button)Find(form, "cmdNext")).PerformClick();
            // With no entries, only page 1's Next runs, which leaves the wizard on page 2.
            foreach (string entry in entries) {
                Next(form, entry);
            }
        }

        /// <summary>
        /// MessageBox.Show is modal: a timer closes the box that the click opens, and the box is
        /// returned, or null if none opened.
        /// </summary>
        static Form ClickClosingBox(Form form, Action click) {
            Form box = null;
            // A Windows Forms timer ticks only through a message loop, and the modal box runs one
            // while click() is blocked, so the tick fires inside MessageBox.Show. If no box opens,
            // the timer is disposed before it can tick and box stays null.
            using (Timer timer = new Timer { Interval = 200 }) {
                timer.Tick += delegate {
                    // Any open form other than the test's own form is taken to be the message box.
                    box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (box != null) {
                        timer.Stop();
                        box.Close();
                    }
                };
                timer.Start();
                click();
            }
            return box;
        }

        static string CsvFile() {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "DaldaTec", "BBR Verification");
            // The folder is created so that the locking test can open the file even on a machine
            // where nothing has been written yet.
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, "verificationFile.csv");
        }

        /// <summary>
        /// The third field is reading 2 minus reading 1: 24.87 - 25 = -0.13. Every value has two
        /// decimals, so 1.5 becomes 1.50 and 980 becomes 980.00.
        /// </summary>
        static readonly string[] expectedFields =
            { "25.00", "24.87", "-0.13", "1.50", "0.61", "1.22", "0.30", "0.40", "0.50", "0.60", "19.60", "39.20", "980.00" };

        static bool EntryVisible(Form form) {
            return Find(form, "lblData").Visible && Find(form, "txtData").Visible && Find(form, "lblUnits").Visible;
        }

        [Fact]
        public void Start_ShowsFirstPage() {
            using (frmMain form = ShowForm()) {
                Assert.Equal("BBR Verification", form.Text);
                Assert.Equal(strings.GetString("STEP1_INST"), Find(form, "txtInstructions").Text);
                Assert.False(Find(form, "cmdBack").Enabled);
                Assert.False(EntryVisible(form));
                // On start, Next holds the focus.
                Assert.Same(Find(form, "cmdNext"), form.ActiveControl);
            }
        }

        [Fact]
        public void Next_ShowsEachPageWithItsInstructionsAndUnit() {
            // Unit resource keys for pages 2 to 13, indexed by page - 2; the key names are used as
            // they stand.
            string[] units = { "CELCIUS", "CELCIUS", "MN", "MM", "MM", "MM", "MM", "MM", "MM", "MN", "MN", "MN" };
            using (frmMain form = ShowForm()) {
                Advance(form);
                for (int page = 2; page <= 13; page++) {
                    Assert.Equal(strings.GetString("STEP" + page + "_INST"), Find(form, "txtInstructions").Text);
                    Assert.Equal(strings.GetString(units[page - 2]), Find(form, "lblUnits").Text);
                    Assert.True(EntryVisible(form));
                    Assert.True(Find(form, "cmdBack").Enabled);
                    Next(form, readings[page - 2]);
                }
                Assert.Equal(strings.GetString("STEP14_INST"), Find(form, "txtInstructions").Text);
                Assert.False(EntryVisible(form));
                Assert.Equal("Finalize", Find(form, "cmdNext").Text);
            }
        }

        /// <summary>
        /// Page 2 takes "25" first, so a refused entry must leave the wizard on page 3.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("abc")]
        public void Next_RefusesEmptyOrNonNumericEntry(string entry) {
            using (frmMain form = ShowForm()) {
                Advance(form, "25");
                Assert.NotNull(ClickClosingBox(form, () => Next(form, entry)));
                Assert.Equal(strings.GetString("STEP3_INST"), Find(form, "txtInstructions").Text);
            }
        }

        [Fact]
        public void Back_ShowsAcceptedReadingAndRestoresEntryFromLastPage() {
            using (frmMain form = ShowForm()) {
                // The page 2 entry 3.14159 comes back as 3.14, so Back shows the stored reading
                // rounded to two decimals, not the raw text.
                Advance(form, "3.14159");
                Back(form);
                Assert.Equal(strings.GetString("STEP2_INST"), Find(form, "txtInstructions").Text);
                Assert.Equal("3.14", Find(form, "txtData").Text);
                Back(form);
                Assert.False(Find(form, "cmdBack").Enabled);

                // Back is disabled again, so the wizard is on page 1 and Advance can walk all
                // pages a second time.
                Advance(form, readings);
                Back(form);
                Assert.Equal(strings.GetString("STEP13_INST"), Find(form, "txtInstructions").Text);
                Assert.Equal("980.00", Find(form, "txtData").Text);
                Assert.True(EntryVisible(form));
                Assert.Equal("Next", Find(form, "cmdNext").Text);
            }
        }

        [Theory]
        [InlineData("")]
        [InlineData("de-DE")]
        public void Finalize_AppendsOneCsvLineInOutputOrder(string culture) {
            string file = CsvFile();
            // The file persists across runs, so only growth by one line is checked.
            int before = File.Exists(file) ? File.ReadAllLines(file).Length : 0;

            CultureInfo saved = CultureInfo.CurrentCulture;
            CultureInfo regional = new CultureInfo(culture);
            CultureInfo.CurrentCulture = regional;
            try {
                using (frmMain form = ShowForm()) {
                    Advance(form, readings.Select(r => r.Replace(".", regional.NumberFormat.NumberDecimalSeparator)).ToArray());
                    ClickFinalize(form);
                    Assert.True(form.IsDisposed);
                }
            }
            finally {
                // Restoring the culture keeps the regional setting from leaking into later tests
                // on this thread.
                CultureInfo.CurrentCulture = saved;
            }

            string[] lines = File.ReadAllLines(file);
            Assert.Equal(before + 1, lines.Length);
            // Splitting on commas only yields the expected fields if the readings are written with
            // a period even under de-DE.
            string[] fields = lines[lines.Length - 1].Split(',');
            DateTime stamp;
            // The timestamp must parse in the culture that was current when it was written.
            Assert.True(DateTime.TryParse(fields[0], regional, DateTimeStyles.None, out stamp));
            Assert.Equal(expectedFields, fields.Skip(1));
        }

        [Fact]
        public void Finalize_KeepsReadingsWhenFileCannotBeWritten() {
            string file = CsvFile();
            using (frmMain form = ShowForm()) {
                Advance(form, readings);
                // An exclusive write lock makes the form's append fail while this stream is open.
                using (new FileStream(file, FileMode.Append, FileAccess.Write, FileShare.None)) {
                    Assert.NotNull(ClickClosingBox(form, () => ClickFinalize(form)));
                }
                Assert.False(form.IsDisposed);
                Assert.Equal(strings.GetString("STEP14_INST"), Find(form, "txtInstructions").Text);

                // With the lock released, a second Finalize succeeds without re-entering any
                // reading.
                ClickFinalize(form);
                Assert.True(form.IsDisposed);
            }
            string[] lines = File.ReadAllLines(file);
            // The written line still matches, so the readings survived the failed attempt.
            Assert.Equal(expectedFields, lines[lines.Length - 1].Split(',').Skip(1));
        }
    }
}
