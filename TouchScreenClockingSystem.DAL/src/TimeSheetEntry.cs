/*
 * Carries one clock event: user id and name, event type, timestamp, image path and a check flag.
 */
using System;

namespace TouchScreenClockingSystem.DAL {
    public class TimeSheetEntry {
        public int id { get; set; }
        public String firstname { get; set; }
        public String surname { get; set; }
        public String type { get; set; }
        public DateTime timestamp { get; set; }
        public String imagePath { get; set; }
        public String timeCheckFlag { get; set; }
    }
}
