/*
 * Data-contract row describing a created customer: its name and entity identifier, when and by
 * whom it was created, its agency, line and type, and the assigned CSR and producer. Each name
 * travels with its Guid, and CreateDate is nullable, so consumers must handle a missing date.
 */
using System;
using System.Runtime.Serialization;

using ReportEntities.Reports;

namespace ReportEntities.ReportViews
{
    [DataContract]
    public class CreatedCustomersView
    {
        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public Guid EntityUID { get; set; }

        [DataMember]
        public DateTime? CreateDate { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        [DataMember]
        public Guid CreateUserUID { get; set; }

        [DataMember]
        public Guid AgencyUID { get; set; }

        [DataMember]
        public string Agency { get; set; }

        [DataMember]
        public string Line { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string CSR { get; set; }

        [DataMember]
        public Guid CSRUID { get; set; }

        [DataMember]
        public string Producer { get; set; }

        [DataMember]
        public Guid ProducerUID { get; set; }
    }
}
