using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace SDOv31
{
    /// <summary>
    /// The class COM callers create (ProgId SDOv31.SDO) and drive through ISDO; it holds the
    /// connection that the record objects it hands out are bound to.
    /// </summary>
    [Guid(SDOCLSID), ClassInterface(ClassInterfaceType.None), ComVisible(true), ProgId("SDOv31.SDO")]
    public class SDO : ISDO
    {
        /// <summary>
        /// The CLSID under which this class is registered; changing it orphans existing
        /// registrations.
        /// </summary>
        public const string SDOCLSID = "1D7F0AB2-E255-42D6-B925-AA0052FEE36E";
        private SageDataObject310.WorkSpace workspace;
        private SageDataObject310.SDOEngine engine;
        private IInvoiceHeader invoiceHeader;
        private InvoiceItemLineCollection invoiceItems;

        public SageDataObject310.WorkSpace Workspace
        {
            get { return workspace; }
        }

        public SageDataObject310.SDOEngine Engine
        {
            get { return engine; }
        }

        /// <summary>
        /// Connects a workspace of its own and disconnects it, leaving the held connection as it was.
        /// </summary>
        public bool TestConnection(string path, string username, string password, string unique)
        {
            SageDataObject310.WorkSpace testWorkspace = new SageDataObject310.SDOEngine().Workspaces.Add("Test");
            bool connected = testWorkspace.Connect(path, username, password, unique);
            testWorkspace.Disconnect();
            return connected;
        }

        public bool Connect(string path, string username, string password, string unique)
        {
            engine = new SageDataObject310.SDOEngine();
            workspace = engine.Workspaces.Add("SDOv31");
            return workspace.Connect(path, username, password, unique);
        }

        public void Disconnect()
        {
            if (workspace == null)
            {
                return;
            }
            workspace.Disconnect();
        }

        public ISupplierData GetSupplier()
        {
            return new SupplierData(this);
        }

        public ICustomerData GetCustomer()
        {
            return new CustomerData(this);
        }

        /// <summary>
        /// Starts a new, empty collection, which the next PostSalesInvoice posts.
        /// </summary>
        public IInvoiceItemLineCollection GetInvoiceItemCollection()
        {
            invoiceItems = new InvoiceItemLineCollection();
            return invoiceItems;
        }

        /// <summary>
        /// Starts a new, empty header, which the next PostSalesInvoice posts.
        /// </summary>
        public IInvoiceHeader GetInvoiceHeader()
        {
            invoiceHeader = new InvoiceHeader();
            return invoiceHeader;
        }

        public bool PostPurchaseInvoice(string accountRef, DateTime dueDate, string details, string invNo, double netAmt, double taxAmt, string nomCode, int taxCode, int deptCode)
        {
            SageDataObject310.TransactionPost post = (SageDataObject310.TransactionPost)workspace.CreateObject("TransactionPost");
            SDOHelper.Write(post.Header, "ACCOUNT_REF", accountRef);
            SDOHelper.Write(post.Header, "TYPE", (int)sdoTransactionType.sdoPI);
            SDOHelper.Write(post.Header, "DUE_DATE", dueDate);
            SDOHelper.Write(post.Header, "INV_REF", invNo);
            SDOHelper.Write(post.Header, "DETAILS", details);
            object split = post.Items.Add();
            SDOHelper.Write(split, "NOMINAL_CODE", nomCode);
            SDOHelper.Write(split, "TAX_CODE", taxCode);
            SDOHelper.Write(split, "NET_AMOUNT", netAmt);
            SDOHelper.Write(split, "TAX_AMOUNT", taxAmt);
            SDOHelper.Write(split, "DETAILS", details);
            SDOHelper.Write(split, "DEPT_NUMBER", deptCode);
            return post.Update();
        }

        /// <summary>
        /// Posts as a service invoice, as the item lines carry service fields and no stock code.
        /// </summary>
        public bool PostSalesInvoice()
        {
            return PostSalesInvoice(sdoLedgerTypes.sdoLedgerService);
        }

        /// <summary>
        /// Posts the kept header and item lines, each property copied into the field of its name.
        /// </summary>
        public bool PostSalesInvoice(sdoLedgerTypes LedgerType)
        {
            SageDataObject310.InvoicePost post = (SageDataObject310.InvoicePost)workspace.CreateObject("InvoicePost");
            post.Type = (int)LedgerType;
            CopyFields(typeof(IInvoiceHeader), invoiceHeader, post.Header);
            for (int index = 1; index <= invoiceItems.Count; index++)
            {
                CopyFields(typeof(IInvoiceItemLine), invoiceItems.Item(index), post.Items.Add());
            }
            return post.Update();
        }

        private static void CopyFields(Type source, object from, object to)
        {
            foreach (PropertyInfo property in source.GetProperties())
            {
                SDOHelper.Write(to, property.Name, property.GetValue(from));
            }
        }
    }
}
