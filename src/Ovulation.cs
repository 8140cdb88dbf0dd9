/*
 * Builds a month view of cycle phases from the last period date, cycle length and luteal length.
 * ComputeOvulation stores its inputs, then calls ComputeFirstPeriod, which sets the previous and
 * next period and ovulation dates that the due date and FillMonthCalendar read, so that call must
 * come first. FillMonthCalendar gives each day a phase code from those two cycles. Every call
 * reuses and returns one OvulationData, and any exception becomes an error flag on it.
 */
using System;

namespace OvuWin
{
    public class Ovulation
    {
        private const int DISCHARGE = 5;
        /// <summary>
        /// Phase codes stored per day in MonthCalendar; NOTHING marks a day in no window.
        /// </summary>
        public const int NOTHING = 0;   
        public const int PERIOD = 1;      
        public const int OVULATING = 2;   
        public const int PREGNANCY = 3;    
        public const int PREGNANCY_BOY = 4;
        public const int PREGNANCY_GIRL = 5;
        public const int LUTHEALSTART = 6;
        /// <summary>
        /// The ovulation window opens SPERM_LIFE - 1 = 4 days before ovulation and closes EGG_LIFE
        /// = 2 days after it.
        /// </summary>
        public const int SPERM_LIFE = 5;   
        public const int EGG_LIFE = 2;   

        private DateTime LastPeriod = DateTime.Now;  
        private int CycleLength = 28;                 
        private int LuthealPhase = 14;               
        /// <summary>
        /// Set by ComputeFirstPeriod; each next* value lies exactly one cycle after its prev*
        /// value.
        /// </summary>
        private DateTime prevOvulationStart;             
        private DateTime prevOvulationEnd;                 
        private DateTime prevOvulation;                  
        private DateTime prevPeriod;                     
        private DateTime nextOvulationStart;
        private DateTime nextOvulationEnd;
        private DateTime nextOvulation;       
        private DateTime nextPeriod;         


        /// <summary>
        /// One shared result, so each call overwrites what earlier calls returned; MonthCalendar
        /// slots past the month's length keep earlier values.
        /// </summary>
        private OvulationData userPeriodDetails = new OvulationData();

        private string GetCurrentMonthName(DateTime monthToShow)
        {
           string[] MonthNames = { "January", "February", "March", "April",
                                    "May", "June", "July", "August", "September","October", "November", "December" };
           return string.Format("{0} {1}", MonthNames[monthToShow.Month - 1], monthToShow.Year);
        }

        private int GetMonthFirstWeekDay(DateTime monthToShow)
        {
           // Cast of DayOfWeek, so Sunday gives 0 and Saturday 6.
           return (int)(new DateTime(monthToShow.Year, monthToShow.Month, 1)).DayOfWeek;  
        }

        private int GetDaysInThisMonth(DateTime monthToShow)
        {
            // compute the number of days in the current month
            return DateTime.DaysInMonth(monthToShow.Year, monthToShow.Month);
        }

        /// <summary>
        /// With a Jan 1 last period, a 28-day cycle and March shown, stepping forward tests Jan 6,
        /// Feb 3 and Mar 3, so prevPeriod is Feb 26 and, in a non-leap year, nextPeriod is Mar 26.
        /// </summary>
        private void ComputeFirstPeriod(DateTime lastPeriod, DateTime monthToShow)
        {
            int shiftFactor = CycleLength;
            // Moved to the month's last day, so the test below steps backward only when lastPeriod
            // + DISCHARGE falls after the month.
            monthToShow = new DateTime(monthToShow.Year, monthToShow.Month, DateTime.DaysInMonth(monthToShow.Year, monthToShow.Month));

            if ((lastPeriod > monthToShow) || (lastPeriod.AddDays(DISCHARGE) > monthToShow))
                shiftFactor = -CycleLength;

            // get the first period in this month
            while (true)
            {
                // A cycle belongs to the month when the day after its period falls inside it, so
                // the period may start up to five days before the month.
                DateTime newPeriodDate = lastPeriod.AddDays(DISCHARGE);
                if (newPeriodDate.Month == monthToShow.Month && newPeriodDate.Year == monthToShow.Year)
                    break;

                lastPeriod = lastPeriod.AddDays(shiftFactor);
            }
            // Stepping backward meets the month's last such cycle first; step back to its earliest,
            // as stepping forward finds, so a period that starts late the month before is marked too.
            while (shiftFactor < 0 && lastPeriod.AddDays(DISCHARGE - CycleLength).Month == monthToShow.Month && lastPeriod.AddDays(DISCHARGE - CycleLength).Year == monthToShow.Year)
                lastPeriod = lastPeriod.AddDays(-CycleLength);

            // With prevPeriod Feb 26 and a 14-day luteal phase, ovulation is Feb 12 with window
            // Feb 8 to Feb 14; the next cycle gives Mar 12, window Mar 8 to Mar 14.
            prevPeriod = lastPeriod;                                      
            prevOvulation = lastPeriod.AddDays(-LuthealPhase);            
            prevOvulationStart = prevOvulation.AddDays(-(SPERM_LIFE - 1));      
            prevOvulationEnd = prevOvulation.AddDays(EGG_LIFE);           
            nextPeriod = lastPeriod.AddDays(CycleLength);                
            nextOvulation = nextPeriod.AddDays(-LuthealPhase);          
            nextOvulationStart = nextOvulation.AddDays(-(SPERM_LIFE - 1));    
            nextOvulationEnd = nextOvulation.AddDays(EGG_LIFE);           
        }

