// Stand-in for the accounting engine's COM library, which can't be had here: an engine whose
// workspaces connect to a company's data folder, held in memory for the life of the process.
using System;
using System.Collections.Generic;
using System.IO;

namespace SageDataObject310
{
    public class SDOEngine
    {
        public WorkSpaces Workspaces { get; } = new WorkSpaces();
    }

    public class WorkSpaces
    {
        public WorkSpace Add(string name)
        {
            return new WorkSpace();
        }
    }

    public class WorkSpace
    {
        private CompanyData company;

        /// <summary>
        /// True when path is an existing folder and username is not empty; never throws.
        /// </summary>
        public bool Connect(string path, string username, string password, string unique)
        {
            if (!Directory.Exists(path) || string.IsNullOrEmpty(username))
            {
                return false;
            }
            company = CompanyData.For(path);
            return true;
        }

        public void Disconnect()
        {
            company = null;
        }

        public object CreateObject(string name)
        {
            CompanyData data = company ?? throw new InvalidOperationException("The workspace is not connected.");
            switch (name)
            {
                case "PurchaseRecord": return new PurchaseRecord(data.Suppliers);
                case "SalesRecord": return new SalesRecord(data.Customers);
                case "InvoicePost": return new InvoicePost(data);
                case "TransactionPost": return new TransactionPost(data);
                default: throw new ArgumentException("Unknown object " + name, nameof(name));
            }
        }
    }

    /// <summary>
    /// The data of one company folder, shared by every workspace connected to it.
    /// </summary>
    public class CompanyData
    {
        private static readonly Dictionary<string, CompanyData> folders = new Dictionary<string, CompanyData>();

        public List<Dictionary<string, object>> Suppliers { get; } = new List<Dictionary<string, object>>();
        public List<Dictionary<string, object>> Customers { get; } = new List<Dictionary<string, object>>();

        public static CompanyData For(string path)
        {
            string key = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar);
            lock (folders)
            {
                if (!folders.TryGetValue(key, out CompanyData data))
                {
                    folders[key] = data = new CompanyData();
                }
                return data;
            }
        }
    }
}
