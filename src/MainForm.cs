/*
 * Shows one month of a cycle calendar as a grid of day cells, coloured and marked from the phase
 * codes that Ovulation.ComputeOvulation returns, and keeps the settings controls in step with the
 * XML settings file. Load fills the controls from the file, then sets config, which arms the
 * change handlers. After that, each setting change writes the whole file and redraws the shown
 * month, while the paging buttons only redraw. ShowMonth reads config, so it must not run before
 * Load has set it.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using OvuWin.Properties;

namespace OvuWin
{
    public partial class MainForm : Form
    {
        // Back colour, legend name and mark of each phase code in OvulationData.MonthCalendar.
        private static readonly Color[] PhaseColors = { Color.White, Color.LightCoral, Color.LightGreen, Color.White, Color.LightSkyBlue, Color.Pink, Color.Gold };
        private static readonly string[] PhaseNames = { "", "Period", "Fertile", "", "Boy", "Girl", "Ovulation" };
        private static readonly string[] PhaseMarks = { "", "", "", "", "male", "female", "heart" };

        private readonly Ovulation ovulation = new Ovulation();
        /// <summary>
        /// 42 cells are six weeks, enough for any month: an offset of up to 6 plus 31 days reaches
        /// only cell 36.
        /// </summary>
        private readonly Label[] days = new Label[42];
        private Configuration config;
        private DateTime shownMonth;

        public MainForm()
        {
            InitializeComponent();
            marks.Images.Add("heart", Resources.heart);
            marks.Images.Add("female", Resources.female);
            marks.Images.Add("male", Resources.male);
            marks.Images.Add("nono", Resources.nono);
            // The invariant abbreviated day names start on Sunday, matching the DayOfWeek
            // numbering that FirstWeekDay uses for the cell offset.
            for (int i = 0; i < 7; i++)
                dayGrid.Controls.Add(new Label { Text = CultureInfo.InvariantCulture.DateTimeFormat.AbbreviatedDayNames[i], TextAlign = ContentAlignment.MiddleCenter, Bounds = new Rectangle(i * 56, 0, 56, 20) });
            for (int i = 0; i < days.Length; i++)
            {
                // Cell i sits in column i % 7 and row i / 7, below the 20-pixel header; cell 9,
                // for example, lands at (112, 60).
                days[i] = new Label { Name = "day" + i, BorderStyle = BorderStyle.FixedSingle, ImageList = marks, ImageAlign = ContentAlignment.BottomRight, TextAlign = ContentAlignment.TopLeft, Bounds = new Rectangle(i % 7 * 56, 20 + i / 7 * 40, 56, 40) };
                dayGrid.Controls.Add(days[i]);
            }
            // The legend is built from the same arrays as the cells, so a phase's legend colour
            // always matches its day colour.
            foreach (int phase in new[] { Ovulation.PERIOD, Ovulation.OVULATING, Ovulation.PREGNANCY_GIRL, Ovulation.LUTHEALSTART, Ovulation.PREGNANCY_BOY })
                legendPanel.Controls.Add(new Label { Text = PhaseNames[phase], BackColor = PhaseColors[phase], AutoSize = true });
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            Configuration read = Configuration.ReadXMLFile(Configuration.fileName);
            lastPeriodPicker.Value = read.LastPeriodDate;
            // A stored cycle or luteal length outside the controls' 1 to 99 range makes this Value
            // assignment throw.
            cycleLength.Value = read.PeriodLength;
            lutealPhase.Value = read.LutealPhase;
            avoidPregnancy.Checked = read.AvoidPregnancy;
            // The checkbox follows the registry, not the StartOnWindowsStartup value read from the
            // file.
            startWithWindows.Checked = StartupRegistry.IsAutoStartEnabled;
            // The change handlers ignore the events above until the settings are in place.
            config = read;
            ShowMonth(DateTime.Today);
        }

        private void SettingChanged(object sender, EventArgs e)
        {
            if (config == null)
                return;
            config.LastPeriodDate = lastPeriodPicker.Value;
            config.PeriodLength = (int)cycleLength.Value;
            config.LutealPhase = (int)lutealPhase.Value;
            config.AvoidPregnancy = avoidPregnancy.Checked;
            config.StartOnWindowsStartup = startWithWindows.Checked;
            // The whole settings object is rewritten on every change, and the month being shown,
            // not today's, is redrawn.
            Configuration.CreateXMLFile(Configuration.fileName, config);
            ShowMonth(shownMonth);
        }

        private void startWithWindows_CheckedChanged(object sender, EventArgs e)
        {
            // Without this guard, setting the checkbox from the registry during Load would rewrite
            // the registry entry.
            if (config == null)
                return;
            if (startWithWindows.Checked)
                StartupRegistry.SetAutoStart();
            else
                StartupRegistry.UnSetAutoStart();
            // Runs after the registry update, so the saved flag matches the entry just written.
            SettingChanged(sender, e);
        }

        private void prevButton_Click(object sender, EventArgs e)
        {
            ShowMonth(shownMonth.AddMonths(-1));
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            ShowMonth(shownMonth.AddMonths(1));
        }

        private void ShowMonth(DateTime month)
        {
            shownMonth = month;
            OvulationData data = ovulation.ComputeOvulation(config.LastPeriodDate, config.PeriodLength, config.LutealPhase, month);
            // Any non-zero ErrorResult blanks every cell and puts the error text in the status
            // line.
            bool computed = data.ErrorResult == 0;
            monthLabel.Text = computed ? data.MonthName : month.ToString("MMMM yyyy", CultureInfo.InvariantCulture);
            statusLabel.Text = computed ? "Due date: " + data.DueDate.ToLongDateString() : data.ErrorText;
            for (int i = 0; i < days.Length; i++)
            {
                // With FirstWeekDay 4, cell 4 shows day 1 and cells 0 to 3 stay blank.
                int day = i - data.FirstWeekDay + 1;
                bool shown = computed && day >= 1 && day <= data.DaysInMonth;
                // Cells outside the month use NOTHING, so the array lookups below stay in range.
                int phase = shown ? data.MonthCalendar[day - 1] : Ovulation.NOTHING;
                bool fertile = phase == Ovulation.OVULATING || phase == Ovulation.PREGNANCY_GIRL || phase == Ovulation.LUTHEALSTART || phase == Ovulation.PREGNANCY_BOY;
                days[i].Text = shown ? day.ToString() : "";
                days[i].BackColor = shown ? PhaseColors[phase] : BackColor;
                // When avoiding pregnancy, the warning mark replaces the marks of the four fertile
                // phases; period days keep their own mark.
                days[i].ImageKey = fertile && config.AvoidPregnancy ? "nono" : PhaseMarks[phase];
            }
        }
    }
}
