/*
 * Declares, in one static module, the native entry points the program calls for audio volume and
 * mute, thread sleep, window and foreground handling, device contexts, simulated mouse input and
 * power queries, along with the flag constants and two structs those calls pass. None of it holds
 * logic: each method is an extern whose body lives in the named DLL and is resolved on first call,
 * so a missing DLL or export shows up as an exception at that call rather than at startup. The
 * only mutable state is the shared volume field.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Hotkey
{
    /// <summary>
    /// StandardModule lets other code call these members without naming the class, as with a Visual
    /// Basic module.
    /// </summary>
    [StandardModule]
    internal sealed class Module1
    {
        /// <summary>
        /// Every import sets SetLastError, so Marshal.GetLastWin32Error can read the native error
        /// code right after a call.
        /// </summary>
        [DllImport("AudioControlDLL.dll", EntryPoint = "CloseAdu", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern void CloseAdu();

        [DllImport("AudioControlDLL.dll", EntryPoint = "OpenAdu", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int OpenAdu();

        [DllImport("AudioControlDLL.dll", EntryPoint = "GetMute", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetMute();

        [DllImport("AudioControlDLL.dll", EntryPoint = "SetMute", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetMute(int State);

        [DllImport("AudioControlDLL.dll", EntryPoint = "GetVolume", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetVolume();

        [DllImport("AudioControlDLL.dll", EntryPoint = "SetVolume", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetVolume(int volume);

        /// <summary>
        /// Blocks the calling thread for the given milliseconds; on the UI thread the form stops
        /// repainting until it returns.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "Sleep", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern void Sleep(int dwMilliseconds);

        /// <summary>
        /// Process-wide value shared by every user of the module; it is 0 until something assigns
        /// it.
        /// </summary>
        public static int volume;

        /// <summary>
        /// ExactSpelling stops the marshaller from adding an A or W suffix, so the ANSI export is
        /// named directly; VBByRefStr passes the string as a writable ANSI buffer and copies any
        /// change back into the caller's variable.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetModuleHandleA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern IntPtr GetModuleHandle([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpModuleName);

        [DllImport("User32", EntryPoint = "GetDesktopWindow", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern IntPtr GetDesktopWindow();

        [DllImport("user32", EntryPoint = "SetForegroundWindow", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32", EntryPoint = "GetForegroundWindow", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// These powerlife.dll imports bind by export ordinal, not by name, so each number must
        /// match that DLL's export table; the C# method names are only local labels.
        /// </summary>
        [DllImport("powerlife.dll", EntryPoint = "#21", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern uint GetActivePowerPlan();

        /// <summary>
        /// The struct comes back by value, so its declared layout must match what the native
        /// function returns.
        /// </summary>
        [DllImport("powerlife.dll", EntryPoint = "#25", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern Module1.NtPowerInformation GetNtPowerInformation();

        [DllImport("powerlife.dll", EntryPoint = "#29", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern byte GetLIDACTIONAC(byte p1);

        [DllImport("powerlife.dll", EntryPoint = "#30", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern byte GetLIDACTIONDC(byte p1);

        [DllImport("powerlife.dll", EntryPoint = "#32", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern byte GetPBUTTONACTIONAC(byte p1);

        [DllImport("powerlife.dll", EntryPoint = "#33", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern byte GetPBUTTONACTIONDC(byte p1);

        [DllImport("powerlife.dll", EntryPoint = "#34", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern byte GetSBUTTONACTIONAC(byte p1);

        [DllImport("powerlife.dll", EntryPoint = "#35", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern byte GetSBUTTONACTIONDC(byte p1);

        [DllImport("powerlife.dll", EntryPoint = "#31", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern void MySystemShutDown(int p1);

        /// <summary>
        /// dwFlags takes the MOUSEEVENTF constants below OR-ed together, for example LEFTDOWN |
        /// LEFTUP = 2 | 4 = 6 for a press and release in one call.
        /// </summary>
        [DllImport("user32", EntryPoint = "mouse_event", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern void mouse_event(int dwFlags, int dx, int dy, int cButtons, IntPtr dwExtraInfo);

        /// <summary>
        /// Each DC obtained here must be handed back through ReleaseDC with the same window handle,
        /// or device contexts leak.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetDC", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32", EntryPoint = "ReleaseDC", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        /// <summary>
        /// The rectangle is passed by reference, so the caller needs a RECT variable rather than a
        /// temporary value.
        /// </summary>
        [DllImport("user32", EntryPoint = "InvalidateRect", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool InvalidateRect(IntPtr hwnd, ref Module1.RECT lpRect, bool bErase);

        public const int MOUSEEVENTF_LEFTDOWN = 2;

        public const int MOUSEEVENTF_LEFTUP = 4;

        public const int MOUSEEVENTF_MIDDLEDOWN = 32;

        public const int MOUSEEVENTF_MIDDLEUP = 64;

        public const int MOUSEEVENTF_MOVE = 1;

        /// <summary>
        /// ABSOLUTE makes dx and dy normalized screen coordinates from 0 to 65535 instead of
        /// relative offsets, and only has an effect together with MOVE.
        /// </summary>
        public const int MOUSEEVENTF_ABSOLUTE = 32768;

        public const int MOUSEEVENTF_RIGHTDOWN = 8;

        public const int MOUSEEVENTF_RIGHTUP = 16;

        /// <summary>
        /// The rectangle InvalidateRect takes: its edges, not a size, as 32-bit ints in this order.
        /// </summary>
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        /// <summary>
        /// Six 32-bit ints in declaration order; C# lays struct fields out sequentially by default,
        /// which the by-value return from ordinal #25 relies on, so reordering or retyping a field
        /// shifts every value after it.
        /// </summary>
        public struct NtPowerInformation
        {
            public int AcOnLine;
            public int BatteryPresent;
            public int Charging;
            public int Discharging;
            public int MaxCapacity;
            public int RemainingCapacity;
        }
    }
}
