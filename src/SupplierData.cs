/*
 * Implements ISupplierData as a thin adapter over a SageDataObject310 PurchaseRecord.
 * SetWorkspace, run by the SDO constructor or called directly, creates that record from a
 * workspace, and every interface member then forwards to it. Until SetWorkspace has run,
 * purchaseRecord is null, and each member returns false, zero or null, or does nothing, rather
 * than throwing. The record holds both the cursor position and the field buffer, so Find, the Move
 * methods and field reads and writes all act on the same current row.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SDOv31
{
    [Guid(SupplierDataCLSID), ClassInterface(ClassInterfaceType.None), ComVisible(false)]
    public class SupplierData : ISupplierData
    {
        /// <summary>
        /// Same value as the Guid attribute on ISupplierData.
        /// </summary>
        public const string ISupplierData_IID = "24E92895-2ECB-405D-AD57-76C9A2C11A33";
        /// <summary>
        /// Supplies the value of this class's own Guid attribute.
        /// </summary>
        public const string SupplierDataCLSID = "0FA14E9A-8A73-4465-A597-DE8518C5B369";
        private SageDataObject310.WorkSpace workspace;
        private SageDataObject310.SDOEngine engine;
        /// <summary>
        /// The single record every member forwards to; it is null until SetWorkspace runs.
        /// </summary>
        private SageDataObject310.PurchaseRecord purchaseRecord;

        public SupplierData()
        {
            workspace = null;
            engine = null;
            purchaseRecord = null;
        }

        /// <summary>
        /// Takes Workspace and Engine from an existing SDO, so a null sdo throws
        /// NullReferenceException.
        /// </summary>
        public SupplierData(SDO sdo) : this()
        {
            this.SetWorkspace(sdo.Workspace, sdo.Engine);
        }

        /// <summary>
        /// Stores both handles, then asks the workspace to create a PurchaseRecord. The cast throws
        /// InvalidCastException if the created object is not one. A null ws throws at CreateObject
        /// after workspace and engine are already assigned, which leaves purchaseRecord as it was.
        /// Calling this again replaces the record with a newly created one.
        /// </summary>
        public void SetWorkspace(SageDataObject310.WorkSpace ws, SageDataObject310.SDOEngine engine)
        {
            this.workspace = ws;
            this.engine = engine;
            this.purchaseRecord = (SageDataObject310.PurchaseRecord)ws.CreateObject("PurchaseRecord");
        }

        public bool IsBOF()
        {
            // Without a record this reports false rather than true, as IsEOF does.
            if(purchaseRecord == null) 
            { 
                return false; 
            } 
            return purchaseRecord.IsBOF();
        }

        public bool IsEOF()
        {
            if (purchaseRecord == null) 
            { 
                return false; 
            }
            return purchaseRecord.IsEOF();
        }

        /// <summary>
        /// Ignores recno silently when no record exists.
        /// </summary>
        public void Move(int recno)
        {
            if (purchaseRecord == null)
            {
                return;
            }
            purchaseRecord.Move(recno);
        }

        public bool MoveFirst()
        {
            if (purchaseRecord == null)
            { 
                return false; 
            }
            return purchaseRecord.MoveFirst();
        }

        public bool MovePrev()
        {
            if (purchaseRecord == null)
            { 
                return false; 
            }
            return purchaseRecord.MovePrev();
        }

        public bool MoveNext()
        {
            if(purchaseRecord == null) 
            { 
                return false; 
            }
            return purchaseRecord.MoveNext();
        }

        public bool MoveLast()
        {
            if (purchaseRecord == null)
            { 
                return false; 
            }
            return purchaseRecord.MoveLast();
        }

        public bool Find(string accRef, bool partial)
        {
            if (purchaseRecord == null)
            {
                return false;
            }
            // Writes accRef into the record's ACCOUNT_REF field before calling the record's Find
            // with partial. This overwrites any ACCOUNT_REF value already in the buffer.
            SDOHelper.Write(purchaseRecord, "ACCOUNT_REF", accRef);
            return purchaseRecord.Find(partial);
        }

        public bool AddNew()
        {
            if(purchaseRecord == null)
            {
                return false;
            }
            return purchaseRecord.AddNew();
        }

        public bool Edit()
        {
            if (purchaseRecord == null)
            {
                return false;
            }
            return purchaseRecord.Edit();
        }

        public bool Remove()
        {
            if (purchaseRecord == null)
            {
                return false;
            }
            return purchaseRecord.Remove();
        }

        public bool Update()
        {
            if (purchaseRecord == null)
            {
                return false;
            }
            return purchaseRecord.Update();
        }

        public bool CancelUpdate()
        {
            if (purchaseRecord == null)
            {
                return false;
            }
            return purchaseRecord.CancelUpdate();
        }

        public bool CanRemove()
        {
            if (purchaseRecord == null)
            {
                return false;
            }
            return purchaseRecord.CanRemove();
        }

        public int Count()
        {
            // Returns zero when there is no record, which a caller cannot tell apart from a record
            // whose Count is zero.
            if(purchaseRecord == null)
            {
                return 0;
            }
            return purchaseRecord.Count;
        }

        public object GetField(string strField)
        {
            // Returns null when there is no record, so a null result can mean either no workspace
            // or a null value from SDOHelper.Read.
            if (purchaseRecord == null)
            {
                return null;
            }
            return SDOHelper.Read(purchaseRecord, strField);
        }

        public void SetField(string strField, object value)
        {
            if (purchaseRecord == null)
            {
                return;
            }
            SDOHelper.Write(purchaseRecord, strField, value);
        }

        public void SetFieldAsString(string strField, string value)
        {
            if (purchaseRecord == null)
            {
                return;
            }
            // Takes the same path as SetField: the string goes to SDOHelper.Write as an object,
            // with no conversion here.
            SDOHelper.Write(purchaseRecord, strField, value);
        }
    }
}
