// The SMTP settings that DAL_PFusers reads are hidden from a reader by the program's Triple DES.
// They are not decoded here: DecryptString gives an empty string, so a DAL error report is shown
// and logged, but not mailed.
using System;

namespace TouchScreenClockingSystem {
    public class TDES {
        public static String DecryptString(String pEncrypted) {
            return "";
        }
    }
}
