/*
 * Serializes report rows, stored report runs and snapshot figures through DataContractSerializer
 * and reads them back from the same bytes. The tests check which members cross and which stay
 * behind. They also check how unset members come back, and which interface the result can be used
 * through.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

using Entities;
using ReportEntities.Classes;
using ReportEntities.Reports;
using ReportEntities.ReportViews;
using Xunit;

namespace ReportEntities.Tests
{
    /// <summary>
    /// Report rows, runs and snapshot figures carried through DataContractSerializer as they cross
    /// the service boundary.
    /// </summary>
    public class DataContractTests
    {
        /// <summary>
        /// Writes the value to memory and keeps the XML text so that tests can look for member
        /// names. It then deserializes from those same bytes, so each assertion sees exactly what a
        /// receiver would read.
        /// </summary>
        private static T RoundTrip<T>(T value, out string xml)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                xml = Encoding.UTF8.GetString(stream.ToArray());
                // WriteObject leaves the position at the end of the stream. Without rewinding,
                // ReadObject would find no data to read.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void PendingTransactionCarriesOnlyDataMembers()
        {
            PendingTransaction sent = new PendingTransaction
            {
                TransactionType = "PCH",
                PolicyNumber = "P-100",
                CurrentWrittenPremium = 1000,
                ChangeInPremium = 150
            };

            PendingTransaction received = RoundTrip(sent, out string xml);

            // The calculated figures are not part of the contract, yet the received
            // PendingWrittenPremium is 1150 (1000 + 150). The receiving side therefore derives the
            // figure again from CurrentWrittenPremium and ChangeInPremium.
            Assert.DoesNotContain("PendingWrittenPremium", xml);
            Assert.DoesNotContain("Calculated", xml);
            Assert.Equal("P-100", received.PolicyNumber);
            Assert.Equal(1150m, received.PendingWrittenPremium);
        }

        [Fact]
        public void CreatedCustomersViewKeepsNullCreateDate()
        {
            // CreateDate is never set, and the test expects null after the round trip rather than
            // a default date.
            CreatedCustomersView received = RoundTrip(new CreatedCustomersView { CustomerName = "Ann Lee" }, out _);

            Assert.Equal("Ann Lee", received.CustomerName);
            Assert.Null(received.CreateDate);
        }

        [Fact]
        public void CustomerAggregatesReadBackAsEntityInfo()
        {
            Guid entityUID = Guid.NewGuid();
            CustomerTotalPolicyAggragatesResultsReport sent = new CustomerTotalPolicyAggragatesResultsReport
            {
                EntityUID = entityUID,
                EntityName = "Lee Holdings",
                LastName = "Lee",
                CompanyName = "Lee Holdings Ltd",
                PolicyCount = 3
            };

            // Assigning the result to IEntityInfo compiles only because the aggregates report
            // implements that interface. The four identity fields must survive through it.
            IEntityInfo received = RoundTrip(sent, out _);

            Assert.Equal(entityUID, received.EntityUID);
            Assert.Equal("Lee Holdings", received.EntityName);
            Assert.Equal("Lee", received.LastName);
            Assert.Equal("Lee Holdings Ltd", received.CompanyName);
        }

        [Fact]
        public void ReportRunAndSnapshotFiguresRoundTrip()
        {
            ReportActionForDisplayingReport run = RoundTrip(new ReportActionForDisplayingReport
            {
                ReportName = "Pending",
                Data = new byte[] { 1, 2, 3 },
                Report = new Report(),
                ReportDisplayFields = new List<ReportDisplayField> { new ReportDisplayField(), new ReportDisplayField() }
            }, out _);
            SnapshotPolicyContainer snapshot = RoundTrip(new SnapshotPolicyContainer
            {
                CurrentPolicies = new List<SnapshotPolicy> { new SnapshotPolicy { Carrier = "Acme", Premium = 500, Count = 2 } },
                PriorPolicies = new List<SnapshotPolicy> { new SnapshotPolicy { Carrier = "Acme", Premium = 400, Count = 1 } }
            }, out _);

            Assert.Equal("Pending", run.ReportName);
            // xUnit compares the two arrays element by element, so the bytes must come back in
            // order.
            Assert.Equal(new byte[] { 1, 2, 3 }, run.Data);
            Assert.NotNull(run.Report);
            Assert.Equal(2, run.ReportDisplayFields.Count);
            // LetterUID is never set, and the test expects it to read back as null.
            Assert.Null(run.LetterUID);
            Assert.Equal(500m, snapshot.CurrentPolicies[0].Premium);
            Assert.Equal(1, snapshot.PriorPolicies[0].Count);
        }
    }
}
