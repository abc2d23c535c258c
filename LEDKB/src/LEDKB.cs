/*
 * Drives keyboard backlight effects by packing colors, brightness and flag bits into integers.
 * Each integer is written as a decimal entry to an event log, and then a custom command, 231 or
 * 244, is sent to a Windows service. Registry values under HKCU\Software\hotkey\LEDKB record the
 * chosen effect, the color and the volume-bar setting. The three 4-bit color slots are packed the
 * same way almost everywhere: color3 in bits 0–3, color2 in bits 4–7 and color1 in bits 8–11,
 * often with bits 13, 15 and 28 added. Public KBeffectN methods either send a fixed code at once
 * or, in KBeffect4, start a Windows Forms timer whose Tick handler steps the pattern. Listeners on
 * the LEDKB event get KBEventArgs notices such as "KBeffect", "changecolor" and "closecolor".
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Threading;

namespace LEDKB
{
    /// <summary>
    /// Carries a notice name in Device, such as "KBeffect", "changecolor" or "closecolor", and an
    /// int in status. Both are set only by the constructor.
    /// </summary>
    public class KBEventArgs : EventArgs
    {
        public string Device { get; private set; }
        public int status { get; private set; }

        public KBEventArgs(string Device, int status)
        {
            this.Device = Device;
            this.status = status;
        }
    }
    /// <summary>
    /// The color, backlight and effect fields are shared by the public methods and every timer
    /// handler without any locking.
    /// </summary>
    public class KB
    {
        private int _Breath;
        private int _color, _color1, _color2, _color3;
        private int _backlight;
        private int _effect;
        private int _VolumeBar_Power;
        private int _SupportAudioUVLED;
        private string _GarneliaProductName;

        /// <summary>
        /// This nested delegate hides System.EventHandler inside KB, which is why the constructor
        /// names System.EventHandler in full when it wires the timers.
        /// </summary>
        public delegate void EventHandler(object sender, EventArgs e);
        private EventHandler changeEventHandler;
        /// <summary>
        /// Adds and removes handlers without a lock. Each pass combines against a snapshot, and
        /// CompareExchange installs the result only if the field still holds that snapshot;
        /// otherwise the loop retries with the newer value.
        /// </summary>
        public event EventHandler LEDKB
        {
            add
            {
                EventHandler handler;
                EventHandler oldHandler = changeEventHandler;
                do
                {
                    handler = oldHandler;
                    EventHandler newHandler = (EventHandler)Delegate.Combine(handler, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref changeEventHandler, newHandler, handler);
                } while (oldHandler != handler);
            }
            remove
            {
                EventHandler handler;
                EventHandler oldHandler = changeEventHandler;
                do
                {
                    handler = oldHandler;
                    EventHandler newHandler = (EventHandler)Delegate.Remove(handler, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref changeEventHandler, newHandler, handler);
                } while (oldHandler != handler);
            }
        }
        

        /// <summary>
        /// Native call returning the product ID that SetColor, KBeffect7 and GetGarneliaProductName
        /// branch on. It is called afresh on each use.
        /// </summary>
        [DllImport("GetProductdll.dll")]
        public static extern int GetProductID_PCI();

        /// <summary>
        /// Holds the low value of the KBeffect4 rotation, which stays in 1–7 once ticking.
        /// </summary>
        private int KBeffect4Use;
        /// <summary>
        /// Toggles KBeffect5 between its lit frame and its cleared frame; starts false.
        /// </summary>
        private bool KBeffect5Use;
        /// <summary>
        /// Selects which nibble the fade handlers keep, and cycles 3, 2, 1, 3 each time a fade-in
        /// ends.
        /// </summary>
        private int KBeffectUse = 3;
        /// <summary>
        /// Every hardware request goes through this pair: the value is written to
        /// PowerBiosServerLog, and then a custom command is sent to the PowerBiosServer service.
        /// </summary>
        private System.Diagnostics.EventLog eventLog1 = new System.Diagnostics.EventLog();
        private System.ServiceProcess.ServiceController serviceController1 = new System.ServiceProcess.ServiceController();
        /// <summary>
        /// Forms timers tick on the thread running the message loop, so the sleeps inside these
        /// handlers hold that thread.
        /// </summary>
        System.Windows.Forms.Timer fade_in_timer = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer fade_out_timer = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer KBeffect2_timer = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer KBeffect3_timer = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer KBeffect4_timer = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer KBeffect5_timer = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer KBeffect6_timer = new System.Windows.Forms.Timer();


        /// <summary>
        /// Wires each timer to its handler but starts none. Among the public methods, only
        /// KBeffect4 sets an interval and starts a timer.
        /// </summary>
        public KB()
        {
            eventLog1.Source = "PowerBiosServerSource";
            eventLog1.Log = "PowerBiosServerLog";
            serviceController1.ServiceName = "PowerBiosServer";

            fade_in_timer.Tick += new System.EventHandler(fade_in_timerProcessor);
            fade_out_timer.Tick += new System.EventHandler(fade_out_timerProcessor);
            KBeffect2_timer.Tick += new System.EventHandler(KBeffect2_timerProcessor);
            KBeffect3_timer.Tick += new System.EventHandler(KBeffect3_timerProcessor);
            KBeffect4_timer.Tick += new System.EventHandler(KBeffect4_timerProcessor);
            KBeffect5_timer.Tick += new System.EventHandler(KBeffect5_timerProcessor);
            KBeffect6_timer.Tick += new System.EventHandler(KBeffect6_timerProcessor);

        }
        public string GarneliaProductName
        {
            get { return _GarneliaProductName; }
            set { _GarneliaProductName = value; }
        }
        public int SupportAudioUVLED
        {
            get { return _SupportAudioUVLED; }
            set { _SupportAudioUVLED = value; }
        }
        public int VolumeBar_Power
        {
            get { return _VolumeBar_Power; }
            set { _VolumeBar_Power = value; }
            
        }

        public int Breath
        {
            get { return _Breath; }
            set { _Breath = value; }
        }
        public int color
        {
            get { return _color; }
            set { _color = value; }
        }
        /// <summary>
        /// Raises "changecolor" with the new value only while KBeffect is 9. The notice does not
        /// say which slot changed.
        /// </summary>
        public int color1
        {
            get { return _color1; }
            set
            {
                _color1 = value;
                if (KBeffect == 9)  //test-red
                {
                    KBEventArgs e = new KBEventArgs("changecolor", value);
                    OnChange(e);
                }
            }
        }
        /// <summary>
        /// Same rule as color1, for the middle slot.
        /// </summary>
        public int color2
        {
            get { return _color2; }
            set
            {
                _color2 = value;
                if (KBeffect == 9)  //test-green
                {
                    KBEventArgs e = new KBEventArgs("changecolor", value);
                    OnChange(e);
                }
            }
        }
        /// <summary>
        /// Same rule as color1, for the low slot.
        /// </summary>
        public int color3
        {
            get { return _color3; }
            set
            {
                _color3 = value;
                if (KBeffect == 9)  //test-blue
                {
                    KBEventArgs e = new KBEventArgs("changecolor", value);
                    OnChange(e);
                }
            }
        }
        public int backlight
        {
            get { return _backlight; }
            set { _backlight = value; }
        }
        public int effect
        {
            get { return _effect; }
            set { _effect = value; }
        }
        private int _KBeffect;
        /// <summary>
        /// Raises "KBeffect" on every assignment, even when the value is unchanged; the setter
        /// starts no effect itself.
        /// </summary>
        public int KBeffect
        {
            get { return _KBeffect; }
            set
            {
                _KBeffect = value;
                KBEventArgs e = new KBEventArgs("KBeffect", value);
                OnChange(e);
            }
        }

        /// <summary>
        /// The four LEDKB_ flags default to 1 and become bits 16, 17, 18 and 15 of the
        /// SetOtherColor value.
        /// </summary>
        private int _LEDKB_L = 1;
        public int LEDKB_L
        {
            get { return _LEDKB_L; }
            set { _LEDKB_L = value; }
        }
        private int _LEDKB_M = 1;
        public int LEDKB_M
        {
            get { return _LEDKB_M; }
            set { _LEDKB_M = value; }
        }
        private int _LEDKB_R = 1;
        public int LEDKB_R
        {
            get { return _LEDKB_R; }
            set { _LEDKB_R = value; }
        }
        private int _LEDKB_TP = 1;
        public int LEDKB_TP
        {
            get { return _LEDKB_TP; }
            set { _LEDKB_TP = value; }
        }       	


        /// <summary>
        /// Calls the handlers synchronously on the caller's thread. With no subscribers, the notice
        /// is dropped.
        /// </summary>
        public void OnChange(KBEventArgs e)
        {
            if (changeEventHandler != null)
            {
                changeEventHandler(this, e);
            }
        }

        /// <summary>
        /// Stops all seven timers so that a new effect does not run alongside a previous one. It
        /// leaves the color and backlight fields as they are.
        /// </summary>
        private void InitKB()
        {
	        fade_in_timer.Stop();
	        fade_out_timer.Stop();
	        KBeffect2_timer.Stop();
	        KBeffect3_timer.Stop();
	        KBeffect4_timer.Stop();
	        KBeffect5_timer.Stop();
	        KBeffect6_timer.Stop();
        }

	    /// <summary>
	    /// Records effect 11 and sends one constant. No timer or color is involved.
	    /// </summary>
	    public void KBeffect1()
	    {
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\hotkey\\LEDKB", "LEDKBEffect", 11);
		    // The unsigned shift prints as 2952790016; the same shift on an int would give a
		    // negative number.
		    eventLog1.WriteEntry(Convert.ToString(11u << 28));
		    // Every send in this class pauses between writing the entry and issuing the command.
		    Thread.Sleep(50);
		    serviceController1.ExecuteCommand(231);
	    }
	    /// <summary>
	    /// Steps backlight down one level per tick and sends that level in bits 12 and up, together
	    /// with one nibble of color3. When backlight reaches -1, it hands over to fade_out at level
	    /// 0 and advances KBeffectUse.
	    /// </summary>
	    private void fade_in_timerProcessor(Object myObject, EventArgs myEventArgs)
	    {
		    int backlight_on = 0;
		    // color3 is copied into all three nibbles so the switch can keep any one slot; for
		    // example, color3 5 gives 0x555.
		    int col = (color3 | (color3 << 4) | (color3 << 8));
		    backlight_on = backlight << 12;

		    // Checked before sending, so a negative level is never shifted into the value.
		    if(backlight == -1)
		    {
			    fade_in_timer.Stop();
			    fade_out_timer.Start();
			    backlight = 0;			    
			    if(--KBeffectUse == 0)
			    {
				    KBeffectUse = 3;
			    }
			    return;
		    }

		    // 1 keeps bits 8–11, 2 keeps bits 4–7 and 3 keeps bits 0–3; any other value keeps all
		    // three.
		    switch(KBeffectUse)
		    {
			    case 1:
				    col &= 0xF00;
				    break;
			    case 2:
				    col &= 0x0F0;
				    break;
			    case 3:
				    col &= 0x00F;
				    break;
		    }
		    effect = 0;
		    // With color3 5, KBeffectUse 3 and backlight 10, this sends 0xA005 (40965). effect is
		    // 0, so bit 28 stays clear.
		    col |=  backlight_on | effect;
		    eventLog1.WriteEntry(Convert.ToString(col));
		    Thread.Sleep(50);
		    serviceController1.ExecuteCommand(231);
		    backlight--;
	        }

	        /// <summary>
	        /// Mirrors fade_in by raising backlight one level per tick. On reaching 11, it hands
	        /// back to fade_in at level 10 without sending 11. KBeffectUse advances only on the
	        /// fade_in side.
	        /// </summary>
	        private void fade_out_timerProcessor(Object myObject, 	EventArgs myEventArgs)
    	{
		int backlight_on = 0;
		int col = (color3 | (color3 << 4) | (color3 << 8));
		backlight_on = backlight << 12;

		if(backlight == 11)
		{
			fade_out_timer.Stop();
			fade_in_timer.Start();
			backlight = 10;
			return;
		}
		switch(KBeffectUse)
		{
			case 1:
				col &= 0xF00;
				break;
			case 2:
				col &= 0x0F0;
				break;
			case 3:
				col &= 0x00F;
				break;
		}
		effect = 0;
		col |=  backlight_on | effect;
		eventLog1.WriteEntry(Convert.ToString(col));
		Thread.Sleep(50);
		serviceController1.ExecuteCommand(231);
		backlight++;
    	}
	    /// <summary>
	    /// Records effect 8 and sends the constant 2u &lt;&lt; 30 (2147483648).
	    /// </summary>
	    public void KBeffect2()
	    {
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\hotkey\\LEDKB", "LEDKBEffect", 8);
            eventLog1.WriteEntry(Convert.ToString(2u << 30));
            Thread.Sleep(50);
            serviceController1.ExecuteCommand(231);
    	}
	    /// <summary>
	    /// Draws one value from 1–6 (Next excludes the upper bound) for all three slots. It then
	    /// sends the nibbles low, middle and high, an all-off frame, then high, middle and low, and
	    /// another all-off frame. That is eight sends and 470 ms of sleeps in a single tick.
	    /// </summary>
	    private void KBeffect2_timerProcessor(Object myObject, EventArgs myEventArgs)
	    {
		    int col = 0;
		    Random rnd = new Random();
		    int Low = 1;
		    int High = 7;

		    col = rnd.Next(Low, High);
		    color1 = col;
		    color2 = col;
		    color3 = col;
		    color = color3 | (color3 << 4) | (color3 << 8);
		    int i = 0;
		    effect = (1<<28);
		    i = color & 0x00f;
		    i |= (1 << 15) | (1 << 13) | effect;
		    eventLog1.WriteEntry(Convert.ToString(i));
		    Thread.Sleep(50);
		    serviceController1.ExecuteCommand(231);
		    Thread.Sleep(10);
		    i = color & 0x0F0;
		    i |= (1 << 15) | (1 << 13) | effect;
		    eventLog1.WriteEntry(Convert.ToString(i));
		    Thread.Sleep(50);
		    serviceController1.ExecuteCommand(231);
		    Thread.Sleep(10);
		    i = color & 0xF00;
		    i |= (1 << 15) | (1 << 13) | effect;
		    eventLog1.WriteEntry(Convert.ToString(i));
		    Thread.Sleep(50);
		    serviceController1.ExecuteCommand(231);
		    Thread.Sleep(10);
		    col = color;
		    // i restarts at 0, so only the flag bits go out, giving a frame with every color
		    // nibble zero.
		    i = 0;
		    i |= (1 << 15) | (1 << 13) | effect;
		    eventLog1.WriteEntry(Convert.ToString(i));
		    Thread.Sleep(50);
		    serviceController1.ExecuteCommand(231);
		    Thread.Sleep(10);
		    i = color & 0xF00;
		    i |= (1 << 15) | (1 << 13) | effect;
		    eventLog1.WriteEntry(Convert.ToString(i));
		    Thread.Sleep(50);
		    serviceController1.ExecuteCommand(231);
		    Thread.Sleep(10);
		    i = color & 0x0F0;
		    i |= (1 << 15) | (1 << 13) | effect;
		    eventLog1.WriteEntry(Convert.ToString(i));
		    Thread.Sleep(50);
		    serviceController1.ExecuteCommand(231);
		    Thread.Sleep(10);
		    i = color & 0x00F;
		    i |= (1 << 15) | (1 << 13) | effect;
		    eventLog1.WriteEntry(Convert.ToString(i));
		    Thread.Sleep(50);
		    serviceController1.ExecuteCommand(231);
		    Thread.Sleep(10);
		    col = color;
		    i = 0;
		    i |= (1 << 15) | (1 << 13) | effect;
		    eventLog1.WriteEntry(Convert.ToString(i));
		    Thread.Sleep(50);
		    serviceController1.ExecuteCommand(231);
            }
        /// <summary>
        /// Records effect 7 and sends the constant 7u &lt;&lt; 28 (1879048192).
        /// </summary>
        public void KBeffect3()
	    {
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\hotkey\\LEDKB", "LEDKBEffect", 7);
            eventLog1.WriteEntry(Convert.ToString(7u << 28));
            Thread.Sleep(50);
            serviceController1.ExecuteCommand(231);
        }
	    /// <summary>
	    /// Picks three different values from 1–6, redrawing whenever one clashes with a value
	    /// already chosen. It stores them in the slots and sends them as one value.
	    /// </summary>
	    private void KBeffect3_timerProcessor(Object myObject, EventArgs myEventArgs)
	    {
		effect = (1 << 28);
		int tempcol1, tempcol2, tempcol3;
		Random rnd = new Random();
		int Low = 1;
		int High = 7;

		tempcol3 = rnd.Next(Low, High);
		color3 = tempcol3;	// LED51 - LED57
		do
		{
			tempcol2 = rnd.Next(Low, High);
		}while(tempcol2 == tempcol3);
		color2 = tempcol2;	// LED21 - LED27
		do
		{
			tempcol1 = rnd.Next(Low, High);
		}while(tempcol1 == tempcol2 || tempcol1 == tempcol3);
		color1 = tempcol1;	// LED11 - LED17
		tempcol2 <<= 4;	// LED21 - LED27
		tempcol1 <<= 8;	// LED11 - LED17
		// For example, color3 2, color2 5 and color1 3 give 0x352, and with the flags added,
		// 0x1000A352 (268477266).
		int i = tempcol3 | tempcol2 | tempcol1;
		i |= (1 << 15) | (1 << 13) | effect;
        eventLog1.WriteEntry(Convert.ToString(i));
        Thread.Sleep(50);
        serviceController1.ExecuteCommand(231);
	}

	    /// <summary>
	    /// Stops every timer first, then ticks KBeffect4_timer every 500 ms. The first tick cannot
	    /// run until this method returns to the message loop, so it still sees KBeffect4Use as 1.
	    /// </summary>
	    public void KBeffect4()
	    {
		    // Stop all timer
		    InitKB();

		    KBeffect4_timer.Interval = 500;
		    KBeffect4_timer.Start();
		    KBeffect4Use = 1;
	    }
	    /// <summary>
	    /// Rotates three consecutive values through 1–7, skipping 0. The current value goes to the
	    /// low nibble and the next two go to the middle and high nibbles. From 1 it sends 0x321
	    /// plus the flags, then 0x432. From 6 the high value wraps to 1 (0x176), and from 7 it
	    /// sends 0x217.
	    /// </summary>
	    private void KBeffect4_timerProcessor(Object myObject, EventArgs myEventArgs)
	    {
		effect = (1<<28);
		int irnd = KBeffect4Use;
		int tempcol2, tempcol3;
		tempcol3 = (irnd + 1) % 8;
		if(tempcol3 == 0)
		{
			tempcol3++;
		}
		// Storing the middle value makes it the low value of the next tick.
		KBeffect4Use = tempcol3;
		tempcol2 = (tempcol3 + 1) % 8;
		if(tempcol2 == 0)
		{
			tempcol2++;
		}
		tempcol3 <<= 4;	// LED21 - LED27
		tempcol2 <<= 8;	// LED11 - LED17
		int i = irnd | tempcol3 | tempcol2;
		color3 = irnd;	//LED51 - LED57
		color2 = tempcol3 >> 4;	//LED21 - LED27
		color1 = tempcol2 >> 8;	//LED11 - LED17
		i |= (1 << 15) | (1 << 13) | effect;

eventLog1.WriteEntry(Convert.ToString(i));
Thread.Sleep(50);
serviceController1.ExecuteCommand(231);
    }
    /// <summary>
    /// Records effect 5 and sends 5u &lt;&lt; 29 (2684354560).
    /// </summary>
    public void KBeffect5()
    {
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\hotkey\\LEDKB", "LEDKBEffect", 5);
            eventLog1.WriteEntry(Convert.ToString(5u << 29));
            Thread.Sleep(50);
            serviceController1.ExecuteCommand(231);
    }

    /// <summary>
    /// Alternates per tick between two frames. The lit frame has colors 1, 2 and 4 with bits 13 and
    /// 15 set (0x1000A421). The cleared frame is 0x10000421 without those bits, and is preceded by
    /// "closecolor" notices for slots 1 to 3. The first tick takes the cleared branch.
    /// </summary>
    private void KBeffect5_timerProcessor(Object myObject, EventArgs myEventArgs)
    {
	    color3 = 1;
	    color2 = 2;
	    color1 = 4;
	    int i = color3 | (color2 << 4) | (color1 << 8);
	    effect = 1 << 28;
	    if(KBeffect5Use)
	    {
		    // Reassigning through the setters raises "changecolor" again while KBeffect is 9,
		    // though the values stay the same.
		    color3 = color3;
		    color2 = color2;
		    color1 = color1;
		    i |= (1 << 15) | (1 << 13) | effect;
		    KBeffect5Use = false;
	    }
	    else
	    {
		    KBEventArgs e = new KBEventArgs("closecolor", 1);
		    OnChange(e);
		    e = new KBEventArgs("closecolor", 2);
		    OnChange(e);
		    e = new KBEventArgs("closecolor", 3);
		    OnChange(e);
		    i |= effect;
		    KBeffect5Use = true;
	    }
	    eventLog1.WriteEntry(Convert.ToString(i));
	    Thread.Sleep(50);
	    serviceController1.ExecuteCommand(231);
    }

    /// <summary>
    /// Records effect 6 and sends 9u &lt;&lt; 28 (2415919104).
    /// </summary>
    public void KBeffect6()
    {
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\hotkey\\LEDKB", "LEDKBEffect", 6);
            eventLog1.WriteEntry(Convert.ToString(9u << 28));
            Thread.Sleep(50);
            serviceController1.ExecuteCommand(231);
    }
    /// <summary>
    /// Plays one cycle from the current slots in order: middle slot only, outer slots, a bare zero,
    /// then outer slots again. "closecolor" notices fall between the steps, and about 1.6 s of
    /// sleeps run inside the tick.
    /// </summary>
    private void KBeffect6_timerProcessor(Object myObject, EventArgs myEventArgs)
    {
	    int i = color3 | (color2 << 4) | (color1 << 8);	// LED11 - LED17, LED21 -LED27, LED51 - LED57
	    int coli = 0;
	    int mask = 0xf00;

	    effect = 1 << 28;
	    mask = 0xF0;
	    coli = i & mask;
	    coli |= effect | (1 << 15) | (1 << 13);
 	    eventLog1.WriteEntry(Convert.ToString(coli));
	    Thread.Sleep(50);
	    serviceController1.ExecuteCommand(231);

	    KBEventArgs e = new KBEventArgs("closecolor", 1);
	    OnChange(e);
	    e = new KBEventArgs("closecolor", 3);
	    OnChange(e);

	    Thread.Sleep(500);
	    mask = 0xF0F;
	    coli = i & mask;
	    coli |= effect | (1 << 15) | (1 << 13);
	    eventLog1.WriteEntry(Convert.ToString(coli));
	    Thread.Sleep(50);
	    serviceController1.ExecuteCommand(231);

	    color1 = color1;	// LED11 - LED17
	    color3 = color3;	// LED51 - LED57
	    e = new KBEventArgs("closecolor", 2);
	    OnChange(e);
	    Thread.Sleep(100);
	    e = new KBEventArgs("closecolor", 1);
	    OnChange(e);
	    e = new KBEventArgs("closecolor", 2);
	    OnChange(e);
	    e = new KBEventArgs("closecolor", 3);
	    OnChange(e);
 	    // The bare 0 goes out without effect or flag bits.
 	    eventLog1.WriteEntry(Convert.ToString(0));
	    Thread.Sleep(50);
	    serviceController1.ExecuteCommand(231);

	    Thread.Sleep(300);
	    e = new KBEventArgs("closecolor", 2);
	    OnChange(e);

	    color1 = color1;	// LED11 - LED17
	    color3 = color3;	// LED51 - LED57

	    // mask still holds 0xF0F, so this repeats the outer-slot value.
	    coli = i & mask;
	    coli |= effect | (1 << 15) | (1 << 13);
	    eventLog1.WriteEntry(Convert.ToString(coli));
	    Thread.Sleep(50);
	    serviceController1.ExecuteCommand(231);

	    Thread.Sleep(500);
    }

    /// <summary>
    /// Records effect 1 and sends the current slots with bits 13, 15, 17 and 28 set; for example,
    /// slots 0x352 give 0x1002A352.
    /// </summary>
    public void KBeffect7()
    {
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\hotkey\\LEDKB", "LEDKBEffect", 1);
            int i = 2;
	    int j = GetProductID_PCI();
            i <<= 16;
            i |= (1 << 28);
	    // Taken before SetColor runs. SetColor writes color but not the slots, so this value still
	    // matches.
	    int coli = color3 | (color2 << 4) | (color1 << 8);
	    // Product ID 886 maps to P37xSM in GetGarneliaProductName. Only that model needs the full
	    // SetColor sequence first.
	    if(j ==886)
	    {
			SetColor();
	    }
	    coli |= (1 << 15) | (1 << 13) | i;	//BreathColor
            eventLog1.WriteEntry(Convert.ToString(coli));
            Thread.Sleep(50);
            serviceController1.ExecuteCommand(231);
    }
    /// <summary>
    /// Records effect 3 and sends 0x33010000 (855703552). The sent value does not depend on the
    /// color slots.
    /// </summary>
    public void KBeffect8()
    {
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\hotkey\\LEDKB", "LEDKBEffect", 3);
            int i = 3;
    Int32 NdwMixerArgument;
            i <<= 24;
            NdwMixerArgument = 1;
            NdwMixerArgument <<= 16;
	    int coli = color3 | (color2 << 4) | (color1 << 8);
	    coli = NdwMixerArgument | i | 0x30000000;		//color waves
	    eventLog1.WriteEntry(Convert.ToString(coli));
	    Thread.Sleep(50);
	    serviceController1.ExecuteCommand(231);
    }
    /// <summary>
    /// Records effect 9 and applies the current slots through SetColor. KBeffect itself is not set
    /// here.
    /// </summary>
    public void KBeffect9()
    {
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\hotkey\\LEDKB", "LEDKBEffect", 9);
		    SetColor();	//test
    }
    /// <summary>
    /// Also stores 10 as LEDKBBacklight before applying the slots.
    /// </summary>
    public void KBeffect10()
    {
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\hotkey\\LEDKB", "LEDKBEffect", 10);
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\hotkey\\LEDKB", "LEDKBBacklight", 10);
	    SetColor();
    }


    /// <summary>
    /// Builds one value from the volume-bar setting, the middle slot and the four LEDKB_ flags,
    /// then sends it. color2 appears four times: as-is in the low bits (0 raised to 1), and shifted
    /// by 3, 6 and 9, where 0 stays 0. For example, color2 2 with every flag 1 and the volume bar
    /// on gives 0xE007F492.
    /// </summary>
    public void SetOtherColor()
    {
     // GetValue returns null when the key is missing, so ?? 1 treats that as on. A stored value
     // that is not a boxed int makes the cast throw.
     VolumeBar_Power = (int)(Registry.GetValue("HKEY_CURRENT_USER\\Software\\hotkey\\LEDKB", "VolumeBar_Power", 1) ?? 1);

     UInt32 green = (UInt32)color2, mask = 0xE0007000;
     UInt32 tempcol = green;
     UInt32 green_off = tempcol << 3;
     UInt32 blue_off = green_off << 3;
     UInt32 red_off = blue_off << 3;		
     UInt32 LEDKB_L_Data = (UInt32)LEDKB_L << 16;
     UInt32 LEDKB_M_Data = (UInt32)LEDKB_M << 17;
     UInt32 LEDKB_R_Data = (UInt32)LEDKB_R << 18;
     UInt32 LEDKB_TP_Data = (UInt32)LEDKB_TP << 15;
     if (tempcol == 0)
         tempcol = 1;

     //變更上方音量燈的狀態
     if (VolumeBar_Power == 1)
     {
         mask = 0xE0007000;
     }
     else
     {
         // The two masks differ only in bit 14, which is set only while VolumeBar_Power is 1.
         mask = 0xE0003000;
     }


     mask |= red_off | blue_off | tempcol | green_off | LEDKB_L_Data | LEDKB_M_Data | LEDKB_R_Data | LEDKB_TP_Data;
     eventLog1.WriteEntry(Convert.ToString(mask));
     Thread.Sleep(50);
     serviceController1.ExecuteCommand(231);
     Thread.Sleep(100);

    }

         /// <summary>
         /// Packs the slots into color and saves it as LEDKBColor before sending. Product ID 886
         /// gets four sends: bit 28 alone, the SetOtherColor value, the bare color, then
         /// 0xD000A000. Other IDs get color | 0xA000 | 1 &lt;&lt; 28; for example, 0x1000A352 for
         /// color1 3, color2 5 and color3 2.
         /// </summary>
         public void SetColor()
	    {
            int j = 0xA000;	//BreathColor
	    int temp, temp1;

	    temp1 = color2 << 4;
	    temp = color1 << 8;
	    color = temp | temp1 | color3;
	    Registry.SetValue("HKEY_CURRENT_USER\\Software\\hotkey\\LEDKB", "LEDKBColor",color);
	    int j1= GetProductID_PCI();
	    if(j1 ==886)
	    {
		    effect = 1 << 28;
		    eventLog1.WriteEntry(Convert.ToString(effect));
		    Thread.Sleep(50);
		    serviceController1.ExecuteCommand(231);
		    Thread.Sleep(100);
		    SetOtherColor();
		    color = color;
		    eventLog1.WriteEntry(Convert.ToString(color));
		    Thread.Sleep(50);
		    serviceController1.ExecuteCommand(231);
		    Thread.Sleep(100);
		    // Kept as UInt32, so the entry reads 3489701888 rather than a negative int.
		    UInt32 mask = 0xD0000000 | 0xA000;
		    eventLog1.WriteEntry(Convert.ToString(mask));
		    Thread.Sleep(50);
		    serviceController1.ExecuteCommand(231);
	}
	else
	{
			effect = 1 << 28;
			int coli = 0;
			coli = color | j | effect;	//BreathColor
   			eventLog1.WriteEntry(Convert.ToString(coli));
			Thread.Sleep(50);
			serviceController1.ExecuteCommand(231);
	    }

    }


     /// <summary>
     /// The parameter hides the VolumeBar_Power property. For the first model string, it sends one
     /// fixed entry for 1 and another for any other value, each with command 244. For the second
     /// model string, it resends SetOtherColor, which reads the setting from the registry instead
     /// of this argument. Any other name does nothing, and nothing in this class assigns
     /// GarneliaProductName.
     /// </summary>
     public void VolumeBarPower(int VolumeBar_Power)
    {
        if (GarneliaProductName == "P1517SM")
        {
            //P1517SM
            if (VolumeBar_Power == 1)
            {
                eventLog1.WriteEntry("67108864");
                Thread.Sleep(50);
                serviceController1.ExecuteCommand(244);

            }
            else
            {
                eventLog1.WriteEntry("33554432");
                Thread.Sleep(50);
                serviceController1.ExecuteCommand(244);

            }
        }
        else if (GarneliaProductName == "P37xSM")
        {
            //P37xSM
            SetOtherColor();
        }
    }

    /// <summary>
    /// Maps the native product ID to a model name, with several IDs sharing one name, and returns
    /// "Normal" for any unlisted ID. It does not store the result in GarneliaProductName.
    /// </summary>
    public string GetGarneliaProductName()
    {
        int PID = GetProductID_PCI();

        switch (PID)
        {
            case 624:
            case 625:
            case 29184:
                return "X7200";
            case 5456:
            case 14080:
            case 16641:
            case 20784:
            case 20800:
            case 28944:
            case 28976:
            case 28992:
                return "B41S";
            case 1297:
            case 1298:
            case 13568:
                return "T5110";
            case 2307:
                return "D900F";
            case 2051:
                return "M540SS";
            case 38912:
                return "M980NU";
            case 17681:
                return "AMD_APU";
            case 886:
                return "P37xSM";
            case 33024:
                return "X8100";
            case 33840:
                return "W840T";
            case 21765:
                return "W150DAQ";
            case 37120:
                return "A91";
            case 25856:
                return "W650EH";
            case 20742:
            case 28932:
                return "P1517SM";
            case 32768:
                return "P180HM";
            case 1345:
                return "EU1";
            default:
                return "Normal";
        }
    }

}
}
