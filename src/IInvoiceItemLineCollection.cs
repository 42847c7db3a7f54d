/*
 * Declares a COM-visible dual list of invoice item lines: Add returns a new line, and Item and
 * Remove take an index.
 */
using System;
using System.Runtime.InteropServices;

namespace SDOv31
{
    [Guid("502C1247-7FED-42DF-95E7-42D9A822B39F"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IInvoiceItemLineCollection
    {
        [DispId(1)]
        IInvoiceItemLine Add();

        [DispId(2)]
        void Remove(int index);
        [DispId(3)]
        IInvoiceItemLine Item(int index);
    }
}
