/*
 * Declares interop types for mobile broadband: an enum of voice classes, a capabilities struct
 * whose layout is fixed for marshaling, and an enum of radio states.
 */
using System;
using System.Runtime.InteropServices;

namespace MbnApi
{
    [Guid("DCBBBAB6-6012-4BBB-AAEE-338E368AF6FA")]
    public enum MBN_VOICE_CLASS
    {
        /// <summary>
        /// Values are numbered implicitly, so NONE is 0 and SIMULTANEOUS_VOICE_DATA is 3, and
        /// reordering them changes the marshaled numbers.
        /// </summary>
        MBN_VOICE_CLASS_NONE,
        MBN_VOICE_CLASS_NO_VOICE,
        MBN_VOICE_CLASS_SEPARATE_VOICE_DATA,
        MBN_VOICE_CLASS_SIMULTANEOUS_VOICE_DATA,
    }

        /// <summary>
        /// Sequential layout with 4-byte packing means field order and alignment set the marshaled
        /// layout, so fields cannot be reordered freely.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=4)]
        [Guid("CD1A4B17-BDC9-11DC-A8A8-001321F1405F")]
        public struct MBN_INTERFACE_CAPS 
        {
            public MBN_CELLULAR_CLASS cellularClass;
            public MBN_VOICE_CLASS voiceClass;
            public UInt32 dataClass;
            /// <summary>
            /// Each string field is marshaled as a BSTR.
            /// </summary>
            [MarshalAs(UnmanagedType.BStr)]
            public String customDataClass;
            public UInt32 gsmBandClass;
            public UInt32 cdmaBandClass;
            [MarshalAs(UnmanagedType.BStr)]
            public String customBandClass;
            public UInt32 smsCaps;
            public UInt32 controlCaps;
            [MarshalAs(UnmanagedType.BStr)]
            public String deviceID;
            [MarshalAs(UnmanagedType.BStr)]
            public String manufacturer;
            [MarshalAs(UnmanagedType.BStr)]
            public String model;
            [MarshalAs(UnmanagedType.BStr)]
            public String firmwareInfo;
        }

        // Radio state
        [Guid("532A3FE4-BDE6-11DC-A8A8-001321F1405F")]
        public enum MBN_RADIO
        {
            /// <summary>
            /// Implicit numbering gives OFF the value 0 and ON the value 1.
            /// </summary>
            MBN_RADIO_OFF,
            MBN_RADIO_ON
        }
}
