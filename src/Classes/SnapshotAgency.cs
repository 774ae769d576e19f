/*
 * Agency-wide snapshot figures: customer counts, averages, retention, counts of customers lacking
 * certain lines, and policy and premium totals. All are plain settable values with no computation.
 * Any relation among them, such as between the added, lost and difference counts, depends entirely
 * on whoever fills them.
 */
using Entities;

namespace ReportEntities.Classes
{
    public class SnapshotAgency
    {
        public int ActiveCustomers { get; set; }
        public decimal AverageCustomerLife { get; set; }
        public decimal AveragePolicyCount { get; set; }
        public decimal AveragePremiumCustomer { get; set; }
        public int CustomersAdded { get; set; }
        public int CustomersLost { get; set; }
        public int CustomersDifference { get; set; }
        public decimal CustomersRetentian { get; set; }

        public int CustomersNoAuto { get; set; }
        public int CustomersNoHome { get; set; }
        public int CustomersNoPolicies { get; set; }

        public int TotalPolicies { get; set; }
        public decimal TotalPremium { get; set; }
        public decimal AveragePremiumPolicy { get; set; }
        public int PoliciesAdded { get; set; }
        public int PoliciesLost { get; set; }
        public int PoliciesDifference { get; set; }
    }
}
