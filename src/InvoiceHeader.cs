/*
 * Holds a sales invoice's header values from ISDO.GetInvoiceHeader until PostSalesInvoice. At
 * posting, SDO copies each property declared on IInvoiceHeader into the post's header field of the
 * same name, so a property added here but not to that interface is never posted. Properties left
 * unset are copied too: strings as null, numbers as zero and INVOICE_DATE as DateTime.MinValue.
 */
using System;
using System.Runtime.InteropServices;

namespace SDOv31
{
    /// <summary>
    /// A plain holder of a sales invoice's header; callers reach it through IInvoiceHeader, from
    /// ISDO.GetInvoiceHeader.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComVisible(false)]
    public class InvoiceHeader : IInvoiceHeader
    {
        /// <summary>
        /// Chooses the customer whose BALANCE the post changes, matched exactly and without regard
        /// to case; a reference no customer holds makes the post return false.
        /// </summary>
        public string ACCOUNT_REF { get; set; }
        public string ADDRESS_1 { get; set; }
        public string ADDRESS_2 { get; set; }
        public string ADDRESS_3 { get; set; }
        public string ADDRESS_4 { get; set; }
        public string ADDRESS_5 { get; set; }
        public double AMOUNT_PREPAID { get; set; }
        public string BANK_CODE { get; set; }
        public double BASE_TOT_NET { get; set; }
        public double BASE_TOT_TAX { get; set; }
        public double BASE_CARR_NET { get; set; }
        public double BASE_CARR_TAX { get; set; }
        public double BASE_SETT_DISC_RATE { get; set; }
        public double BASE_AMOUNT_PAID { get; set; }
        public int CARR_DEPT_NUMBER { get; set; }
        /// <summary>
        /// CARR_NET and CARR_TAX are added to the item lines' gross when posting: with items of 120
        /// net and 24 tax and CARR_NET 10, the balance moves by 154.
        /// </summary>
        public double CARR_NET { get; set; }
        public string CARR_NOM_CODE { get; set; }
        public double CARR_TAX { get; set; }
        public short CARR_TAX_CODE { get; set; }
        public string CONSIGNMENT_REF { get; set; }
        public string CONTACT_NAME { get; set; }
        public short COURIER { get; set; }
        /// <summary>
        /// A byte, so only 0 to 255 fit.
        /// </summary>
        public byte CURRENCY { get; set; }
        public byte CURRENCY_USED { get; set; }
        public double CUST_DISC_RATE { get; set; }
        public string CUST_ORDER_NUMBER { get; set; }
        public string CUST_TEL_NUMBER { get; set; }
        public string DEL_ADDRESS_1 { get; set; }
        public string DEL_ADDRESS_2 { get; set; }
        public string DEL_ADDRESS_3 { get; set; }
        public string DEL_ADDRESS_4 { get; set; }
        public string DEL_ADDRESS_5 { get; set; }
        public short DELETED_FLAG { get; set; }
        public string DELIVERY_NAME { get; set; }
        public byte DISCOUNT_TYPE { get; set; }
        public double EURO_GROSS { get; set; }
        public double EURO_RATE { get; set; }
        public int EXTERNAL_USAGE { get; set; }
        public int FIRST_ITEM { get; set; }
        public double FOREIGN_GROSS { get; set; }
        public double FOREIGN_RATE { get; set; }
        public short GLOBAL_DEPT_NUMBER { get; set; }
        public string GLOBAL_DETAILS { get; set; }
        public string GLOBAL_NOM_CODE { get; set; }
        public short GLOBAL_TAX_CODE { get; set; }
        /// <summary>
        /// An unset date is DateTime.MinValue, and it is copied like any other value.
        /// </summary>
        public DateTime INVOICE_DATE { get; set; }
        public int INVOICE_NUMBER { get; set; }
        public byte INVOICE_TYPE_CODE { get; set; }
        /// <summary>
        /// Copied to the post, but the posted amount is summed from each item line's NET_AMOUNT and
        /// TAX_AMOUNT, not from ITEMS_NET or ITEMS_TAX.
        /// </summary>
        public double ITEMS_NET { get; set; }
        public double ITEMS_TAX { get; set; }
        public string NAME { get; set; }
        public string NOTES_1 { get; set; }
        public string NOTES_2 { get; set; }
        public string NOTES_3 { get; set; }
        public string ORDER_NUMBER { get; set; }
        public string PAYMENT_REF { get; set; }
        public byte PAYMENT_TYPE { get; set; }
        public byte POSTED_CODE { get; set; }
        public byte PRINTED_CODE { get; set; }
        public double SETTLEMENT_DISC_RATE { get; set; }
        public short SETTLEMENT_DUE_DAYS { get; set; }
        public byte STATUS { get; set; }
        public string TAKEN_BY { get; set; }
        public int TOTAL_BYTES { get; set; }
    }
}
