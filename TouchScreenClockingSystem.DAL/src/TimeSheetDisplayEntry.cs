/*
 * Holds one timesheet row for display: an int ID, with name, date, day, hours worked and up to
 * twenty times all kept as text.
 */
using System;

namespace TouchScreenClockingSystem.DAL {
    public class TimeSheetDisplayEntry {
        public int ID { get; set; }
        public String Name { get; set; }
        public String Date { get; set; }
        public String Day { get; set; }
        public String HoursWorked { get; set; }

        /// <summary>
        /// Time1 to Time20 are separate string properties, so a row holds at most twenty times, and
        /// any slot that is not set stays null.
        /// </summary>
        public String Time1 { get; set; }
        public String Time2 { get; set; }
        public String Time3 { get; set; }
        public String Time4 { get; set; }
        public String Time5 { get; set; }
        public String Time6 { get; set; }
        public String Time7 { get; set; }
        public String Time8 { get; set; }

        public String Time9 { get; set; }
        public String Time10 { get; set; }
        public String Time11 { get; set; }
        public String Time12 { get; set; }
        public String Time13 { get; set; }
        public String Time14 { get; set; }
        public String Time15 { get; set; }
        public String Time16 { get; set; }
        public String Time17 { get; set; }
        public String Time18 { get; set; }
        public String Time19 { get; set; }
        public String Time20 { get; set; }


    }
}
