/*
 * Data-contract row of policy totals for one entity under an agency: original, full-term and
 * written premium sums, a policy count, and the entity, last and company names. It implements
 * IEntityInfo, so it can be passed wherever that interface is expected.
 */
using System;
using System.Runtime.Serialization;

using Entities;

namespace ReportEntities.ReportViews
{
    [DataContract]
    public class CustomerTotalPolicyAggragatesResultsReport:IEntityInfo
    {
        [DataMember]
        public Guid EntityUID{get;set;}
        [DataMember]
        public decimal OriginalPremium{get;set;}
        [DataMember]
        public decimal FullTermPremium{get;set;}
        [DataMember]
        public decimal WrittenPremium{get;set;}
        [DataMember]
        public int PolicyCount{get;set;}
        [DataMember]
        public Guid AgencyUID{ get; set; }
        [DataMember]
        public string EntityName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
    }
}
