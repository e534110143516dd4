// A stand-in for the COM component behind clsVARecordSetClass, which can't be had on Linux, where
// there is no COM registry either. It does the record set's work in memory, and Register() puts it
// where a registry entry would be, so that Mono's `new clsVARecordSet()` wraps it.
namespace DataTransferInterface
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public class RecordSetComponent : _clsVARecordSet
    {
        // [field, record], the layout of VB's GetRows, so that AddNew grows the last dimension.
        object[,] data = new object[0, 0];
        Array fieldMap = new string[0];
        int record = -1;
        string dataSource;

        /// <summary>
        /// Mono asks ExtensibleClassFactory for a creation callback before it calls CoCreateInstance.
        /// </summary>
        public static void Register()
        {
            var callbacks = (Hashtable)typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            callbacks[typeof(clsVARecordSetClass)] = (ObjectCreationDelegate)(aggregator => Marshal.GetIUnknownForObject(new RecordSetComponent()));
        }

        int Records => data.GetLength(1);

        int Field(object index)
        {
            if (!(index is string name))
                return Convert.ToInt32(index);
            for (int i = 0; i < fieldMap.Length; i++)
                if (string.Equals(fieldMap.GetValue(i) as string, name, StringComparison.OrdinalIgnoreCase))
                    return i;
            throw new ArgumentException("No field named " + name);
        }

        int MoveTo(int r) => r < 0 || r >= Records ? -1 : (record = r);

        public int AddNew()
        {
            var grown = new object[data.GetLength(0), Records + 1];
            for (int f = 0; f < data.GetLength(0); f++)
                for (int r = 0; r < Records; r++)
                    grown[f, r] = data[f, r];
            data = grown;
            return record = Records - 1;
        }

        public IEnumerator GetEnumerator() => Enumerable.Range(0, Records)
            .Select(r => Enumerable.Range(0, data.GetLength(0)).Select(f => data[f, r]).ToArray()).GetEnumerator();

        public string get_DataSource() => dataSource;

        public void set_DataSource(ref string p0) => dataSource = p0;

        public void set_Fields(ref object FieldIndex, ref object p1) => data[Field(FieldIndex), record] = p1;

        public object get_Fields(ref object FieldIndex) => data[Field(FieldIndex), record];

        public int FindFirst(ref string Criteria)
        {
            int equals = Criteria.IndexOf('=');
            int field = Field(Criteria.Substring(0, equals).Trim());
            string value = Criteria.Substring(equals + 1).Trim().Trim('\'');
            for (int r = 0; r < Records; r++)
                if (Convert.ToString(data[field, r]) == value)
                    return record = r;
            return -1;
        }

        public object get_ArrayData() => data.Clone();

        public void set_ArrayData(ref object p0)
        {
            var source = (Array)p0;
            data = new object[source.GetLength(0), source.GetLength(1)];
            Array.Copy(source, data, source.Length);
            record = -1;
            MoveFirst();
        }

        public int MoveFirst() => MoveTo(0);

        public int MoveLast() => MoveTo(Records - 1);

        public int get_Record() => record;

        public int MoveNext() => MoveTo(record + 1);

        public int MovePrevious() => MoveTo(record - 1);

        public void set_Record(ref int p0)
        {
            if (MoveTo(p0) < 0)
                throw new ArgumentOutOfRangeException(nameof(p0));
        }

        public object SetFieldMap(ref object FieldList)
        {
            var replaced = fieldMap;
            fieldMap = (Array)FieldList;
            return replaced;
        }
    }
}
