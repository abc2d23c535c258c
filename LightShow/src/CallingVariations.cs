using System;

namespace HotKey
{
    /// <summary>
    /// These are shared native imports, mouse flags and process-wide static state. The state fields
    /// are not synchronized, so only the UI thread should write them.
    /// </summary>
    public class CallingVariations
    {
        //const for MouseEvent

        public const int MOUSEEVENTF_LEFTDOWN = 0x0002; // left button down
        /// <summary>
        /// A click is a DOWN flag followed by the matching UP flag. Sending only DOWN leaves the
        /// button held in the system's input state.
        /// </summary>
        public const int MOUSEEVENTF_LEFTUP = 0x0004;   // left button up
        public const int MOUSEEVENTF_MIDDLEDOWN = 0x0020;   // middle button down
        public const int MOUSEEVENTF_MIDDLEUP = 0x0040; // middle button up
        /// <summary>
        /// Flags are single bits and can be combined with OR in one call, such as MOVE | ABSOLUTE |
        /// LEFTDOWN.
        /// </summary>
        public const int MOUSEEVENTF_MOVE = 0x0001; // Mouse move
        /// <summary>
        /// With MOVE, ABSOLUTE makes dx and dy normalized screen coordinates from 0 to 65535
        /// instead of pixel deltas. For example, 32768,32768 is about the screen centre.
        /// </summary>
        public const int MOUSEEVENTF_ABSOLUTE = 0x8000; //absolute move
        public const int MOUSEEVENTF_RIGHTDOWN = 0x0008; // right button down
        public const int MOUSEEVENTF_RIGHTUP = 0x0010;  // right button up

        //from DLL

        [System.Runtime.InteropServices.DllImport("AudioControlDLL.dll")]
        public static extern void CloseAdu(); // Close Audio 

        /// <summary>
        /// The DLL is loaded at the first call to any of its imports. If the file is missing from
        /// the search path, that call throws DllNotFoundException, not application start.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("AudioControlDLL.dll")]
        public static extern int OpenAdu(); // Open Audio 


        /// <summary>
        /// The return value is an integer flag, not a bool, so compare it with 0 rather than
        /// casting.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("AudioControlDLL.dll")]
        public static extern int GetMute();   // 0 mean not mute 

        [System.Runtime.InteropServices.DllImport("AudioControlDLL.dll")]
        public static extern int SetMute(int State); // set  0 for not mute ,1 for mute

        [System.Runtime.InteropServices.DllImport("AudioControlDLL.dll")]
        public static extern int GetVolume();

        [System.Runtime.InteropServices.DllImport("AudioControlDLL.dll")]
        public static extern int SetVolume(int volume); // Set Audio Volume 0-100;


        /// <summary>
        /// This blocks the calling thread. Calling it on the UI thread freezes the message loop for
        /// the whole duration.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern void Sleep(int dwMilliseconds); // Sleep function from Kernel32.dll
        /// <summary>
        /// The explicit ANSI entry point matches the default Ansi marshaling of the string
        /// argument. A Unicode name passed here would not be found.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetModuleHandleA")]
        public static extern IntPtr GetModuleHandle(String lpModuleName); // Get handle of a loaded module from Kernel32


        /// <summary>
        /// The desktop window handle is owned by the system and must never be destroyed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32")]
        public static extern IntPtr GetDesktopWindow(); // Get desktop window handle
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern bool SetForegroundWindow(IntPtr hWnd); // Set active windows handle
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern IntPtr GetForegroundWindow(); // Get active windows handle 


        /// <summary>
        /// The nCmdShow values are the standard SW_ constants. The return value reports whether the
        /// window was visible before the call, not success.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow); // control the show,hide and minimize or maxmize of window

        /// <summary>
        /// The byte return limits the value to 0 through 255.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("EDdll.dll")]
        public static extern byte GetEQ();
        /// <summary>
        /// Whether eq is accepted depends on the driver, so check the int result before assuming
        /// the equalizer changed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("EDdll.dll")]
        public static extern int SetEQ(int eq);

        /// <summary>
        /// ExactSpelling makes the runtime look up "mouse_event" only, without trying A or W
        /// suffixed names.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "mouse_event", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        public static extern void mouse_event(
            int dwFlags,
            int dx,
            int dy,
            int cButtons,
            IntPtr dwExtraInfo
            ); //mouse event

        /// <summary>
        /// Each device context from GetDC must be given back with ReleaseDC on the same window
        /// handle. The system has a limited pool of common DCs.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern IntPtr GetDC(IntPtr hWnd);

        /// <summary>
        /// Pass the same hWnd that was given to GetDC, together with the DC it returned.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        /// <summary>
        /// Invalidating only marks the area for repaint; drawing happens later when the owner
        /// processes WM_PAINT.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern bool InvalidateRect(IntPtr hwnd, ref RECT lpRect, bool bErase);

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
        /// Structure contain information about the system power state.
        /// </summary>
        public struct NtPowerInformation
        {
            /// <summary>
            /// Indicates whether the system power source is AC or not.
            /// </summary>
            public int AcOnLine;
            /// <summary>
            /// Indicates whether a system battery is present or not.
            /// </summary>
            public int BatteryPresent;
            /// <summary>
            /// Indicates whether the battery is currently being charged.
            /// </summary>
            public int Charging;
            /// <summary>
            /// Indicates whether the battery is currently being discharged.
            /// </summary>
            public int Discharging;
            /// <summary>
            /// The maximum capacity of the battery.
            /// </summary>
            public int MaxCapacity;
            /// <summary>
            /// The remaining capacity of the battery.
            /// </summary>
            public int RemainingCapacity;
        }

        /// <summary>
        /// This is shared static state. Reading it before anything assigns it gives 0, which cannot
        /// be told apart from a real zero volume.
        /// </summary>
        public static int LastVol; // last sound volume in software sound mixer
        /// <summary>
        /// This defaults to 0 until assigned.
        /// </summary>
        public static int BR; //brightness
        public static int LastBR;
        /// <summary>
        /// This is null until first assigned, so compare it with a constant string on the left, or
        /// check it for null first.
        /// </summary>
        public static string TouchpadStatus;//Get TouchPad Status
    }
}
