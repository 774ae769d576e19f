/*
 * Pins the premium figures a pending transaction calculates for each group of TransactionType
 * codes. Each test uses the same starting premiums so the expected numbers can be traced by hand.
 */
using System;

using ReportEntities.Classes;
using Xunit;

namespace ReportEntities.Tests
{
    /// <summary>
    /// The calculated premium figures of a pending transaction, one test per TransactionType rule.
    /// </summary>
    public class PendingTransactionTests
    {
        /// <summary>
        /// Written premium 800, full term 1000, change 150 and pending full term 1200: every
        /// expected value below is derived from these four numbers.
        /// </summary>
        private static PendingTransaction Transaction(string type)
        {
            return new PendingTransaction
            {
                TransactionType = type,
                CurrentWrittenPremium = 800,
                CurrentFullTermPremium = 1000,
                ChangeInPremium = 150,
                PendingFullTermPremium = 1200
            };
        }

        [Theory]
        [InlineData("XLC")]
        [InlineData("RWX")]
        public void CancellationReversesCurrentPremiums(string type)
        {
            PendingTransaction transaction = Transaction(type);

            // Cancellation codes reverse the current premiums: the changes are -800 and -1000,
            // each percent is 1, and both new premiums fall to 0.
            Assert.Equal(-800m, transaction.CalculatedWrittenChangeInPremium);
            Assert.Equal(-1000m, transaction.CalculatedFullTermChangeInPremium);
            Assert.Equal(1m, transaction.CalculatedWrittenPercentChange);
            Assert.Equal(1m, transaction.CalculatedFullTermPercentChange);
            Assert.Equal(0m, transaction.CalculatedNewWrittenPremium);
            Assert.Equal(0m, transaction.CalculatedNewFullTermPremium);
        }

        [Theory]
        [InlineData("RWL")]
        [InlineData("REI")]
        public void ReinstatementTakesPendingFullTermMinusCurrent(string type)
        {
            PendingTransaction transaction = Transaction(type);

            // The changes are taken from the pending full term: 1200 - 800 = 400 written and 1200
            // - 1000 = 200 full term. That gives percents of 400 / 800 = 0.5 and 200 / 1000 = 0.2.
            Assert.Equal(400m, transaction.CalculatedWrittenChangeInPremium);
            Assert.Equal(200m, transaction.CalculatedFullTermChangeInPremium);
            Assert.Equal(0.5m, transaction.CalculatedWrittenPercentChange);
            Assert.Equal(0.2m, transaction.CalculatedFullTermPercentChange);
        }

        [Theory]
        [InlineData("PCH")]
        [InlineData("REW")]
        [InlineData("RIX")]
        public void PremiumChangePassesChangeInPremiumThrough(string type)
        {
            PendingTransaction transaction = Transaction(type);

            // Pending written is 800 + 150 = 950. Both changes pass ChangeInPremium through,
            // giving 150 / 800 = 0.1875 and 150 / 1000 = 0.15. Both new premiums are expected to
            // be the pending full term of 1200.
            Assert.Equal(950m, transaction.PendingWrittenPremium);
            Assert.Equal(150m, transaction.CalculatedWrittenChangeInPremium);
            Assert.Equal(150m, transaction.CalculatedFullTermChangeInPremium);
            Assert.Equal(0.1875m, transaction.CalculatedWrittenPercentChange);
            Assert.Equal(0.15m, transaction.CalculatedFullTermPercentChange);
            Assert.Equal(1200m, transaction.CalculatedNewWrittenPremium);
            Assert.Equal(1200m, transaction.CalculatedNewFullTermPremium);
        }

        [Fact]
        public void OtherTypeGivesNoChange()
        {
            PendingTransaction transaction = Transaction("NBS");

            // Any code outside the listed groups gives zero change on both the written and the
            // full-term side.
            Assert.Equal(0m, transaction.CalculatedWrittenChangeInPremium);
            Assert.Equal(0m, transaction.CalculatedFullTermChangeInPremium);
            Assert.Equal(0m, transaction.CalculatedFullTermPercentChange);
        }

        [Fact]
        public void CurrentPremiumOfZeroOrLessGivesPercentOne()
        {
            PendingTransaction transaction = Transaction("PCH");
            // A current premium of zero or below yields a percent of 1 instead of a division by
            // zero or a negative base.
            transaction.CurrentWrittenPremium = 0;
            transaction.CurrentFullTermPremium = -5;

            Assert.Equal(1m, transaction.CalculatedWrittenPercentChange);
            Assert.Equal(1m, transaction.CalculatedFullTermPercentChange);
        }

        [Fact]
        public void NullTransactionTypeThrows()
        {
            PendingTransaction transaction = Transaction(null);

            // The property is read inside the lambda, so the exception is raised when the figure
            // is read, not when the transaction is built.
            Assert.Throws<NullReferenceException>(() => transaction.CalculatedWrittenChangeInPremium);
        }
    }
}
