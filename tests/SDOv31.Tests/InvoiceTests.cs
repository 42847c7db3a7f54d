/*
 * Checks sales invoice posting from start to finish. WithInvoice builds an SDO that holds a header
 * and two item lines, and each test posts them. Balance then reads the customer's BALANCE through
 * a newly created customer object, and the third test checks the 1-based indexing of the item
 * collection.
 */
using Xunit;

namespace SDOv31.Tests
{
    public class InvoiceTests
    {
        /// <summary>
        /// A connected SDO with customer CUS001 and a kept invoice of two lines to accountRef,
        /// gross 120 + 24 + 10 carriage.
        /// </summary>
        private static SDO WithInvoice(string accountRef)
        {
            SDO sdo = RecordTests.Connected();
            RecordTests.Add(sdo.GetCustomer(), "CUS001", "Corner Shop");
            IInvoiceHeader header = sdo.GetInvoiceHeader();
            header.ACCOUNT_REF = accountRef;
            header.CARR_NET = 10;
            IInvoiceItemLineCollection items = sdo.GetInvoiceItemCollection();
            foreach (double net in new[] { 100.0, 20.0 })
            {
                IInvoiceItemLine line = items.Add();
                line.Text = "Consulting";
                line.NET_AMOUNT = net;
                // Tax is a fifth of net, so the lines carry 20 and 4.
                line.TAX_AMOUNT = net / 5;
            }
            return sdo;
        }

        private static object Balance(SDO sdo)
        {
            // A new object loads the row as it is after posting; an older buffer would still hold
            // its pre-posting copy.
            ICustomerData customer = sdo.GetCustomer();
            Assert.True(customer.Find("CUS001", false));
            return customer.GetField("BALANCE");
        }

        [Fact]
        public void ASalesInvoiceAddsItsGrossToTheCustomerBalance()
        {
            SDO sdo = WithInvoice("CUS001");
            Assert.True(sdo.PostSalesInvoice());
            // The lines add 100 + 20 + 20 + 4 = 144, and CARR_NET adds 10, giving 154.
            Assert.Equal(154.0, Balance(sdo));
        }

        [Fact]
        public void ACreditLowersTheBalanceAndAnUnknownAccountIsRefused()
        {
            SDO sdo = WithInvoice("CUS001");
            // A credit is posted with sign -1, so the same 154 comes off the balance.
            Assert.True(sdo.PostSalesInvoice(sdoLedgerTypes.sdoLedgerCredit));
            Assert.Equal(-154.0, Balance(sdo));

            sdo = WithInvoice("NOBODY");
            Assert.False(sdo.PostSalesInvoice());
            // Nothing reached CUS001, so its BALANCE was never set and reads as null.
            Assert.Null(Balance(sdo));
        }

        [Fact]
        public void ItemLinesCountFromOne()
        {
            // Building an item collection needs no connection.
            IInvoiceItemLineCollection items = new SDO().GetInvoiceItemCollection();
            items.Add().Text = "first";
            items.Add().Text = "second";
            Assert.Equal("first", items.Item(1).Text);
            // Removing item 1 shifts the later lines down, so "second" becomes item 1.
            items.Remove(1);
            Assert.Equal("second", items.Item(1).Text);
        }
    }
}
