/*
 * Checks the record set against a three-record table that each test loads afresh, covering
 * read-back, field lookup, cursor moves and appending.
 */
namespace DataTransferInterface.Tests
{
    using System;
    using Xunit;

    public class RecordSetTests
    {
        /// <summary>
        /// Registers the creation callback once, before any test creates a record set.
        /// </summary>
        static RecordSetTests() => RecordSetComponent.Register();

        readonly clsVARecordSet records = new clsVARecordSet();

        public RecordSetTests()
        {
            // Fields are the first dimension, so records 0 to 2 are Width/4, Height/3 and Depth/7.
            object data = new object[,] { { "Width", "Height", "Depth" }, { 4, 3, 7 } };
            records.set_ArrayData(ref data);
        }

        object Field(object index) => records.get_Fields(ref index);

        [Fact]
        public void ArrayDataIsReadBackAsLoaded()
        {
            Assert.Equal(new object[,] { { "Width", "Height", "Depth" }, { 4, 3, 7 } }, records.get_ArrayData());
            Assert.Equal(0, records.get_Record());
        }

        [Fact]
        public void SetFieldMapReturnsTheListItReplaces()
        {
            object names = new[] { "Name", "Size" }, others = new[] { "Label" };
            // The field map starts empty.
            Assert.Empty((Array)records.SetFieldMap(ref names));
            Assert.Equal(new[] { "Name", "Size" }, records.SetFieldMap(ref others));
        }

        [Fact]
        public void FieldsAreReachedByNameOrNumber()
        {
            object names = new[] { "Name", "Size" }, size = "SIZE", value = 5, unknown = "Colour";
            records.SetFieldMap(ref names);
            // Names match regardless of case, so SIZE finds field 1 and writes 5 into record 0.
            records.set_Fields(ref size, ref value);
            Assert.Equal(5, Field(1));
            // A non-string index is converted to a number.
            Assert.Equal("Width", Field(eVariantPropertyFields.fldName));
            Assert.Throws<ArgumentException>(() => Field(unknown));
        }

        [Fact]
        public void MovesStopAtTheEndsAndRecordCanBeSet()
        {
            Assert.Equal(-1, records.MovePrevious());
            Assert.Equal(2, records.MoveLast());
            // Moving past either end returns -1 and leaves the current record unchanged.
            Assert.Equal(-1, records.MoveNext());
            Assert.Equal(2, records.get_Record());
            int record = 1, outOfRange = 3;
            records.set_Record(ref record);
            Assert.Equal("Height", Field(0));
            Assert.Throws<ArgumentOutOfRangeException>(() => records.set_Record(ref outOfRange));
        }

        [Fact]
        public void AddNewAppendsAnEmptyRecord()
        {
            Assert.Equal(3, records.AddNew());
            // AddNew copies each field into an array one record longer, which leaves the new slot
            // null.
            Assert.Equal(new object[,] { { "Width", "Height", "Depth", null }, { 4, 3, 7, null } }, records.get_ArrayData());
        }
    }
}
