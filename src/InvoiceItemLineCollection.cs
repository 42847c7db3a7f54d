using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SDOv31
{
    /// <summary>
    /// The item lines of a sales invoice, in the order they were added. Item and Remove count from 1,
    /// as COM collections do.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComVisible(false)]
    public class InvoiceItemLineCollection : IInvoiceItemLineCollection
    {
        private readonly List<IInvoiceItemLine> lines = new List<IInvoiceItemLine>();

        public int Count
        {
            get { return lines.Count; }
        }

        public IInvoiceItemLine Add()
        {
            IInvoiceItemLine line = new InvoiceItemLine();
            lines.Add(line);
            return line;
        }

        public void Remove(int index)
        {
            lines.RemoveAt(index - 1);
        }

        public IInvoiceItemLine Item(int index)
        {
            return lines[index - 1];
        }
    }
}
