/*
 * A plain record of one user as settable properties with no logic of its own; the example builds
 * one and passes it to DAL_PFusers.SaveUser and SaveUserXML.
 */
using System;

namespace TouchScreenClockingSystem.DAL {
    public class pfUser {
        public int id { get; set; }
        public String firstname { get; set; }
        public String surname { get; set; }
        public String password { get; set; }
        public String image { get; set; }
        public Boolean active { get; set; }
        public int userLevel { get; set; }
        public String userLevelstring { get; set; }
        public String status { get; set; }
        public String statusInfo { get; set; }
    }
}
