/*
 * Carries what is needed to show a run report: identifiers, report name and type, raw output bytes
 * in Data, optional layout and letter identifiers, the display fields and the Report object
 * itself.
 */
using System;
using System.Collections.Generic;

using ReportEntities.Reports;

namespace ReportEntities.Classes
{
    public class ReportActionForDisplayingReport
    {
        public Guid UID { get; set; }
        public Guid ReportUID { get; set; }
        public string ReportName { get; set; }
        public Guid UserUID { get; set; }
        public byte[] Data { get; set; }
        public string Type { get; set; }
        public Guid? LayoutUID { get; set; }
        public Guid? LetterUID { get; set; }

        public List<ReportDisplayField> ReportDisplayFields { get; set; }

        public Report Report { get; set; }
    }
}
