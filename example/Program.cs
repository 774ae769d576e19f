/*
 * Builds three pending transactions with different TransactionType codes, prints the premium
 * figures each one derives from its stored premiums, and then writes the first transaction to the
 * console as indented data-contract XML.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;

using ReportEntities.Classes;

namespace ReportEntities.Example
{
    /// <summary>
    /// Prints the calculated figures of three pending transactions, then one of them as
    /// data-contract XML.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // P-200 sets neither ChangeInPremium nor PendingFullTermPremium, and P-300 leaves
            // ChangeInPremium unset, so those members keep their default of zero.
            PendingTransaction[] transactions =
            {
                new PendingTransaction { PolicyNumber = "P-100", TransactionType = "PCH", CurrentWrittenPremium = 1000, CurrentFullTermPremium = 1000, ChangeInPremium = 150, PendingFullTermPremium = 1150 },
                new PendingTransaction { PolicyNumber = "P-200", TransactionType = "XLC", CurrentWrittenPremium = 800, CurrentFullTermPremium = 1200 },
                new PendingTransaction { PolicyNumber = "P-300", TransactionType = "RWL", CurrentWrittenPremium = 900, CurrentFullTermPremium = 1000, PendingFullTermPremium = 1100 }
            };

            foreach (PendingTransaction transaction in transactions)
            {
                Console.WriteLine("{0} {1}: pending written {2}; change written {3}, full term {4}; percent written {5}, full term {6}; new written {7}, full term {8}",
                    transaction.PolicyNumber, transaction.TransactionType, transaction.PendingWrittenPremium,
                    transaction.CalculatedWrittenChangeInPremium, transaction.CalculatedFullTermChangeInPremium,
                    transaction.CalculatedWrittenPercentChange, transaction.CalculatedFullTermPercentChange,
                    transaction.CalculatedNewWrittenPremium, transaction.CalculatedNewFullTermPremium);
            }

            // Disposing the writer at the end of the block flushes the XML to Console.Out; the
            // trailing WriteLine then ends the last line. Console.Out stays open because
            // CloseOutput is left at its default.
            using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true }))
            {
                // Only the data-contract members are written, so the printed calculated figures do
                // not appear in this XML.
                new DataContractSerializer(typeof(PendingTransaction)).WriteObject(writer, transactions[0]);
            }
            Console.WriteLine();
        }
    }
}
