/*
 * Exercises the SDO record layer against new temporary company folders: testing and opening
 * connections, then adding, finding, editing, walking and removing supplier records, and keeping
 * customer records separate. Connected and Add are shared helpers that the purchase invoice tests
 * also use to set up a company and its accounts.
 */
using System.IO;
using Xunit;

namespace SDOv31.Tests
{
    public class RecordTests
    {
        /// <summary>
        /// A caller's SDO, connected to a new, empty company folder.
        /// </summary>
        internal static SDO Connected()
        {
            SDO sdo = new SDO();
            Assert.True(sdo.Connect(Directory.CreateTempSubdirectory().FullName, "manager", "", ""));
            return sdo;
        }

        /// <summary>
        /// Takes dynamic so one helper serves both supplier and customer record objects; AddNew
        /// must come before the field writes and Update commits them, and both are asserted to
        /// succeed.
        /// </summary>
        internal static void Add(dynamic record, string accountRef, string name)
        {
            Assert.True(record.AddNew());
            record.SetField("ACCOUNT_REF", accountRef);
            record.SetFieldAsString("NAME", name);
            Assert.True(record.Update());
        }

        [Fact]
        public void ConnectingChecksTheFolderAndUser()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            SDO sdo = new SDO();
            Assert.True(sdo.TestConnection(folder, "manager", "", ""));
            Assert.False(sdo.TestConnection(Path.Combine(folder, "missing"), "manager", "", ""));
            Assert.False(sdo.TestConnection(folder, "", "", ""));
            Assert.True(sdo.Connect(folder, "manager", "", ""));
            // A connection test against a missing folder runs while connected, and its result is
            // ignored; the next line checks the open connection still works.
            sdo.TestConnection(Path.Combine(folder, "missing"), "manager", "", "");
            Assert.Equal(0, sdo.GetSupplier().Count());
            sdo.Disconnect();
            // After Disconnect, asking for a record object throws rather than returning one.
            Assert.Throws<System.InvalidOperationException>(() => sdo.GetSupplier());
        }

        [Fact]
        public void SupplierRecordsAreAddedFoundChangedWalkedAndRemoved()
        {
            SDO sdo = Connected();
            ISupplierData supplier = sdo.GetSupplier();
            Add(supplier, "ABC001", "Abacus Ltd");
            Add(supplier, "BRI002", "Bright Paper");
            Assert.Equal(2, supplier.Count());

            Assert.True(supplier.Find("BRI002", false));
            Assert.Equal("Bright Paper", supplier.GetField("NAME"));
            // With false the whole reference must match; with true the prefix ABC is enough to
            // land on ABC001, which becomes the current record for Edit.
            Assert.False(supplier.Find("ABC", false));
            Assert.True(supplier.Find("ABC", true));
            Assert.True(supplier.Edit());
            supplier.SetField("NAME", "Abacus Supplies");
            Assert.True(supplier.Update());

            ISupplierData other = sdo.GetSupplier();
            Assert.True(other.Find("ABC001", false));
            Assert.Equal("Abacus Supplies", other.GetField("NAME"));

            int walked = 0;
            // The loop runs until IsEOF, so each MoveFirst or MoveNext that led into the body must
            // have returned true.
            for (bool more = supplier.MoveFirst(); !supplier.IsEOF(); more = supplier.MoveNext())
            {
                Assert.True(more);
                walked++;
            }
            Assert.Equal(2, walked);

            Assert.True(supplier.Find("BRI002", false));
            Assert.True(supplier.CanRemove());
            Assert.True(supplier.Remove());
            Assert.Equal(1, supplier.Count());
            Assert.False(supplier.Find("BRI002", false));
        }

        [Fact]
        public void CustomerRecordsAreKeptApartFromSuppliers()
        {
            SDO sdo = Connected();
            ICustomerData customer = sdo.GetCustomer();
            Add(customer, "CUS001", "Corner Shop");
            Assert.Equal(1, customer.Count());
            Assert.Equal(0, sdo.GetSupplier().Count());
            Assert.True(sdo.GetCustomer().Find("CUS", true));
        }
    }
}
