/*
 * Checks the phase codes, month facts and due date that Ovulation.ComputeOvulation builds for a
 * shown month. It covers months before the last period, a period overlapping fertile days, and the
 * error case.
 */
using System;
using Xunit;

namespace OvuWin.Tests
{
    public class OvulationTests
    {
        /// <summary>
        /// Short aliases keep each expected month on one line.
        /// </summary>
        private const int N = Ovulation.NOTHING, P = Ovulation.PERIOD, O = Ovulation.OVULATING, G = Ovulation.PREGNANCY_GIRL,
            L = Ovulation.LUTHEALSTART, B = Ovulation.PREGNANCY_BOY;

        [Fact]
        public void ComputeOvulation_MarksEachPhaseOfTheShownMonth()
        {
            // The shown month is given by any day in it, here January 20.
            OvulationData data = new Ovulation().ComputeOvulation(new DateTime(2026, 1, 1), 28, 14, new DateTime(2026, 1, 20));

            Assert.Equal(0, data.ErrorResult);
            Assert.Equal("January 2026", data.MonthName);
            Assert.Equal(1, data.MonthNumber);
            Assert.Equal((int)DayOfWeek.Thursday, data.FirstWeekDay);
            Assert.Equal(31, data.DaysInMonth);
            // A 28-day cycle from January 1 puts periods on days 1 to 5 and 29 to 31, and the
            // fertile run on days 11 to 17.
            Assert.Equal(new[] { P, P, P, P, P, N, N, N, N, N, O, O, G, G, L, B, O, N, N, N, N, N, N, N, N, N, N, N, P, P, P }, data.MonthCalendar);
            Assert.Equal(new DateTime(2026, 10, 8), data.DueDate);
        }

        [Fact]
        public void ComputeOvulation_StepsBackForAMonthBeforeTheLastPeriod()
        {
            // Stepping back two cycles from March 10 gives a January 13 period start, and the due
            // date is 280 days after it. Day 1 holds the last day of the cycle that starts
            // December 16.
            OvulationData data = new Ovulation().ComputeOvulation(new DateTime(2026, 3, 10), 28, 14, new DateTime(2026, 1, 1));

            Assert.Equal(new[] { O, N, N, N, N, N, N, N, N, N, N, N, P, P, P, P, P, N, N, N, N, N, O, O, G, G, L, B, O, N, N }, data.MonthCalendar);
            Assert.Equal(new DateTime(2026, 10, 20), data.DueDate);

            // July 2026 holds the end of a period from June 28 and a whole one from July 26.
            data = new Ovulation().ComputeOvulation(new DateTime(2026, 8, 23), 28, 14, new DateTime(2026, 7, 1));

            Assert.Equal(new[] { P, P, N, N, N, N, N, O, O, G, G, L, B, O, N, N, N, N, N, N, N, N, N, N, N, P, P, P, P, P, N }, data.MonthCalendar);
        }

        [Fact]
        public void ComputeOvulation_LetsThePeriodOutrankTheNextCyclesFertileDays()
        {
            // With a 21-day cycle the run moves seven days earlier, so its first two days, 4 and
            // 5, fall in the period and show as P.
            OvulationData data = new Ovulation().ComputeOvulation(new DateTime(2026, 1, 1), 21, 14, new DateTime(2026, 1, 1));

            Assert.Equal(new[] { P, P, P, P, P, G, G, L, B, O }, new ArraySegment<int>(data.MonthCalendar, 0, 10));
        }

        [Fact]
        public void ComputeOvulation_ReportsAnErrorWhenNoPeriodFallsInTheShownMonth()
        {
            OvulationData data = new Ovulation().ComputeOvulation(new DateTime(2026, 1, 20), 35, 14, new DateTime(2026, 2, 1));

            Assert.Equal(1, data.ErrorResult);
            Assert.Equal("The date of your last period is invalid.", data.ErrorText);
        }
    }
}
