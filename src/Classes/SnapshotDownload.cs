/*
 * One dated download row keyed by carrier, LOB and transaction type, with its premium amount and
 * count.
 */
using System;

using Entities;

namespace ReportEntities.Classes
{
    public class SnapshotDownload
    {
        public Guid UID { get; set; }
        public DateTime Date { get; set; }
        public Guid CarrierUID { get; set; }
        public string Carrier { get; set; }
        public Guid LOBUID { get; set; }
        public string LOB { get; set; }
        public string TransactionType { get; set; }
        public decimal Premium { get; set; }
        public int Count { get; set; }
    }
}
