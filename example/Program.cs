/*
 * Loads two records, appends a third by field name and prints each with its number.
 */
namespace Example
{
    using System;
    using DataTransferInterface;

    /// <summary>
    /// Names a record set's fields, loads two records, adds a third and prints them all.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            RecordSetComponent.Register();
            clsVARecordSet records = new clsVARecordSet();
            object names = new[] { "Name", "Size" };
            records.SetFieldMap(ref names);
            // Fields are rows and records are columns, so record 0 is Width, 4 and record 1 is
            // Height, 3.
            object data = new object[,] { { "Width", "Height" }, { 4, 3 } };
            records.set_ArrayData(ref data);

            // Appends an empty record and moves to it, which makes it record 2.
            records.AddNew();
            object name = "Name", size = "Size", value = "Depth";
            records.set_Fields(ref name, ref value);
            value = 7;
            records.set_Fields(ref size, ref value);

            // MoveNext returns -1 past the last record, which ends the loop.
            for (int record = records.MoveFirst(); record >= 0; record = records.MoveNext())
                Console.WriteLine("{0}: {1} = {2}", record, records.get_Fields(ref name), records.get_Fields(ref size));
        }
    }
}
