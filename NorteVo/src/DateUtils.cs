/*
 * Snaps a date back to the start of its week, or counts the whole years since a date. Each week
 * method drops the time of day, reads the weekday, and adds zero or a negative number of days, so
 * the result is on or before the input date.
 */
using System;

namespace NorteVo
{
    public class DateUtils
    {
        public DateTime GetWeekSundayDate(DateTime pDateTime)
        {
            DateTime date = new DateTime(pDateTime.Year, pDateTime.Month, pDateTime.Day);
            DayOfWeek dayOfWeek = pDateTime.DayOfWeek;       
            if (dayOfWeek != DayOfWeek.Sunday)
            {
                // DayOfWeek numbers Sunday as 0, so stepping back by the weekday's value lands on
                // Sunday; for example, Wednesday (3) moves back 3 days.
                int daysToAdd = (int)dayOfWeek * -1;
                date = date.AddDays(daysToAdd);
            }
            return date;
        }
        public DateTime GetWeekMondayDate(DateTime pDateTime)
        {
            DateTime date = new DateTime(pDateTime.Year, pDateTime.Month, pDateTime.Day);
            DayOfWeek dayOfWeek = pDateTime.DayOfWeek;
            if (dayOfWeek != DayOfWeek.Monday)
            {
                int daysToAdd = 0;
                // Sunday is 0, so the general formula would give +1 and move forward; it needs -6
                // to reach the Monday before it.
                if (dayOfWeek == DayOfWeek.Sunday)
                    daysToAdd = -6;
                else
                {
                    // Other days step back by their value minus one; for example, Friday (5) moves
                    // -4.
                    daysToAdd = ((int)dayOfWeek - 1)  * -1;
                }
                date = date.AddDays(daysToAdd);
            }
            return date;
        }
        public DateTime GetWeekStartDate(DayOfWeek pWeekStartDay, DateTime pDateTime)
        {
            DateTime date = new DateTime(pDateTime.Year, pDateTime.Month, pDateTime.Day);
            DayOfWeek dayOfWeek = pDateTime.DayOfWeek;            
            if (dayOfWeek != pWeekStartDay)
            {
                int daysToAdd = 0;
                // A start day with a lower number is a plain difference: a Monday (1) start with a
                // Thursday (4) input gives -3. Otherwise the start day fell in the previous
                // calendar week: a Saturday (6) start with a Tuesday (2) input gives (2-6)*-1-7 =
                // -3.
                if (pWeekStartDay < dayOfWeek)
                    daysToAdd = (int)pWeekStartDay - (int)dayOfWeek;
                else
                    daysToAdd = (((int)dayOfWeek - (int)pWeekStartDay) * -1) - 7;
                date = date.AddDays(daysToAdd);
            }
            return date;
        }
        public int GetAgeInYears(DateTime dt)
        {
            int Years = 0;
            Years = (DateTime.Now.Year - dt.Year);
            // & binds tighter than |, so the year count drops by one when the month is earlier, or
            // the month is the same and the day is earlier. For example, a date with month 6, day
            // 15, checked on month 6, day 10, gives one less year.
            if (DateTime.Now.Month < dt.Month | DateTime.Now.Month == dt.Month & DateTime.Now.Day < dt.Day)
                Years--;
            return Years;   
        }
    }
}
