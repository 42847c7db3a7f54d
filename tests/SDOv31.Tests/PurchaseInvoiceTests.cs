/*
 * Posts purchase invoices through a connected SDO and checks both the returned flag and the
 * supplier's stored balance afterwards.
 */
using System;
using Xunit;

namespace SDOv31.Tests
{
    public class PurchaseInvoiceTests
    {
        [Fact]
        public void APurchaseInvoiceAddsItsGrossToTheSupplierBalanceAndAnUnknownAccountIsRefused()
        {
            SDO sdo = RecordTests.Connected();
            RecordTests.Add(sdo.GetSupplier(), "ABC001", "Abacus Ltd");
            Assert.True(sdo.PostPurchaseInvoice("ABC001", DateTime.Today, "Paper", "INV-1", 50, 10, "5000", 1, 0));
            Assert.False(sdo.PostPurchaseInvoice("NOBODY", DateTime.Today, "Paper", "INV-2", 50, 10, "5000", 1, 0));

            ISupplierData supplier = sdo.GetSupplier();
            Assert.True(supplier.Find("ABC001", false));
            // 60 is 50 plus 10 from the first posting only, so the refused posting must have left
            // the balance unchanged.
            Assert.Equal(60.0, supplier.GetField("BALANCE"));
        }
    }
}
