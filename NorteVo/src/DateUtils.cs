using System;

namespace NorteVo
{
    public class DateUtils
    {
        public DateTime GetWeekSundayDate(DateTime pDateTime)
        {
            DateTime dt = new DateTime(pDateTime.Year, pDateTime.Month, pDateTime.Day);
            DayOfWeek d1 = pDateTime.DayOfWeek;       
            if (d1 != DayOfWeek.Sunday)
            {
                int i1 = d1.GetHashCode() * -1;
                dt = dt.AddDays(i1);
            }
            return dt;
        }
        public DateTime GetWeekMondayDate(DateTime pDateTime)
        {
            DateTime dt = new DateTime(pDateTime.Year, pDateTime.Month, pDateTime.Day);
            DayOfWeek d1 = pDateTime.DayOfWeek;
            if (d1 != DayOfWeek.Monday)
            {
                int i1 = 0;
                if (d1 == DayOfWeek.Sunday)
                    i1 = -6;
                else
                {
                    i1 = (d1.GetHashCode() - 1)  * -1;
                }
                dt = dt.AddDays(i1);
            }
            return dt;
        }
        public DateTime GetWeekStartDate(DayOfWeek pWeekStartDay, DateTime pDateTime)
        {
            DateTime dt = new DateTime(pDateTime.Year, pDateTime.Month, pDateTime.Day);
            DayOfWeek d2 = pDateTime.DayOfWeek;            
            if (d2 != pWeekStartDay)
            {
                int i1 = 0;
                if (pWeekStartDay.GetHashCode() < d2.GetHashCode())
                    i1 = pWeekStartDay.GetHashCode() - d2.GetHashCode();
                else
                    i1 = ((d2.GetHashCode() - pWeekStartDay.GetHashCode()) * -1) - 7;
                dt = dt.AddDays(i1);
            }
            return dt;
        }
        public int GetAgeInYears(DateTime dt)
        {
            int Years = 0;
            Years = (DateTime.Now.Year - dt.Year);
            if (DateTime.Now.Month < dt.Month | DateTime.Now.Month == dt.Month & DateTime.Now.Day < dt.Day)
                Years--;
            return Years;   
        }
    }
}
