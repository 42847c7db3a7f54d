/*
 * Declares the COM-visible dual entry point for connection testing, connecting with path, user
 * name, password and a unique string, and disconnecting. It also hands out supplier, customer,
 * invoice header and item-line objects, and posts purchase or sales invoices.
 */
using System;
using System.Runtime.InteropServices;

namespace SDOv31
{
    [Guid("EB39E4EB-93FB-499B-A561-37C3E8250E4E"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISDO
    {
        [DispId(1)]
        bool TestConnection(string path, string username, string password, string unique);

        [DispId(2)]
        bool Connect(string path, string username, string password, string unique);

        [DispId(3)]
        void Disconnect();

        [DispId(4)]
        ISupplierData GetSupplier();

        [DispId(5)]
        ICustomerData GetCustomer();

        [DispId(6)]
        IInvoiceItemLineCollection GetInvoiceItemCollection();

        [DispId(7)]
        IInvoiceHeader GetInvoiceHeader();

        [DispId(8)]
        bool PostPurchaseInvoice(string accountRef, DateTime dueDate, string details, string invNo, double netAmt, double taxAmt, string nomCode, int taxCode, int deptCode);

        /// <summary>
        /// The two PostSalesInvoice overloads carry separate DispIds, 9 and 10, which is how
        /// late-bound callers tell them apart.
        /// </summary>
        [DispId(9)]
        bool PostSalesInvoice();

        [DispId(10)]
        bool PostSalesInvoice(sdoLedgerTypes LedgerType);
    }
}
