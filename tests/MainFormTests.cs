/*
 * Drives a shown MainForm against a temporary settings file. It checks the drawn month, paging,
 * saved settings, the startup entry and the error display. Each test opens its own form through
 * Open, and Dispose closes the form and deletes the file.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OvuWin.Tests
{
    public class MainFormTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        /// <summary>
        /// The tests are built on the current month, so the expected cells move with today's date.
        /// </summary>
        private readonly DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        private MainForm form;

        private void Open(DateTime lastPeriod, int cycleLength)
        {
            // Configuration.fileName is static, so every form created after this, in any test,
            // uses this file.
            Configuration.fileName = file;
            Configuration.CreateXMLFile(file, new Configuration { LastPeriodDate = lastPeriod, PeriodLength = cycleLength });
            form = new MainForm();
            form.Show();
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        // Day d of a month sits in cell FirstWeekDay + d - 1.
        private Label Day(DateTime date)
        {
            return Find<Label>("day" + ((int)new DateTime(date.Year, date.Month, 1).DayOfWeek + date.Day - 1));
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(file);
        }

        [Fact]
        public void ShowsTheMarksOfTheMonth_PagesAndKeepsChangedSettings()
        {
            Open(first, 28);
            Assert.Equal(first.ToString("MMMM yyyy", CultureInfo.InvariantCulture), Find<Label>("monthLabel").Text);
            Assert.Equal("1", Day(first).Text);
            Assert.Equal(Color.LightCoral, Day(first).BackColor);
            Assert.Equal(new[] { "", "", "female", "female", "heart", "male", "" }, Enumerable.Range(10, 7).Select(d => Day(first.AddDays(d)).ImageKey));
            // The due date is 280 days after the period start of the shown month.
            Assert.Equal("Due date: " + first.AddDays(14 + 266).ToLongDateString(), Find<Label>("statusLabel").Text);

            Find<Button>("nextButton").PerformClick();
            // One 28-day cycle later, the mark seen on day 15 comes back at first + 42.
            Assert.Equal("heart", Day(first.AddDays(42)).ImageKey);

            Find<CheckBox>("avoidPregnancy").Checked = true;
            // Days 38 to 44 are the next cycle's fertile run, still shown because SettingChanged
            // redraws the paged month rather than today's.
            Assert.All(Enumerable.Range(38, 7), d => Assert.Equal("nono", Day(first.AddDays(d)).ImageKey));
            Assert.True(Configuration.ReadXMLFile(file).AvoidPregnancy);

            // These toggles change the real startup entry that StartupRegistry reads.
            Find<CheckBox>("startWithWindows").Checked = true;
            Assert.True(StartupRegistry.IsAutoStartEnabled);
            Find<CheckBox>("startWithWindows").Checked = false;
            Assert.False(StartupRegistry.IsAutoStartEnabled);
        }

        [Fact]
        public void ShowsTheErrorTextInsteadOfTheMarks()
        {
            // A 35-day cycle whose period starts skip this month.
            Open(first.AddDays(-6), 35);
            Assert.Equal("The date of your last period is invalid.", Find<Label>("statusLabel").Text);
            // No day number appears in any of the 42 cells.
            Assert.All(Enumerable.Range(0, 42), i => Assert.Equal("", Find<Label>("day" + i).Text));
        }
    }
}