        /// <summary>
        /// Later tests override earlier ones, so a period day beats every other phase. For
        /// ovulation on Mar 12: Mar 8, 9 and 14 are OVULATING, Mar 10 and 11 PREGNANCY_GIRL, Mar 12
        /// LUTHEALSTART, Mar 13 PREGNANCY_BOY.
        /// </summary>
        private int GetDayPhase(DateTime currDate, DateTime ovulStart, DateTime ovulEnd, DateTime ovulDay, DateTime periodDay)
        {
            int dayPhase = NOTHING;
            if (currDate >= ovulStart && currDate <= ovulEnd)
                dayPhase = OVULATING;
            if (currDate == ovulDay)
                dayPhase = LUTHEALSTART;
            if (currDate >= ovulDay.AddDays(-2) && currDate < ovulDay)
                dayPhase = PREGNANCY_GIRL;
            if (currDate > ovulDay && currDate <= ovulDay.AddDays(1))
                dayPhase = PREGNANCY_BOY;
            if (currDate >= periodDay && currDate < periodDay.AddDays(DISCHARGE))
                dayPhase = PERIOD;

            return dayPhase;
        }

        private void FillMonthCalendar(DateTime monthToShow)
        {
            int daysInCurrentMonth = GetDaysInThisMonth(monthToShow);
            for (int day = 0; day < daysInCurrentMonth; day++)
            {
                // determine the date's phase and put it into the calendar
                DateTime currDate = new DateTime(monthToShow.Year, monthToShow.Month, (day + 1));
                // The previous cycle is tried first; the next cycle only fills days it leaves as
                // NOTHING.
                int dayPhase = GetDayPhase(currDate, prevOvulationStart, prevOvulationEnd, prevOvulation, prevPeriod);
                if (dayPhase != NOTHING)
                    userPeriodDetails.MonthCalendar[day] = dayPhase;
                else
                    userPeriodDetails.MonthCalendar[day] = GetDayPhase(currDate, nextOvulationStart, nextOvulationEnd, nextOvulation, nextPeriod);
            }
        }

        public OvulationData ComputeOvulation(DateTime lastPeriod, int cycleLength, int luthealLength, DateTime monthToShow)
        {
            try
            {
                LastPeriod = lastPeriod;        
                LuthealPhase = luthealLength;   
                CycleLength = cycleLength;
 
                ComputeFirstPeriod( LastPeriod, monthToShow);

                userPeriodDetails.MonthName = GetCurrentMonthName(monthToShow);             
                userPeriodDetails.MonthNumber = monthToShow.Month;                          
                userPeriodDetails.FirstWeekDay = GetMonthFirstWeekDay(monthToShow);         
                userPeriodDetails.DaysInMonth = GetDaysInThisMonth(monthToShow);              
                // In the March example, Mar 12 plus 266 days gives Dec 3.
                userPeriodDetails.DueDate = nextOvulation.AddDays(266);      
                userPeriodDetails.ErrorResult = 0;                    
                
                // generate the monthly calendar
                FillMonthCalendar(monthToShow);
            }
            catch (Exception)
            {
                // Fields filled before the throw, such as an AddDays past the DateTime range, keep
                // their new values.
                userPeriodDetails.ErrorResult = 1;                  
                userPeriodDetails.ErrorText = "The date of your last period is invalid.";   
            }
            return userPeriodDetails;
        }

    } // Ovulation class
} // end of NameSpace
