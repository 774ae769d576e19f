/*
 * Per-carrier premium snapshot for one date, split into full account, split account, mono auto,
 * mono home and other premium, plus a total. TotalPremium is stored directly, not summed from the
 * parts.
 */
using System;

namespace ReportEntities.Classes
{
    public class SnapshotCarrier
    {
        public Guid CarrerUID { get; set; }
        public DateTime Date { get; set; }
        public string CarrierName { get; set; }
        public decimal FullAccountPremium { get; set; }
        public decimal SplitAccountPremium { get; set; }
        public decimal MonoAutoPremium { get; set; }
        public decimal MonoHomePremium { get; set; }
        public decimal OtherPremium { get; set; }
        public decimal TotalPremium { get; set; }
    }
}
