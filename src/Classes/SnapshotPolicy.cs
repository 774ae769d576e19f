/*
 * SnapshotPolicy is one dated row of premium and count keyed by carrier, LOB, transaction type and
 * customer line. SnapshotPolicyContainer keeps current and prior lists of these rows side by side
 * so the periods can be compared.
 */
using System;
using System.Collections.Generic;

using Entities;

namespace ReportEntities.Classes
{
    public class SnapshotPolicy
    {
        public Guid UID { get; set; }
        public DateTime Date { get; set; }
        public Guid CarrierUID { get; set; }
        public string Carrier { get; set; }
        public Guid LOBUID { get; set; }
        public string LOB { get; set; }
        public string TransactionType { get; set; }
        public string CustomerLine { get; set; }
        public decimal Premium { get; set; }
        public int Count { get; set; }
    }

    public class SnapshotPolicyContainer
    {
        public List<SnapshotPolicy> CurrentPolicies { get; set; }
        public List<SnapshotPolicy> PriorPolicies { get; set; }
    }
}
