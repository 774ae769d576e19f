/*
 * Holds one pending policy transaction for reporting, with customer, policy, carrier and agency
 * identifiers plus current, changed and pending premium figures. Only members marked DataMember go
 * into the data contract. PendingWrittenPremium and the Calculated* properties have no such mark
 * and are recomputed from the stored premiums on every read. Each calculation branches on the
 * TransactionType code, so that string must be set before any of them is read, because the
 * Contains call throws on null.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace ReportEntities.Classes
{
    [DataContract]
    public class PendingTransaction
    {
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public Guid CustomerUID { get; set; }
        [DataMember]
        public Guid PolicyUID { get; set; }
        [DataMember]
        public string PolicyNumber { get; set; }
        [DataMember]
        public Guid PolicyLineUID { get; set; }
        [DataMember]
        public string PolicyLine { get; set; }
        [DataMember]
        public Guid CarrierUID { get; set; }
        [DataMember]
        public string Carrier { get; set; }
        [DataMember]
        public Guid AgencyUID { get; set; }
        [DataMember]
        public string Agency { get; set; }
        [DataMember]
        public string TransactionType { get; set; }
        [DataMember]
        public DateTime PendingDate { get; set; }
        [DataMember]
        public Guid TransactionUID { get; set; }
        [DataMember]
        public decimal CurrentWrittenPremium { get; set; }
        [DataMember]
        public decimal CurrentFullTermPremium { get; set; }
        [DataMember]
        public decimal ChangeInPremium { get; set; }
        [DataMember]
        public decimal PendingFullTermPremium { get; set; }
        [DataMember]
        public Guid CSRUID { get; set; }
        [DataMember]
        public Guid PolicyTermUID { get; set; }
        [DataMember]
        public string NAIC { get; set; }
        [DataMember]
        public string AL3Line { get; set; }

        /// <summary>
        /// Written premium after the change: current 1000 plus change 200 gives 1200, and a
        /// negative change lowers it.
        /// </summary>
        public decimal PendingWrittenPremium
        {
            get { return this.CurrentWrittenPremium + this.ChangeInPremium; }
        }

        public decimal CalculatedFullTermChangeInPremium
        {
            get { return this.CalculateChangeInPremium(true); }
        }

        public decimal CalculatedWrittenChangeInPremium
        {
            get { return this.CalculateChangeInPremium(false); }
        }

        /// <summary>
        /// Picks the premium delta by TransactionType. Codes containing XL, or RWX, negate the
        /// current premium. RWL and REI take pending full-term minus current. PCH, REW and RIX pass
        /// the stored ChangeInPremium through unchanged for both flags. Any other code yields 0.
        /// The flag chooses whether written or full-term current premium is used.
        /// </summary>
        private decimal CalculateChangeInPremium(bool isFullTerm)
        {
            decimal changeInPremium = 0;
            if (this.TransactionType.Contains("XL") || this.TransactionType == "RWX")
            {
                if (!isFullTerm)
                {
                    // Negating removes the whole amount, so a written premium of 1000 gives -1000.
                    changeInPremium = (this.CurrentWrittenPremium) * -1;
                }
                else
                {
                    changeInPremium = (this.CurrentFullTermPremium) * -1;
                }
            }
            else if (this.TransactionType == "RWL" || this.TransactionType == "REI")
            {
                if (!isFullTerm)
                {
                    // The written variant still subtracts from PendingFullTermPremium: pending
                    // 1100 minus written 1000 gives 100.
                    changeInPremium = this.PendingFullTermPremium - (this.CurrentWrittenPremium);
                }
                else
                {
                    changeInPremium = this.PendingFullTermPremium - (this.CurrentFullTermPremium);
                }
            }
            else if (this.TransactionType == "PCH" || this.TransactionType == "REW" || this.TransactionType == "RIX")
            {
                changeInPremium = this.ChangeInPremium;
            }
            else
            {
                changeInPremium = 0;
            }

            return changeInPremium;
        }

        public decimal CalculatedFullTermPercentChange
        {
            get { return this.CalculatePercentChange(true); }
        }

        public decimal CalculatedWrittenPercentChange
        {
            get { return this.CalculatePercentChange(false); }
        }

        /// <summary>
        /// Returns a fraction, not a whole percentage: a full-term change of 100 over a current
        /// 1000 gives 0.1. Codes that fall to 0 in CalculateChangeInPremium give 0 here when the
        /// current premium is positive.
        /// </summary>
        private decimal CalculatePercentChange(bool isFullTerm)
        {
            decimal percent = 1;

            // XL-containing codes and RWX report 1 whatever the premiums are, so their negated
            // change is never divided here.
            if (this.TransactionType.Contains("XL") || this.TransactionType == "RWX")
            {
                return 1;
            }

            // If Current Premium = 0 THEN Percent = 1
            if ((isFullTerm && this.CurrentFullTermPremium <= 0) || (!isFullTerm && this.CurrentWrittenPremium <= 0))
            {
                // Returning before the division keeps a zero or negative current premium out of
                // the divisor, where zero would throw DivideByZeroException.
                return 1;
            }

            if (!isFullTerm)
            {
                percent = this.CalculatedWrittenChangeInPremium / this.CurrentWrittenPremium;
            }
            else
            {
                percent = this.CalculatedFullTermChangeInPremium / this.CurrentFullTermPremium;
            }

            return percent;
        }

        public decimal CalculatedNewFullTermPremium
        {
            get { return this.CalculateNewPremium(true); }
        }

        public decimal CalculatedNewWrittenPremium
        {
            get { return this.CalculateNewPremium(false); }
        }

        /// <summary>
        /// Both the written and full-term variants return PendingFullTermPremium, except
        /// XL-containing codes and RWX, which return 0.
        /// </summary>
        private decimal CalculateNewPremium(bool isFullTerm)
        {
            if (this.TransactionType.Contains("XL") || this.TransactionType == "RWX")
            {
                return 0;
            }

            return this.PendingFullTermPremium;
        }
    }
}
