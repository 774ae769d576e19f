/*
 * Summarizes one report run for listing: which report, its description, the requesting user, when
 * it ran and its status text.
 */
using System;

namespace ReportEntities.Classes
{
    public class ReportActionForViewing
    {
        public Guid UID { get; set; }
        public Guid ReportUID { get; set; }
        public string ReportName { get; set; }
        public string ReportDescription { get; set; }
        public Guid UserUID { get; set; }
        public DateTime RunDate { get; set; }
        public string Status { get; set; }
    }
}
