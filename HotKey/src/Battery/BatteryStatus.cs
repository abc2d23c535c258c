/*
 * Byte-sized enums for battery charge flags and AC power line state.
 */
namespace Battery {
    using System;

    [Flags]
    public enum BatteryChargeStatus : byte {
        Charging = 8,
        Critical = 4,
        High = 1,
        Low = 2,
        NoSystemBattery = 0x80,
        /// <summary>
        /// All bits are set, so any HasFlag test is true.
        /// </summary>
        Unknown = 0xff
    }

    public enum PowerLineStatus : byte {
        Offline = 0,
        Online = 1,
        Unknown = 0xff
    }
}
