using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;


namespace HotKey
{
    /// <summary>
    /// This is the entry point. STAThread is needed because Windows Forms and its clipboard and
    /// COM-based dialogs require a single-threaded apartment.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This must run before any window or control is created, or the visual styles do not
            // apply to controls made earlier.
            Application.EnableVisualStyles();
            // This throws InvalidOperationException if any window already exists, so it must stay
            // ahead of creating HotKey.
            Application.SetCompatibleTextRenderingDefault(false);
            // This blocks and pumps messages on this STA thread until the HotKey form closes. Code
            // placed after it runs only at shutdown.
            Application.Run(new HotKey());
        }


    }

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
        /// Whether p1 is accepted depends on the driver, so check the int result before assuming
        /// the equalizer changed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("EDdll.dll")]
        public static extern int SetEQ(int p1);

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

namespace LightShow.Properties {
    /// <summary>
    /// This is generated from the .resx file. Hand edits are overwritten whenever the resources are
    /// regenerated, so add or rename images there instead.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The manager is created lazily, without a lock. Two threads may each build one,
                // and the last assignment wins; both read the same embedded data.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded .resources name exactly, including the
                    // namespace. If it does not, the first property read throws
                    // MissingManifestResourceException, not this constructor.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LightShow.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // A null culture makes lookups use the thread's current UI culture, with fallback
                // to the neutral resources.
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap background {
            get {
                // GetObject returns null when no resource has this name, and casting null to
                // Bitmap gives null without throwing. Callers get a null image rather than an
                // exception.
                object obj = ResourceManager.GetObject("background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BATT {
            get {
                object obj = ResourceManager.GetObject("BATT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BTOFF {
            get {
                object obj = ResourceManager.GetObject("BTOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BTON {
            get {
                object obj = ResourceManager.GetObject("BTON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CAMOFF {
            get {
                object obj = ResourceManager.GetObject("CAMOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CAMON {
            get {
                object obj = ResourceManager.GetObject("CAMON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap D0 {
            get {
                object obj = ResourceManager.GetObject("D0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap D1 {
            get {
                object obj = ResourceManager.GetObject("D1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap D2 {
            get {
                object obj = ResourceManager.GetObject("D2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap D3 {
            get {
                object obj = ResourceManager.GetObject("D3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap D4 {
            get {
                object obj = ResourceManager.GetObject("D4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap D5 {
            get {
                object obj = ResourceManager.GetObject("D5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap D6 {
            get {
                object obj = ResourceManager.GetObject("D6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap D7 {
            get {
                object obj = ResourceManager.GetObject("D7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap E0 {
            get {
                object obj = ResourceManager.GetObject("E0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap E1 {
            get {
                object obj = ResourceManager.GetObject("E1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap E2 {
            get {
                object obj = ResourceManager.GetObject("E2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap E3 {
            get {
                object obj = ResourceManager.GetObject("E3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap E4 {
            get {
                object obj = ResourceManager.GetObject("E4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap E5 {
            get {
                object obj = ResourceManager.GetObject("E5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap E6 {
            get {
                object obj = ResourceManager.GetObject("E6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap E7 {
            get {
                object obj = ResourceManager.GetObject("E7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap G3GOFF {
            get {
                object obj = ResourceManager.GetObject("G3GOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap G3GON {
            get {
                object obj = ResourceManager.GetObject("G3GON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Icon resources are cast to Icon, not Bitmap. Changing a resource's type in the .resx
        /// makes this cast throw InvalidCastException.
        /// </summary>
        internal static System.Drawing.Icon KEY {
            get {
                object obj = ResourceManager.GetObject("KEY", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon KEY1 {
            get {
                object obj = ResourceManager.GetObject("KEY1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MAXPER {
            get {
                object obj = ResourceManager.GetObject("MAXPER", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap slient_off {
            get {
                object obj = ResourceManager.GetObject("slient_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap slient_on {
            get {
                object obj = ResourceManager.GetObject("slient_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SPMUTE {
            get {
                object obj = ResourceManager.GetObject("SPMUTE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SPON {
            get {
                object obj = ResourceManager.GetObject("SPON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SRSOFF {
            get {
                object obj = ResourceManager.GetObject("SRSOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SRSON {
            get {
                object obj = ResourceManager.GetObject("SRSON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TPOFF {
            get {
                object obj = ResourceManager.GetObject("TPOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TPON {
            get {
                object obj = ResourceManager.GetObject("TPON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap volumede {
            get {
                object obj = ResourceManager.GetObject("volumede", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap volumedei {
            get {
                object obj = ResourceManager.GetObject("volumedei", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream Windows_User_Account_Control {
            get {
                // The caller owns the returned stream and should dispose it. The stream is null if
                // the name is absent.
                return ResourceManager.GetStream("Windows_User_Account_Control", resourceCulture);
            }
        }
        
        internal static System.Drawing.Icon WinInfo48 {
            get {
                object obj = ResourceManager.GetObject("WinInfo48", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon WinInfo49 {
            get {
                object obj = ResourceManager.GetObject("WinInfo49", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WLANOFF {
            get {
                object obj = ResourceManager.GetObject("WLANOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WLANON {
            get {
                object obj = ResourceManager.GetObject("WLANON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
