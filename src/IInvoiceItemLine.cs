/*
 * Declares the COM-visible dual interface for one invoice item line. Its read-write properties
 * cover text, codes, rates and amounts, with DispIds 1 to 12 in declaration order. TAX_CODE and
 * DEPT_NUMBER are 16-bit shorts, while SERVICE_ITEM_LINES is a 32-bit int.
 */
using System;
using System.Runtime.InteropServices;

namespace SDOv31
{
    [Guid("64AB0B6E-5E03-4B3E-8811-85DAACF180BE"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IInvoiceItemLine
    {
        [DispId(1)]
        string Text { get; set; }
        [DispId(2)]
        string POST_TEXT { get; set; }
        [DispId(3)]
        int SERVICE_ITEM_LINES { get; set; }
        [DispId(4)]
        double NET_AMOUNT { get; set; }
        [DispId(5)]
        double FULL_NET_AMOUNT { get; set; }
        [DispId(6)]
        double TAX_AMOUNT { get; set; }
        [DispId(7)]
        string NOMINAL_CODE { get; set; }
        [DispId(8)]
        short TAX_CODE { get; set; }
        [DispId(9)]
        double TAX_RATE { get; set; }
        [DispId(10)]
        short DEPT_NUMBER { get; set; }
        [DispId(11)]
        string DESCRIPTION { get; set; }
        [DispId(12)]
        double UNIT_PRICE { get; set; }
    }
}
