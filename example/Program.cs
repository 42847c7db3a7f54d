// A COM caller's part: create the SDO (as CreateObject("SDOv31.SDO") would), connect to the data
// folder given as the first argument, and drive the records through the interfaces.
using System;
using SDOv31;

ISDO sdo = new SDO();
// Falls back to the current directory when no folder is given.
string folder = args.Length > 0 ? args[0] : ".";
// Only reports the result; the connection the rest uses is made by Connect below.
Console.WriteLine("TestConnection: " + sdo.TestConnection(folder, "manager", "", ""));
if (!sdo.Connect(folder, "manager", "", ""))
{
    Console.WriteLine("Could not connect to " + folder);
    // A nonzero exit code; nothing below can run without a connection, because record objects are
    // created from the connected workspace.
    return 1;
}

ISupplierData supplier = sdo.GetSupplier();
foreach (string[] row in new[] { new[] { "ABC001", "Abacus Ltd" }, new[] { "BRI002", "Bright Paper" } })
{
    // AddNew clears the buffer, the fields are set into it, and Update commits it, printing False
    // if the ACCOUNT_REF is empty or already taken.
    supplier.AddNew();
    supplier.SetField("ACCOUNT_REF", row[0]);
    supplier.SetFieldAsString("NAME", row[1]);
    Console.WriteLine("Added supplier " + row[0] + ": " + supplier.Update());
}
Console.WriteLine("Suppliers: " + supplier.Count());
// A prefix match moves to the first account starting with "ABC", ABC001, so GetField reads its
// name.
Console.WriteLine("Find ABC (prefix): " + supplier.Find("ABC", true) + ", " + supplier.GetField("NAME"));
// Edit needs the cursor on a record, which the Find above provides; after a failed Find, both Edit
// and Update return False.
supplier.Edit();
supplier.SetField("NAME", "Abacus Supplies");
Console.WriteLine("Changed: " + supplier.Update() + ", " + supplier.GetField("NAME"));
// MoveNext past the last record makes IsEOF true, which ends the loop.
for (supplier.MoveFirst(); !supplier.IsEOF(); supplier.MoveNext())
{
    Console.WriteLine("  " + supplier.GetField("ACCOUNT_REF") + "  " + supplier.GetField("NAME"));
}
supplier.Find("BRI002", false);
// BRI002 has no posted balance, so Remove succeeds and the count drops to 1.
Console.WriteLine("Removed BRI002: " + supplier.Remove() + ", suppliers: " + supplier.Count());

ICustomerData customer = sdo.GetCustomer();
customer.AddNew();
customer.SetField("ACCOUNT_REF", "CUS001");
customer.SetField("NAME", "Corner Shop");
Console.WriteLine("Added customer CUS001: " + customer.Update() + ", customers: " + customer.Count());

// The header and item collection are both kept by sdo and posted by the next PostSalesInvoice, so
// both must be filled first.
IInvoiceHeader header = sdo.GetInvoiceHeader();
header.ACCOUNT_REF = "CUS001";
header.INVOICE_DATE = DateTime.Today;
IInvoiceItemLineCollection items = sdo.GetInvoiceItemCollection();
foreach (double net in new[] { 100.0, 20.0 })
{
    IInvoiceItemLine line = items.Add();
    line.Text = "Consulting";
    line.NET_AMOUNT = net;
    // Tax is a fifth of net: 20 and 4, for a gross of 144.
    line.TAX_AMOUNT = net / 5;
}
Console.WriteLine("Sales invoice posted: " + sdo.PostSalesInvoice());
// Find reloads the row, so the buffer shows the BALANCE of 144 written by the post.
customer.Find("CUS001", false);
Console.WriteLine("CUS001 BALANCE: " + customer.GetField("BALANCE"));

// A net of 50 plus 10 tax adds 60 to ABC001's BALANCE.
Console.WriteLine("Purchase invoice posted: " + sdo.PostPurchaseInvoice("ABC001", DateTime.Today.AddDays(30), "Paper", "PI-1", 50, 10, "5000", 1, 0));
supplier.Find("ABC001", false);
Console.WriteLine("ABC001 BALANCE: " + supplier.GetField("BALANCE"));

sdo.Disconnect();
return 0;
