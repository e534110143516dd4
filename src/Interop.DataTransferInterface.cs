/*
 * Declares managed bindings for a COM record-set object and the enumerations that go with it, so
 * .NET code can create and drive that object. Writing new clsVARecordSet() is routed by the
 * CoClass attribute to clsVARecordSetClass, and each call then goes through the runtime to the COM
 * object, with strings marshalled as BSTR and object arguments as VARIANT. Field values go through
 * the Fields accessors, the position moves with the Move methods or through Record, and foreach
 * walks the set. No managed state is kept here; all data lives in the COM object.
 */
namespace DataTransferInterface
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System.Collections;

    /// <summary>
    /// ComImport with ClassInterfaceType.None makes the runtime activate the registered COM class
    /// by this GUID and expose it only through the listed interfaces; the double null ends the
    /// ComSourceInterfaces list.
    /// </summary>
    [ComImport, Guid("5A4D9312-8639-11D2-A100-0040053320DF"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DataTransferInterface.__clsVARecordSet\0\0")]
    [DefaultMember("Fields")]
    public class clsVARecordSetClass : _clsVARecordSet, clsVARecordSet, __clsVARecordSet_Event, IEnumerable
    {
        #region Methods

        /// <summary>
        /// Each extern with InternalCall and Runtime has no managed body: the runtime forwards the
        /// call to the COM object, so these signatures must stay identical to the matching members
        /// of _clsVARecordSet.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddNew();
        /// <summary>
        /// DispId -4 marks the standard new-enum member; the custom marshaler wraps the COM
        /// enumerator it returns as an IEnumerator, which is what lets foreach run over this class
        /// through IEnumerable.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027077)]
        public virtual extern string get_DataSource();
        /// <summary>
        /// The get_ and set_ pair sharing one DispId form a single DataSource property; the setter
        /// takes the string by ref, so callers must pass a variable, which may be changed after the
        /// call.
        /// </summary>
        [DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_DataSource([MarshalAs(UnmanagedType.BStr)][In][Out] ref string p0);
        /// <summary>
        /// DispId 0 makes Fields the default member, matching DefaultMember above; FieldIndex and
        /// the value p1 both cross as VARIANTs by ref, so either may be rewritten by the COM
        /// object.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Fields([MarshalAs(UnmanagedType.Struct)][In][Out] ref object FieldIndex, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object p1);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_Fields([MarshalAs(UnmanagedType.Struct)][In][Out] ref object FieldIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809353)]
        public virtual extern int FindFirst([MarshalAs(UnmanagedType.BStr)][In][Out] ref string Criteria);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1745027075)]
        public virtual extern object get_ArrayData();
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ArrayData([MarshalAs(UnmanagedType.Struct)][In][Out] ref object p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809354)]
        public virtual extern int MoveFirst();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809355)]
        public virtual extern int MoveLast();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027073)]
        public virtual extern int get_Record();
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int MoveNext();
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int MovePrevious();
        /// <summary>
        /// Record is read as an int but set through a ref int, so setting it needs an int variable
        /// rather than a literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027073)]
        public virtual extern void set_Record([In][Out] ref int p0);
        /// <summary>
        /// Both FieldList and the result cross as VARIANTs, so callers get back a plain object and
        /// must cast or inspect it themselves.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SetFieldMap([MarshalAs(UnmanagedType.Struct)][In][Out] ref object FieldList);

        #endregion
    }
    /// <summary>
    /// Member order in this dual interface must follow the COM vtable exactly, because vtable calls
    /// bind by slot, not by name; inserting or reordering members would send calls to the wrong
    /// methods.
    /// </summary>
    [ComImport, Guid("5A4D9311-8639-11D2-A100-0040053320DF"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _clsVARecordSet
    {
        [DispId(1610809352)]
        int AddNew();
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027077)]
        string get_DataSource();
        [DispId(1745027077)]
        void set_DataSource([MarshalAs(UnmanagedType.BStr)][In][Out] ref string p0);
        [DispId(0)]
        void set_Fields([MarshalAs(UnmanagedType.Struct)][In][Out] ref object FieldIndex, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object p1);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0)]
        object get_Fields([MarshalAs(UnmanagedType.Struct)][In][Out] ref object FieldIndex);
        [DispId(1610809353)]
        int FindFirst([MarshalAs(UnmanagedType.BStr)][In][Out] ref string Criteria);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1745027075)]
        object get_ArrayData();
        [DispId(1745027075)]
        void set_ArrayData([MarshalAs(UnmanagedType.Struct)][In][Out] ref object p0);
        [DispId(1610809354)]
        int MoveFirst();
        [DispId(1610809355)]
        int MoveLast();
        [DispId(1745027073)]
        int get_Record();
        [DispId(1610809356)]
        int MoveNext();
        [DispId(1610809357)]
        int MovePrevious();
        [DispId(1745027073)]
        void set_Record([In][Out] ref int p0);
        [DispId(1610809358)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetFieldMap([MarshalAs(UnmanagedType.Struct)][In][Out] ref object FieldList);
    }
    /// <summary>
    /// This IDispatch-only source interface declares no members, so no event reaches managed code
    /// through it.
    /// </summary>
    [ComImport, Guid("5A4D9313-8639-11D2-A100-0040053320DF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __clsVARecordSet
    {
    }
    [ComVisible(false)]
    public interface __clsVARecordSet_Event
    {
    }
    /// <summary>
    /// Sharing the GUID of _clsVARecordSet and carrying CoClass lets code write new
    /// clsVARecordSet() and receive a clsVARecordSetClass typed as this interface.
    /// </summary>
    [ComImport, Guid("5A4D9311-8639-11D2-A100-0040053320DF"), CoClass(typeof(clsVARecordSetClass))]
    public interface clsVARecordSet : _clsVARecordSet, __clsVARecordSet_Event
    {
    }
    /// <summary>
    /// The values are not contiguous: 1 and 10 are absent and the last member is 17, so they cannot
    /// serve as array indexes or a numeric loop range.
    /// </summary>
    [Guid("5A4D9308-8639-11D2-A100-0040053320DF")]
    public enum eDataTypes
    {
        prpinteger = 2,
        prplong = 3,
        prpsingle = 4,
        prpdouble = 5,
        prpCurrency = 6,
        prpDate = 7,
        prpString = 8,
        prpObject = 9,
        prpboolean = 11,
        prpVariant = 12,
        prpbyte = 17
    }
    /// <summary>
    /// Values run 0 to 4 without gaps, so edtTEXTBOX is also what an uninitialised eEditTypes field
    /// holds.
    /// </summary>
    [Guid("5A4D9309-8639-11D2-A100-0040053320DF")]
    public enum eEditTypes
    {
        edtTEXTBOX = 0,
        edtCOMBOBOX = 1,
        edtDROPDOWN = 2,
        edtRADIO = 3,
        edtCHECKBOX = 4
    }
    /// <summary>
    /// No explicit values are given, so members count up from 0 in order: fldName is 0 and
    /// fldDataType is 6; moving a member changes the value of every member after it.
    /// </summary>
    [Guid("5A4D9318-8639-11D2-A100-0040053320DF")]
    public enum eVariantPropertyFields
    {
        fldName,
        fldAllowZerowLength,
        fldDataUpdateable,
        fldDefaultValue,
        fldRequired,
        fldSize,
        fldDataType
    }
}
