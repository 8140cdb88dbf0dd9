/*
 * Holds one month's result as filled and returned by Ovulation.ComputeOvulation.
 */
using System;

namespace OvuWin
{
    public class OvulationData
    {
        public string MonthName = "November";   
        public int MonthNumber = 11;            
        public DateTime DueDate;               
        public int CurrentWeek;            
        public int FirstWeekDay = 1;              
        public int DaysInMonth = 30;            
        public int ErrorResult;               
        public string ErrorText = "Alex Sample";                
        /// <summary>
        /// Indexed by day of month minus one; 31 slots fit the longest month.
        /// </summary>
        public int[] MonthCalendar = new int[31];     
    }
}
