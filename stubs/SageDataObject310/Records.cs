// Stand-in for the accounting engine's record objects: a buffer of named fields over one table
// of the company's in-memory data, with a cursor and pending changes.
using System;
using System.Collections.Generic;

namespace SageDataObject310
{
    /// <summary>
    /// Named values; names are case-insensitive and an unset name reads as null.
    /// </summary>
    public class Fields
    {
        internal Dictionary<string, object> Values { get; set; } = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string name]
        {
            get { return Values.TryGetValue(name, out object value) ? value : null; }
            set { Values[name] = value; }
        }

        internal string Text(string name)
        {
            return Convert.ToString(this[name]);
        }

        internal double Number(string name)
        {
            return Number(Values, name);
        }

        /// <summary>
        /// The named value of row as a number; an unset value is zero.
        /// </summary>
        internal static double Number(Dictionary<string, object> row, string name)
        {
            return Convert.ToDouble(row.GetValueOrDefault(name) ?? 0);
        }
    }

    public class FieldSet
    {
        public Fields Fields { get; } = new Fields();
    }

    public abstract class Record : FieldSet
    {
        private readonly List<Dictionary<string, object>> table;
        // Zero-based position: -1 is before the first record, table.Count after the last.
        private int position = -1;
        private bool adding;
        private bool editing;

        protected Record(List<Dictionary<string, object>> table)
        {
            this.table = table;
        }

        public int Count
        {
            get { return table.Count; }
        }

        public bool IsBOF()
        {
            return position < 0 || table.Count == 0;
        }

        public bool IsEOF()
        {
            return position >= table.Count;
        }

        public bool MoveFirst()
        {
            return MoveTo(0);
        }

        public bool MoveNext()
        {
            return MoveTo(position + 1);
        }

        public bool MovePrev()
        {
            return MoveTo(position - 1);
        }

        public bool MoveLast()
        {
            return MoveTo(table.Count - 1);
        }

        public void Move(int recno)
        {
            MoveTo(recno - 1);
        }

        /// <summary>
        /// Looks for the ACCOUNT_REF in the buffer, exactly or, when partial, as a prefix.
        /// </summary>
        public bool Find(bool partial)
        {
            int found = IndexOf(table, Fields.Text("ACCOUNT_REF"), partial);
            return found >= 0 && MoveTo(found);
        }

        public bool AddNew()
        {
            Fields.Values.Clear();
            adding = true;
            editing = false;
            return true;
        }

        public bool Edit()
        {
            editing = !adding && OnRecord();
            return editing;
        }

        /// <summary>
        /// Commits the pending change; false when ACCOUNT_REF is empty or used by another record.
        /// </summary>
        public bool Update()
        {
            string accountRef = Fields.Text("ACCOUNT_REF");
            if (!(adding || editing) || accountRef.Length == 0)
            {
                return false;
            }
            int used = IndexOf(table, accountRef, false);
            if (used >= 0 && !(editing && used == position))
            {
                return false;
            }
            Dictionary<string, object> row = new Dictionary<string, object>(Fields.Values, StringComparer.OrdinalIgnoreCase);
            if (adding)
            {
                table.Add(row);
                position = table.Count - 1;
            }
            else
            {
                table[position] = row;
            }
            adding = editing = false;
            return true;
        }

        /// <summary>
        /// Drops the pending change and reloads the current record; false when none is pending.
        /// </summary>
        public bool CancelUpdate()
        {
            bool pending = adding || editing;
            MoveTo(position);
            return pending;
        }

        public bool CanRemove()
        {
            return OnRecord() && Fields.Number(table[position], "BALANCE") == 0;
        }

        public bool Remove()
        {
            if (!CanRemove())
            {
                return false;
            }
            table.RemoveAt(position);
            MoveTo(position);
            return true;
        }

        private bool OnRecord()
        {
            return position >= 0 && position < table.Count;
        }

        /// <summary>
        /// The index in table of the first row whose ACCOUNT_REF is key, or starts with it when partial; -1 if none.
        /// </summary>
        internal static int IndexOf(List<Dictionary<string, object>> table, string key, bool partial)
        {
            return table.FindIndex(row =>
            {
                string accountRef = Convert.ToString(row.GetValueOrDefault("ACCOUNT_REF"));
                return partial ? accountRef.StartsWith(key, StringComparison.OrdinalIgnoreCase)
                               : string.Equals(accountRef, key, StringComparison.OrdinalIgnoreCase);
            });
        }

        /// <summary>
        /// Loads the record at index, or an empty buffer off the ends; any pending change is dropped.
        /// </summary>
        private bool MoveTo(int index)
        {
            adding = editing = false;
            position = Math.Clamp(index, -1, table.Count);
            Fields.Values = OnRecord() ? new Dictionary<string, object>(table[position], StringComparer.OrdinalIgnoreCase)
                                       : new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            return OnRecord();
        }
    }

    public class PurchaseRecord : Record
    {
        public PurchaseRecord(List<Dictionary<string, object>> suppliers) : base(suppliers)
        {
        }
    }

    public class SalesRecord : Record
    {
        public SalesRecord(List<Dictionary<string, object>> customers) : base(customers)
        {
        }
    }
}
