/*
 * Writes a snapshot of the finished sale as an XML file in the log directory and removes earlier
 * matching receipt files. Items, tenders, card payments (EftResult) and signature results held by
 * the transaction are projected into one anonymous object. That object is serialized to JSON,
 * converted to XML under a "Receipt" root and saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using VellaNia.Activities.Properties;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Hooks.Helpers;
using VellaNia.Class.Helpers;
using VellaNia.Data.RMS;
using VellaNia.Data.RMS.Models;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Enumerations;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using RestSharp;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// Location to transmit sale data in place of the statndard rmh receipt printing: the sale's
    /// receipt data is kept as an XML file in the host's folder, in place of the older ones.
    /// </summary>
    public class PrintReceiptActivity : IHookActivity
    {
        /// <inheritdoc/>
        public ITransaction Transaction { get; set; }

        /// <inheritdoc/>
        public bool Execute()
        {
            // Total is computed here as the sum of price times quantity over the items, e.g. two
            // items at 3.00 and one at 4.50 give 10.50; it is not read from the transaction.
            var receipt = new
            {
                TransactionNumber = Transaction.Number,
                Date = DateTime.Now,
                Items = Transaction.Items.Select(i => new { i.LookupCode, i.Description, i.Quantity, i.Price }).ToList(),
                Total = Transaction.Items.Sum(i => i.Price * i.Quantity),
                Tenders = Transaction.TenderEntries.Select(t => new { t.Description, t.Amount }).ToList(),
                CardPayments = Transaction.OfType<EftResult>().Select(r => new { r.TenderDescription, r.Value, r.AuthorizationCode, r.ObdatorResult.AccountNumber, r.ObdatorResult.CardType }).ToList(),
                Signatures = Transaction.OfType<SignatureWriterResults>().SelectMany(s => s).Select(s => new { s.Value, s.AuthorizationCode, s.FilePath }).ToList()
            };
            var folder = RetailHero.Persistance.Support.FileSystemManager.LogDirPath;
            // The file name is built from a resource format given the transaction number and the
            // capture time.
            var file = Path.Combine(folder, string.Format(Resources.ReceiptActivityStoreFileNameFormat, Transaction.Number, receipt.Date));
            // Older files are deleted before the save, and the new path is excluded, so an
            // existing file with the same name is overwritten rather than removed.
            foreach (var older in Directory.GetFiles(folder).Where(f => f != file && Regex.IsMatch(Path.GetFileName(f), Resources.ReceiptActivityStoreFileNameToRemoveRegex)))
                File.Delete(older);
            // The JSON-to-XML round trip turns the anonymous object into an XmlDocument whose root
            // element is "Receipt".
            JsonConvert.DeserializeXmlNode(JsonConvert.SerializeObject(receipt), "Receipt").Save(file);
            return true;
        }
    }
}
