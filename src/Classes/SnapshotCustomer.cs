/*
 * SnapshotCustomer holds one dated row of policy count, premium and customer count for a line and
 * state. SnapshotCustomerContainer pairs a current list with a prior list of these rows so that
 * the two periods can be compared.
 */
using System;
using System.Collections.Generic;

using Entities;

namespace ReportEntities.Classes
{
    public class SnapshotCustomer
    {
        public Guid UID { get; set; }
        public DateTime Date { get; set; }
        public string LineCode { get; set; }
        public string LineDescription { get; set; }
        public int PolicyCount { get; set; }
        public decimal Premium { get; set; }
        public string State { get; set; }
        public int CustomerCount { get; set; }
    }

    public class SnapshotCustomerContainer
    {
        public List<SnapshotCustomer> CurrentCustomers { get; set; }
        public List<SnapshotCustomer> PriorCustomers { get; set; }
    }
}
