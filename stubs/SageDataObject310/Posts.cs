// Stand-in for the accounting engine's posting objects: a header and items of named fields that
// Update posts to an account's BALANCE in the company's in-memory data.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageDataObject310
{
    public class PostItems
    {
        internal List<FieldSet> List { get; } = new List<FieldSet>();

        public FieldSet Add()
        {
            FieldSet item = new FieldSet();
            List.Add(item);
            return item;
        }
    }

    public abstract class Post
    {
        protected readonly CompanyData company;

        protected Post(CompanyData company)
        {
            this.company = company;
        }

        public FieldSet Header { get; } = new FieldSet();
        public PostItems Items { get; } = new PostItems();

        public abstract bool Update();

        /// <summary>
        /// Adds amount to the BALANCE of the account in ledger that the header's ACCOUNT_REF names;
        /// false, changing nothing, when there is no such account or no item.
        /// </summary>
        protected bool AddToBalance(List<Dictionary<string, object>> ledger, double amount)
        {
            int found = Record.IndexOf(ledger, Header.Fields.Text("ACCOUNT_REF"), false);
            if (found < 0 || Items.List.Count == 0)
            {
                return false;
            }
            Dictionary<string, object> account = ledger[found];
            account["BALANCE"] = Fields.Number(account, "BALANCE") + amount;
            return true;
        }

        protected double ItemsGross()
        {
            return Items.List.Sum(item => item.Fields.Number("NET_AMOUNT") + item.Fields.Number("TAX_AMOUNT"));
        }
    }

    /// <summary>
    /// Posts a sales invoice or credit, by ledger type, to a customer.
    /// </summary>
    public class InvoicePost : Post
    {
        private static readonly int[] invoices = { 261, 264 };
        private static readonly int[] credits = { 265, 279 };
        public InvoicePost(CompanyData company) : base(company)
        {
        }

        /// <summary>
        /// The ledger type's number: 261 or 264 posts an invoice, 265 or 279 a credit.
        /// </summary>
        public int Type { get; set; }

        public override bool Update()
        {
            int sign = invoices.Contains(Type) ? 1 : credits.Contains(Type) ? -1 : 0;
            double gross = ItemsGross() + Header.Fields.Number("CARR_NET") + Header.Fields.Number("CARR_TAX");
            return sign != 0 && AddToBalance(company.Customers, sign * gross);
        }
    }

    /// <summary>
    /// Posts a transaction from a header and its splits; only a purchase invoice (TYPE 6) to a supplier.
    /// </summary>
    public class TransactionPost : Post
    {
        public TransactionPost(CompanyData company) : base(company)
        {
        }

        public override bool Update()
        {
            return Header.Fields.Number("TYPE") == 6 && AddToBalance(company.Suppliers, ItemsGross());
        }
    }
}
