using System;
using System.Runtime.InteropServices;

namespace SDOv31
{
    /// <summary>
    /// A plain holder of one item line of a sales invoice; callers reach it through IInvoiceItemLine,
    /// from IInvoiceItemLineCollection.Add.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComVisible(false)]
    public class InvoiceItemLine : IInvoiceItemLine
    {
        public string Text { get; set; }
        public string POST_TEXT { get; set; }
        public int SERVICE_ITEM_LINES { get; set; }
        public double NET_AMOUNT { get; set; }
        public double FULL_NET_AMOUNT { get; set; }
        public double TAX_AMOUNT { get; set; }
        public string NOMINAL_CODE { get; set; }
        public short TAX_CODE { get; set; }
        public double TAX_RATE { get; set; }
        public short DEPT_NUMBER { get; set; }
        public string DESCRIPTION { get; set; }
        public double UNIT_PRICE { get; set; }
    }
}
