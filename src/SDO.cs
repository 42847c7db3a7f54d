using System;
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

        public IInvoiceItemLineCollection GetInvoiceItemCollection()
        {
            throw new NotImplementedException();
        }

        public IInvoiceHeader GetInvoiceHeader()
        {
            throw new NotImplementedException();
        }

        public bool PostPurchaseInvoice(string accountRef, DateTime dueDate, string details, string invNo, double netAmt, double taxAmt, string nomCode, int taxCode, int deptCode)
        {
            throw new NotImplementedException();
        }

        public bool PostSalesInvoice()
        {
            throw new NotImplementedException();
        }

        public bool PostSalesInvoice(sdoLedgerTypes LedgerType)
        {
            throw new NotImplementedException();
        }
    }
}
