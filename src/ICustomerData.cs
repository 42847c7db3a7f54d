/*
 * Declares the COM-visible dual interface for customer records. Clients can step through the
 * records, find one by account reference, and add, edit, remove and save records. They can also
 * read and write fields by name. Because the interface is dual, callers bind either early through
 * the vtable or late through IDispatch, using each member's DispId.
 */
using System;
using System.Runtime.InteropServices;

namespace SDOv31
{
    [Guid("84544844-5E85-4DFF-80A3-9A4F06AD5D8F"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICustomerData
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
