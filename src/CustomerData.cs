/*
 * Wraps a sales record taken from a connected workspace, so that a COM caller can move through
 * customer accounts, find them, add, change and remove them, and read or write their named fields.
 * The SDO constructor binds it at once through SetWorkspace, while the parameterless constructor
 * leaves it unbound until SetWorkspace is called. Each member then passes straight to that record,
 * and field access goes through SDOHelper's late-bound Fields indexer.
 */
using System;
using System.Runtime.InteropServices;

namespace SDOv31
{
    /// <summary>
    /// The customer twin of SupplierData, over a SalesRecord; hidden from COM, so callers reach it
    /// only through ICustomerData, obtained from ISDO.GetCustomer. Unbound, each method returns its
    /// empty value (false, 0, null) or does nothing, as SupplierData's do.
    /// </summary>
    [Guid(CustomerDataCLSID), ClassInterface(ClassInterfaceType.None), ComVisible(false)]
    public class CustomerData : ICustomerData
    {
        /// <summary>
        /// Must stay equal to the Guid on ICustomerData.
        /// </summary>
        public const string ICustomerData_IID = "84544844-5E85-4DFF-80A3-9A4F06AD5D8F";
        public const string CustomerDataCLSID = "7A8522D4-BB0A-4ABD-9834-3AE853FBE21F";
        private SageDataObject310.WorkSpace workspace;
        private SageDataObject310.SDOEngine engine;
        /// <summary>
        /// Null until SetWorkspace runs, which is why every method checks it first.
        /// </summary>
        private SageDataObject310.SalesRecord salesRecord;

        public CustomerData()
        {
        }

        /// <summary>
        /// The SDO must already be connected, since CreateObject throws InvalidOperationException
        /// on a workspace with no company.
        /// </summary>
        public CustomerData(SDO sdo) : this()
        {
            this.SetWorkspace(sdo.Workspace, sdo.Engine);
        }

        public void SetWorkspace(SageDataObject310.WorkSpace ws, SageDataObject310.SDOEngine engine)
        {
            this.workspace = ws;
            this.engine = engine;
            // Each CustomerData gets its own record, so it keeps its own cursor and buffer while
            // sharing the customer table with every other record on the same company.
            this.salesRecord = (SageDataObject310.SalesRecord)ws.CreateObject("SalesRecord");
        }

        public bool IsBOF()
        {
            return salesRecord != null && salesRecord.IsBOF();
        }

        public bool IsEOF()
        {
            return salesRecord != null && salesRecord.IsEOF();
        }

        /// <summary>
        /// recno counts from 1, so Move(1) goes to the first record; values past either end clamp
        /// to before the first record or after the last.
        /// </summary>
        public void Move(int recno)
        {
            if (salesRecord != null)
            {
                salesRecord.Move(recno);
            }
        }

        public bool MoveFirst()
        {
            return salesRecord != null && salesRecord.MoveFirst();
        }

        public bool MovePrev()
        {
            return salesRecord != null && salesRecord.MovePrev();
        }

        public bool MoveNext()
        {
            return salesRecord != null && salesRecord.MoveNext();
        }

        public bool MoveLast()
        {
            return salesRecord != null && salesRecord.MoveLast();
        }

        /// <summary>
        /// Writes the account reference into ACCOUNT_REF first, as Find searches on it.
        /// </summary>
        public bool Find(string accRef, bool partial)
        {
            if (salesRecord == null)
            {
                return false;
            }
            // On a match the record moves there and drops any pending add or edit; with partial
            // set to true, "CUS" matches "CUS001".
            SDOHelper.Write(salesRecord, "ACCOUNT_REF", accRef);
            return salesRecord.Find(partial);
        }

        public bool AddNew()
        {
            return salesRecord != null && salesRecord.AddNew();
        }

        public bool Edit()
        {
            return salesRecord != null && salesRecord.Edit();
        }

        public bool Remove()
        {
            // Succeeds only while the cursor is on a record whose BALANCE is zero, so an account
            // with posted invoices stays.
            return salesRecord != null && salesRecord.Remove();
        }

        public bool Update()
        {
            // Fails when ACCOUNT_REF is empty or already held by another record, and also when no
            // AddNew or Edit is pending.
            return salesRecord != null && salesRecord.Update();
        }

        public bool CancelUpdate()
        {
            return salesRecord != null && salesRecord.CancelUpdate();
        }

        public bool CanRemove()
        {
            return salesRecord != null && salesRecord.CanRemove();
        }

        public int Count()
        {
            // The number of rows in the whole table, whatever the cursor position.
            return salesRecord == null ? 0 : salesRecord.Count;
        }

        public object GetField(string strField)
        {
            return salesRecord == null ? null : SDOHelper.Read(salesRecord, strField);
        }

        public void SetField(string strField, object value)
        {
            if (salesRecord != null)
            {
                SDOHelper.Write(salesRecord, strField, value);
            }
        }

        /// <summary>
        /// Takes the same path as SetField, so the field holds the string unconverted.
        /// </summary>
        public void SetFieldAsString(string strField, string value)
        {
            SetField(strField, value);
        }
    }
}
