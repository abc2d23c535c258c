/*
 * Declares COM interop types for the mobile broadband API: a manager whose GetInterfaces returns a
 * SAFEARRAY of IUnknown pointers marshalled as IMbnInterface objects, a radio interface that reads
 * and requests the software radio state, and a cellular-class enum.
 */
namespace MbnApi {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declaration order maps to vtable slots after IUnknown, so reordering or inserting members
    /// breaks the calls.
    /// </summary>
    [ComImport, Guid("DCBBBAB6-201B-4BBB-AAEE-338E368AF6FA"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMbnInterfaceManager {
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UNKNOWN, SafeArrayUserDefinedSubType=typeof(IMbnInterface))]
        Array GetInterfaces();
    }

    [ComImport, Guid("DCBBBAB6-2001-4BBB-AAEE-338E368AF6FA"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMbnInterface {
    }

    [ComImport, Guid("DCCCCAB6-201F-4BBB-AAEE-338E368AF6FA"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMbnRadio {
        MBN_RADIO SoftwareRadioState { get; }
        void SetSoftwareRadioState([In] MBN_RADIO radioState, out uint requestID);
    }

    [TypeIdentifier("dcbbbab6-0001-4bbb-aaee-338e368af6fa", "MbnApi.MBN_CELLULAR_CLASS"), Guid("DCBBBAB6-6002-4BBB-AAEE-338E368AF6FA")]
    public enum MBN_CELLULAR_CLASS {
        MBN_CELLULAR_CLASS_CDMA = 2,
        MBN_CELLULAR_CLASS_GSM = 1,
        MBN_CELLULAR_CLASS_NONE = 0
    }
}
