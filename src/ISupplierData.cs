/*
 * Declares the COM-visible dual interface for supplier records. It has the same 18 members,
 * signatures and DispIds as ICustomerData. SupplierData implements it by forwarding each call to a
 * purchase record. Its Guid has the same value as SupplierData.ISupplierData_IID.
 */
using System;
using System.Runtime.InteropServices;

namespace SDOv31
{
    [Guid("24E92895-2ECB-405D-AD57-76C9A2C11A33"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISupplierData
    {
        [DispId(1)]
        bool MoveFirst();

        [DispId(2)]
        bool MoveNext();

        [DispId(3)]
        bool MovePrev();

        [DispId(4)]
        bool MoveLast();

        [DispId(5)]
        void Move(int recno);

        [DispId(6)]
        bool IsBOF();

        [DispId(7)]
        bool IsEOF();

        [DispId(8)]
        bool Find(string accRef, bool partial);

        [DispId(9)]
        bool AddNew();

        [DispId(10)]
        bool Edit();

        [DispId(11)]
        bool Remove();

        [DispId(12)]
        bool Update();

        [DispId(13)]
        bool CancelUpdate();

        [DispId(14)]
        bool CanRemove();

        [DispId(15)]
        int Count();

        [DispId(16)]
        object GetField(string strField);

        [DispId(17)]
        void SetField(string strField, object value);

        [DispId(18)]
        void SetFieldAsString(string strField, string value);
    }
}
