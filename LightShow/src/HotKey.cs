/*
 * Runs a hidden, topmost tray form that links the Windows audio endpoint state with a Windows
 * service named PowerBiosServer through event logs and custom service commands. Outgoing codes are
 * written as short numeric entries to the service's log (eventLog2), and each is followed by
 * ExecuteCommand, mostly with command 177. Incoming requests arrive as entries in the OutLog log,
 * and eventLog1_EntryWritten parses them as "Hotkey Star", "Arg001^code" or "Arg068^band". Volume
 * notifications are reduced to a mute flag or a 0–7 level band and sent when that changes, while
 * ECAdj and Get251 make the handler skip notifications at set times. After "Hotkey Star",
 * VolumeInitUse resends mute and then the level every 4 s until codes 182 and 181 acknowledge
 * them, and code 178 cycles an equalizer preset whose name shows in a fading overlay.
 */
namespace HotKey
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Media;
    using System.Runtime.InteropServices;
    using System.ServiceProcess;
    using System.Threading;
    using System.Windows.Forms;
    using LightShow.Properties;
    using CoreAudioApi;

    /// <summary>
    /// Borderless, topmost form that serves as a short-lived overlay for the equalizer name and
    /// owns the tray icon and its menu.
    /// </summary>
    public class HotKey : Form
    {
        /// <summary>
        /// device to device4 keep the subscribed endpoints, one per enumerated render endpoint when
        /// there are one to five.
        /// </summary>
        private MMDevice device;
        private MMDevice device1;
        private MMDevice device2;
        /// <summary>
        /// Default endpoint read again after resume to refresh VolumeNow and MuteNow.
        /// </summary>
        private MMDevice deviceS3;
        private MMDevice device3;
        private MMDevice device4;
        private MMDeviceEnumerator DevEnum = new MMDeviceEnumerator();
        private MMDeviceCollection Enumdevice;
        /// <summary>
        /// Current equalizer index: 0 to 5 name a preset, and 6 stands for the setting applied with
        /// SetEQ(13). Case 178 advances it modulo 7.
        /// </summary>
        private int EQ;
        private bool EventLogOK;
        private IContainer components;
        private NotifyIcon notifyIcon1;
        private ServiceController serviceController1;
        /// <summary>
        /// Set by OpenWMI once the service's log holds an entry. The constructor spins until then.
        /// </summary>
        private bool StartWMI;
        private EventLog eventLog1;
        private System.Windows.Forms.Timer timer1;
        private PictureBox picHotKey;
        /// <summary>
        /// Percent chosen for an Arg068 band: band n gives 14·n, except band 7, which gives 100.
        /// </summary>
        private int _volume;
        private System.Windows.Forms.Timer timer2;
        private Label label1;
        private Panel panel1;
        private EventLog eventLog2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private SoundPlayer myPlayer = new SoundPlayer();
        private CallingVariations.NtPowerInformation SYSData;
        private System.Windows.Forms.Timer VolumeInitUse;
        private bool BeepEnable = true;
        /// <summary>
        /// Last volume in percent known here, truncated from the 0–1 scalar. The notification
        /// handler updates it only when the band changes.
        /// </summary>
        private int VolumeNow;
        private bool MuteNow;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        /// <summary>
        /// Handshake flags set by Arg001 codes 181 and 182 and cleared at startup and on resume.
        /// VolumeInitUse_Tick resends state until both are true.
        /// </summary>
        private bool SetMuteReady = false;
        private bool SetVolumeReady = false;
        private System.Windows.Forms.Timer VolumeS3;
        /// <summary>
        /// While true, the notification handler does nothing. It is set on suspend, resume, code
        /// 177 and during Arg068, and cleared only by Arg068 handling and by the completed
        /// handshake.
        /// </summary>
        private bool ECAdj = false;
        /// <summary>
        /// Set by code 251 so that the next volume notification is dropped. Code 182 also clears
        /// it.
        /// </summary>
        private bool Get251 = false;
        private Panel panel2;
        /// <summary>
        /// Number of render endpoints in any state at startup. It picks how many endpoints get a
        /// subscription.
        /// </summary>
        private int AudioCounter;
        private int AudioCounter1;
        /// <summary>
        /// Last band (0 to 7) sent to or set by the service. newLED holds the band computed for the
        /// notification being handled.
        /// </summary>
        private int LED = 0;
        private int newLED = 0;

        /// <summary>
        /// Win32 imports used only by the Alt+F4 handler.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.None, ExactSpelling = false)]
        private static extern IntPtr GetDesktopWindow();
        [DllImport("user32.dll", CharSet = CharSet.None, ExactSpelling = false)]
        private static extern void mouse_event(int dwFlags, int dx, int dy, int cButtons, IntPtr dwExtraInfo);
        [DllImport("user32.dll", CharSet = CharSet.None, ExactSpelling = false)]
        private static extern bool SetForegroundWindow(IntPtr hwnd);

        /// <summary>
        /// Blocks until the service runs and its log exists and holds an entry. It then records the
        /// initial volume and mute, subscribes to notifications, resets the equalizer and arms the
        /// overlay timer, all on the UI thread before the form is shown.
        /// </summary>
        public HotKey()
        {
            this.InitializeComponent();
            // Form, background panel and picture box share the 170 by 85 area. Case 178 later
            // sizes the form to picHotKey.Size.
            Size = new Size(170, 85);
            panel1.Size = new Size(170, 85);
            picHotKey.Size = new Size(170, 85);
            EventLogOK = false;
            serviceController1.ServiceName = "PowerBiosServer";
            // Waits with no timeout until the service reports Running.
            serviceController1.WaitForStatus(ServiceControllerStatus.Running);
            try
            {
                // Polls every 5 s until the service's log exists. Only an exception here ends the
                // process; a missing log just keeps the loop going.
                while (!EventLog.Exists("PowerBiosServerLog"))
                {
                    Thread.Sleep(5000);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Can not access event log, it may be caused by guest user account login with limited access right. In order to work around this problem, please login in using standard user account.");
                Environment.Exit(0);
            }
            // eventLog1 reads requests from OutLog, and its EntryWritten handler is wired in
            // InitializeComponent. eventLog2 is where every outgoing code is written.
            eventLog1.Log = "OutLog";
            eventLog1.Source = "PowerBIOSServer_Out";
            eventLog2.Log = "PowerBiosServerLog";
            eventLog2.Source = "PowerBiosServerSource";
            // Rechecks every second until OpenWMI sees at least one entry in the service's log.
            while (!StartWMI)
            {
                Thread.Sleep(1000);
                OpenWMI();
            }
            // Power events are handled only from here on, so a suspend during the waits above goes
            // unseen.
            Microsoft.Win32.SystemEvents.PowerModeChanged += new Microsoft.Win32.PowerModeChangedEventHandler(powerModeChanged);

            // Baseline for change detection. For example, a scalar of 0.437 gives VolumeNow 43,
            // which the handler places in band 3.
            device = DevEnum.GetDefaultAudioEndpoint(EDataFlow.eRender, ERole.eMultimedia);
            VolumeNow = (int)(device.AudioEndpointVolume.MasterVolumeLevelScalar * 100.0f);
            MuteNow = device.AudioEndpointVolume.Mute;
            Enumdevice = DevEnum.EnumerateAudioEndPoints(EDataFlow.eRender, EDeviceState.DEVICE_STATEMASK_ALL);
            AudioCounter = Enumdevice.Count;
            // Volume notifications are subscribed on each render endpoint when there are 1 to 5,
            // counting disabled and unplugged ones. With more than 5, only the default device is.
            // Endpoint 0 replaces the default device in the field, but VolumeNow and MuteNow were
            // already read from the default device.
            if (AudioCounter == 1)
            {
                device = Enumdevice[0];
                device.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(this.AudioEndpointVolume_OnVolumeNotification);
            }
            else if (AudioCounter == 2)
            {
                device = Enumdevice[0];
                device.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(this.AudioEndpointVolume_OnVolumeNotification);
                device1 = Enumdevice[1];
                device1.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(this.AudioEndpointVolume_OnVolumeNotification);
            }
            else if (AudioCounter == 3)
            {
                device = Enumdevice[0];
                device.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(this.AudioEndpointVolume_OnVolumeNotification);
                device1 = Enumdevice[1];
                device1.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(this.AudioEndpointVolume_OnVolumeNotification);
                device2 = Enumdevice[2];
                device2.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(this.AudioEndpointVolume_OnVolumeNotification);
            }
            else if (AudioCounter == 4)
            {
                device = Enumdevice[0];
                device.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(this.AudioEndpointVolume_OnVolumeNotification);
                device1 = Enumdevice[1];
                device1.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(this.AudioEndpointVolume_OnVolumeNotification);
                device2 = Enumdevice[2];
                device2.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(this.AudioEndpointVolume_OnVolumeNotification);
                device3 = Enumdevice[3];
                device3.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(this.AudioEndpointVolume_OnVolumeNotification);
            }
            else if (AudioCounter == 5)
            {
                device = Enumdevice[0];
                device.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(this.AudioEndpointVolume_OnVolumeNotification);
                device1 = Enumdevice[1];
                device1.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(this.AudioEndpointVolume_OnVolumeNotification);
                device2 = Enumdevice[2];
                device2.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(this.AudioEndpointVolume_OnVolumeNotification);
                device3 = Enumdevice[3];
                device3.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(this.AudioEndpointVolume_OnVolumeNotification);
                device4 = Enumdevice[4];
                device4.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(this.AudioEndpointVolume_OnVolumeNotification);
            }
            else
            {
                device.AudioEndpointVolume.OnVolumeNotification += new AudioEndpointVolumeNotificationDelegate(this.AudioEndpointVolume_OnVolumeNotification);
            }

            // The sound used by Beep is loaded once, and each Play reuses this stream.
            myPlayer.Stream = Resources.Windows_User_Account_Control;

            // Same equalizer state that case 178 uses for EQ 6, so the first 178 request moves to
            // preset 0.
            SetSoundEQ(13);
            EQ = 6;

            SetMuteReady = false;
            SetVolumeReady = false;
            // timer1 fires after 1.5 s and starts the fade, which finds Opacity already at 0 and
            // hides the form.
            timer1.Start();
        }

        /// <summary>
        /// Turns an endpoint volume notification into codes for the service. Calls from other
        /// threads are re-invoked synchronously on the UI thread. Each call does at most one thing:
        /// drop itself for Get251, send a mute change, or send a band change.
        /// </summary>
        private void AudioEndpointVolume_OnVolumeNotification(AudioVolumeNotificationData data)
        {
            if (InvokeRequired)
            {
                Invoke(new AudioEndpointVolumeNotificationDelegate(this.AudioEndpointVolume_OnVolumeNotification), new object[] { data });
            }
            else
            {
                if (!ECAdj)
                {
                    // Truncation means 0.999 becomes 99, and only an exact 1.0 gives 100. The cap
                    // keeps anything above that at 100.
                    int value = (int)(data.MasterVolume * 100.0f);
                    if (value > 100)
                        value = 100;
                    // Drops exactly one notification after code 251 toggled mute, whatever that
                    // notification carries.
                    if (Get251)
                    {
                        Get251 = false;
                        return;
                    }
                    // Mute wins: when mute and level change in one notification, only mute is sent
                    // and VolumeNow is left as it was.
                    if (MuteNow != data.Muted)
                    {
                        if (!Get251)
                        {
                            if (data.Muted)
                            {
                                // 8 means muted and 9 unmuted. The entry is written first, then
                                // custom command 177 is sent.
                                eventLog2.WriteEntry("8");
                                serviceController1.ExecuteCommand(177);
                            }
                            else
                            {
                                eventLog2.WriteEntry("9");
                                serviceController1.ExecuteCommand(177);
                            }
                        }
                        MuteNow = data.Muted;
                        return;
                    }
                    else if (VolumeNow != value)
                    {
                        // Bands: 98–100→7, 72–97→6, 58–71→5, 44–57→4, 30–43→3, 16–29→2, 1–15→1,
                        // 0→0. For example, 50 falls in 44–57 and gives band 4.
                        if (value >= 98)
                        {
                            newLED = 7;
                        }
                        else if (value < 98 && value > 71)
                        {
                            newLED = 6;
                        }
                        else if (value <= 71 && value > 57)
                        {
                            newLED = 5;
                        }
                        else if (value <= 57 && value > 43)
                        {
                            newLED = 4;
                        }
                        else if (value <= 43 && value > 29)
                        {
                            newLED = 3;
                        }
                        else if (value <= 29 && value > 15)
                        {
                            newLED = 2;
                        }
                        else if (value <= 15 && value > 0)
                        {
                            newLED = 1;
                        }
                        else if (value == 0)
                        {
                            newLED = 0;
                        }
                        // Nothing is sent while the level stays inside its band. VolumeNow and LED
                        // change only when a new band is sent, so VolumeNow can differ from the
                        // real level within a band.
                        if (LED != newLED)
                        {
                            if (newLED == 0)
                            {
                                // The band digit goes to the service's log, followed by command
                                // 177, the same pairing as the mute codes.
                                eventLog2.WriteEntry("0");
                                serviceController1.ExecuteCommand(177);
                            }
                            else if (newLED == 1)
                            {
                                eventLog2.WriteEntry("1");
                                serviceController1.ExecuteCommand(177);
                            }
                            else if (newLED == 2)
                            {
                                eventLog2.WriteEntry("2");
                                serviceController1.ExecuteCommand(177);
                            }
                            else if (newLED == 3)
                            {
                                eventLog2.WriteEntry("3");
                                serviceController1.ExecuteCommand(177);
                            }
                            else if (newLED == 4)
                            {
                                eventLog2.WriteEntry("4");
                                serviceController1.ExecuteCommand(177);
                            }
                            else if (newLED == 5)
                            {
                                eventLog2.WriteEntry("5");
                                serviceController1.ExecuteCommand(177);
                            }
                            else if (newLED == 6)
                            {
                                eventLog2.WriteEntry("6");
                                serviceController1.ExecuteCommand(177);
                            }
                            else if (newLED == 7)
                            {
                                eventLog2.WriteEntry("7");
                                serviceController1.ExecuteCommand(177);
                            }
                            VolumeNow = value;
                            LED = newLED;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On suspend, stops forwarding and swaps the tray icon. On resume, it also clears the
        /// handshake flags, starts the 6 s VolumeS3 reread and resets the color-key menu to its 5
        /// second item without telling the service. Exceptions are swallowed.
        /// </summary>
        private void powerModeChanged(object sender, Microsoft.Win32.PowerModeChangedEventArgs e)
        {
            try
            {
                switch (e.Mode)
                {
                    case Microsoft.Win32.PowerModes.Suspend:
                        ECAdj = true;
                        notifyIcon1.Icon = Resources.KEY1;
                        break;
                    case Microsoft.Win32.PowerModes.Resume:
                        ECAdj = true;
                        SetMuteReady = false;
                        SetVolumeReady = false;
                        VolumeS3.Start();
                        toolStripMenuItem3.Checked = false;
                        toolStripMenuItem4.Checked = true;
                        toolStripMenuItem5.Checked = false;
                        toolStripMenuItem6.Checked = false;
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes a marker entry to OutLog and turns on EntryWritten, recording in EventLogOK
        /// whether both calls succeeded.
        /// </summary>
        private void OpenRaisingEvents()
        {
            try
            {
                eventLog1.WriteEntry("PopupMenu Start");
                eventLog1.EnableRaisingEvents = true;
                EventLogOK = true;
            }
            catch
            {
                EventLogOK = false;
            }
        }

        /// <summary>
        /// Dispatches requests from OutLog. Messages are split on '^': the first part picks Arg001
        /// (a command code) or Arg068 (a band 0–7), and the second is parsed as an integer. A
        /// missing or non-numeric second part throws, and the final catch drops the message.
        /// </summary>
        private void eventLog1_EntryWritten(object sender, EntryWrittenEventArgs e)
        {
            int code;
            int result;
            // Mono raises EntryWritten on its watcher thread whatever SynchronizingObject says.
            // This re-enters on the form's thread, as SynchronizingObject does on Windows.
            if (InvokeRequired)
            {
                Invoke(new EntryWrittenEventHandler(this.eventLog1_EntryWritten), new object[] { sender, e });
                return;
            }
            try
            {
                string[] parts;
                string Message = e.Entry.Message;
                if (Message == "Hotkey Star")
                {
                    // Starts the handshake: VolumeInitUse_Tick resends state every 4 s until codes
                    // 182 and 181 arrive. It also opens a LightShow.Init window.
                    VolumeInitUse.Start();
                    new LightShow.Init().Show();
                }
                else if ((parts = Message.Split(new char[] { '^' }))[0] == "Arg001")
                {
                    code = Convert.ToInt32(parts[1]);
                    // Every Arg001 code hides the overlay first, including codes that are then
                    // ignored.
                    Hide();
                    switch (code)
                    {
                        case 177:
                            // Stops notification forwarding and replies with command 196.
                            ECAdj = true;
                            serviceController1.ExecuteCommand(196);
                            return;

                        case 178:
                            // Stopping both timers keeps a fade already running from hiding the
                            // overlay about to be shown.
                            timer1.Stop();
                            timer2.Stop();
                            // EQ runs 0, 1 … 5, 6, 0. From 5 the next request gives 6, which
                            // applies setting 13 and shows "None"; from 6 it wraps to 0 and shows
                            // "  Pop".
                            EQ++;
                            EQ %= 7;
                            Opacity = 0.9;
                            if (EQ < 6)
                            {
                                result = CallingVariations.SetEQ(EQ);
                                label1.Text = EQString(EQ);
                            }
                            else
                            {
                                result = CallingVariations.SetEQ(13);
                                label1.Text = "None";
                            }
                            // A result of 99 from SetEQ skips the overlay and the beep, but the EQ
                            // index has already advanced.
                            if (result != 99)
                            {
                                Size = picHotKey.Size;
                                float emSize = label1.Width;
                                // Shrinks the auto-sized label one point at a time until it fits
                                // panel2's height, and the first pass switches the face from Arial
                                // to Times New Roman. Each replaced Font is disposed because it
                                // holds a GDI handle.
                                while (label1.Height > panel2.Height)
                                {
                                    Font oldFont = label1.Font;
                                    emSize = label1.Font.SizeInPoints;
                                    label1.Font = new Font("Times New Roman", emSize - 1F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                    oldFont.Dispose();
                                }
                                CallingVariations.ShowWindow(this.Handle, 4);
                                // The overlay stays at 0.9 opacity for 1.5 s. timer2 then lowers
                                // it by 0.3 every 50 ms and hides it once it reaches 0.
                                timer1.Start();
                                Beep();
                            }
                            return;

                        case 179:
                        case 180:
                        case 222:
                        case 223:
                            Beep();
                            return;

                        case 250:
                            return;

                        case 251:
                            // Mute is toggled through CallingVariations, not through the endpoint.
                            // Get251 makes the handler drop the next notification instead of
                            // sending it as 8 or 9.
                            Get251 = true;
                            if (!MuteNow)
                            {
                                MuteNow = true;
                                SetMute(1);
                            }
                            else
                            {
                                MuteNow = false;
                                SetMute(0);
                            }
                            Beep();
                            return;

                        case 181:
                            // Acknowledges the level resend.
                            SetVolumeReady = true;
                            return;

                        case 182:
                            // Acknowledges the mute resend and clears any pending Get251.
                            SetMuteReady = true;
                            Get251 = false;
                            return;

                        case 244:
                        case 245:
                            Beep();
                            return;
                    }
                }
                else if (parts[0] == "Arg068")
                {
                    // ECAdj stays true while SetVolume runs, and the handler does nothing while it
                    // is set. VolumeNow and LED take the requested values so a later notification
                    // at that level finds no band change. For example, band 3 sets 42%, which the
                    // handler also maps to band 3.
                    ECAdj = true;
                    code = Convert.ToInt32(parts[1]);
                    Beep();
                    // An unknown band leaves _volume and LED unchanged, and SetVolume applies the
                    // previous _volume again.
                    switch (code)
                    {
                        case 0:
                            _volume = 0;
                            LED = 0;
                            break;

                        case 1:
                            _volume = 14;
                            LED = 1;
                            break;

                        case 2:
                            _volume = 28;
                            LED = 2;
                            break;

                        case 3:
                            _volume = 42;
                            LED = 3;
                            break;

                        case 4:
                            _volume = 56;
                            LED = 4;
                            break;

                        case 5:
                            _volume = 70;
                            LED = 5;
                            break;

                        case 6:
                            _volume = 84;
                            LED = 6;
                            break;

                        case 7:
                            _volume = 100;
                            LED = 7;
                            break;
                    }
                    SetVolume(_volume);
                    VolumeNow = _volume;
                    ECAdj = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes a start marker to OutLog before enabling EntryWritten and keeps the form
        /// invisible. The color-key menu starts on its 5 second item.
        /// </summary>
        private void HotKey_Load(object sender, EventArgs e)
        {
            eventLog1.WriteEntry("LightShow Start");
            eventLog1.EnableRaisingEvents = true;
            Opacity = 0.0;
            Hide();
            Refresh();
            toolStripMenuItem3.Checked = false;
            toolStripMenuItem4.Checked = true;
            toolStripMenuItem5.Checked = false;
            toolStripMenuItem6.Checked = false;
        }

        /// <summary>
        /// Starting timer2 while it already runs has no effect. It keeps running until the fade
        /// ends.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer2.Start();
        }

        /// <summary>
        /// Opacity is clamped at 0. Once it reads 0 or less, both timers stop, the label is cleared
        /// and the form is hidden.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            Opacity -= 0.3;
            if (Opacity <= 0.0)
            {
                timer1.Stop();
                timer2.Stop();
                label1.Text = "";
                Hide();
            }
        }

        /// <summary>
        /// Plays the stream loaded in the constructor without waiting for it to finish, unless the
        /// Beep menu item is unchecked.
        /// </summary>
        public void Beep()
        {
            if (BeepEnable)
            {
                myPlayer.Play();
            }
        }

        /// <summary>
        /// Names for EQ indices 0 to 6, and any other value gives "None". The leading spaces are
        /// part of the displayed text.
        /// </summary>
        public string EQString(int eq)
        {
            switch (eq)
            {
                case 0:
                    return "  Pop";
                case 1:
                    return " Live";
                case 2:
                    return " Club";
                case 3:
                    return "Rock";
                case 4:
                    return " Bass";
                case 5:
                    return "Treble";
                case 6:
                    return "Vocal";
            }
            return "None";
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mono's NotifyIcon is not in components, so it is taken down here, not by its finalizer.
            notifyIcon1.Visible = false;
            Application.Exit();
        }

        /// <summary>
        /// BeepEnable follows the Beep item's check state.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (toolStripMenuItem1.Checked)
            {
                BeepEnable = true;
            }
            else
            {
                BeepEnable = false;
            }
        }

        /// <summary>
        /// Readiness check for the constructor: StartWMI is true once the service's log has any
        /// entry. If reading the entries throws, the log is cleared and the check runs again on the
        /// next pass.
        /// </summary>
        private void OpenWMI()
        {
            try
            {
                if (eventLog2.Entries.Count == 0)
                {
                    StartWMI = false;
                }
                else
                {
                    StartWMI = true;
                }
            }
            catch
            {
                eventLog2.Clear();
                StartWMI = false;
            }
        }

        /// <summary>
        /// Runs every 4 s after "Hotkey Star". Mute is resent until 182 arrives, and only then the
        /// level band until 181 arrives, one code per pass with a 50 ms pause between the entry and
        /// command 177. Once both are acknowledged, the timer stops, the tray icon appears and
        /// ECAdj is cleared.
        /// </summary>
        private void VolumeInitUse_Tick(object sender, EventArgs e)
        {
            if (SetMuteReady && SetVolumeReady)
            {
                VolumeInitUse.Stop();
                notifyIcon1.Visible = true;
                ECAdj = false;
                notifyIcon1.Icon = Resources.KEY;
            }
            else if (SetMuteReady == false)
            {
                if (MuteNow)
                {
                    eventLog2.WriteEntry("8");
                    Thread.Sleep(50);
                    serviceController1.ExecuteCommand(177);
                }
                else
                {
                    eventLog2.WriteEntry("9");
                    Thread.Sleep(50);
                    serviceController1.ExecuteCommand(177);
                }
            }
            else if (SetVolumeReady == false)
            {
                // Same bands as the notification handler, with the final else taking 0. For
                // example, VolumeNow 60 falls in 58–71 and sends 5.
                if (VolumeNow >= 98)
                {
                    eventLog2.WriteEntry("7");
                    Thread.Sleep(50);
                    serviceController1.ExecuteCommand(177);
                    LED = 7;
                }
                else if (VolumeNow < 99 && VolumeNow > 71)
                {
                    eventLog2.WriteEntry("6");
                    Thread.Sleep(50);
                    serviceController1.ExecuteCommand(177);
                    LED = 6;
                }
                else if (VolumeNow <= 71 && VolumeNow > 57)
                {
                    eventLog2.WriteEntry("5");
                    Thread.Sleep(50);
                    serviceController1.ExecuteCommand(177);
                    LED = 5;
                }
                else if (VolumeNow <= 57 && VolumeNow > 43)
                {
                    eventLog2.WriteEntry("4");
                    Thread.Sleep(50);
                    serviceController1.ExecuteCommand(177);
                    LED = 4;
                }
                else if (VolumeNow <= 43 && VolumeNow > 29)
                {
                    eventLog2.WriteEntry("3");
                    Thread.Sleep(50);
                    serviceController1.ExecuteCommand(177);
                    LED = 3;
                }
                else if (VolumeNow <= 29 && VolumeNow > 15)
                {
                    eventLog2.WriteEntry("2");
                    Thread.Sleep(50);
                    serviceController1.ExecuteCommand(177);
                    LED = 2;
                }
                else if (VolumeNow <= 15 && VolumeNow > 0)
                {
                    eventLog2.WriteEntry("1");
                    Thread.Sleep(50);
                    serviceController1.ExecuteCommand(177);
                    LED = 1;
                }
                else
                {
                    eventLog2.WriteEntry("0");
                    Thread.Sleep(50);
                    serviceController1.ExecuteCommand(177);
                    LED = 0;
                } 
            }
        }

        /// <summary>
        /// The color-key items act as a radio group. Each checks itself, unchecks the others and
        /// sends its seconds value (3, 5, 10 or 15) as an entry, followed by command 205.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            toolStripMenuItem3.Checked = true;
            toolStripMenuItem4.Checked = false;
            toolStripMenuItem5.Checked = false;
            toolStripMenuItem6.Checked = false;
            eventLog2.WriteEntry("3");
            serviceController1.ExecuteCommand(205);
        }

        /// <summary>
        /// Same pattern with 5. This item is the one checked at load and after resume.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            toolStripMenuItem3.Checked = false;
            toolStripMenuItem4.Checked = true;
            toolStripMenuItem5.Checked = false;
            toolStripMenuItem6.Checked = false;
            eventLog2.WriteEntry("5");
            serviceController1.ExecuteCommand(205);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            toolStripMenuItem3.Checked = false;
            toolStripMenuItem4.Checked = false;
            toolStripMenuItem5.Checked = true;
            toolStripMenuItem6.Checked = false;
            eventLog2.WriteEntry("10");
            serviceController1.ExecuteCommand(205);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            toolStripMenuItem3.Checked = false;
            toolStripMenuItem4.Checked = false;
            toolStripMenuItem5.Checked = false;
            toolStripMenuItem6.Checked = true;
            eventLog2.WriteEntry("15");
            serviceController1.ExecuteCommand(205);
        }

        /// <summary>
        /// Alt+F4 is marked handled. The desktop window is then brought to the foreground, and a
        /// left press and release are sent with the MOUSEEVENTF_ABSOLUTE flag at 0, 0.
        /// </summary>
        private void HotKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.F4)
            {
                e.Handled = true;
                SetForegroundWindow(GetDesktopWindow());
                mouse_event(CallingVariations.MOUSEEVENTF_ABSOLUTE | CallingVariations.MOUSEEVENTF_LEFTDOWN, 0, 0, 0, IntPtr.Zero);
                mouse_event(CallingVariations.MOUSEEVENTF_ABSOLUTE | CallingVariations.MOUSEEVENTF_LEFTUP, 0, 0, 0, IntPtr.Zero);
            } 
        }

        /// <summary>
        /// The parameter hides the EQ field, which is not changed here. The method sets the
        /// equalizer, then re-sets it every 100 ms until GetEQ reads the same value back. The loop
        /// ends only on a match or an exception, which is swallowed.
        /// </summary>
        private void SetSoundEQ(int EQ)
        {
            try
            {
                CallingVariations.SetEQ(EQ);
                for (int eQ = CallingVariations.GetEQ(); eQ != EQ; eQ = CallingVariations.GetEQ())
                {
                    Thread.Sleep(100);
                    CallingVariations.SetEQ(EQ);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// One-shot: it stops itself, then 6 s after resume rereads the default endpoint for
        /// VolumeNow and MuteNow and repeats the constructor's equalizer reset. The subscriptions
        /// made in the constructor are left as they are.
        /// </summary>
        private void VolumeS3_Tick(object sender, EventArgs e)
        {
            VolumeS3.Stop();
            deviceS3 = DevEnum.GetDefaultAudioEndpoint(EDataFlow.eRender, ERole.eMultimedia);
            VolumeNow = (int)(deviceS3.AudioEndpointVolume.MasterVolumeLevelScalar * 100.0f);
            MuteNow = deviceS3.AudioEndpointVolume.Mute;
            SetMuteReady = false;
            SetVolumeReady = false;
            SetSoundEQ(13);
            EQ = 6;
        }

        /// <summary>
        /// Sleeps 100 ms on the calling thread, then wraps the mute call in OpenAdu and CloseAdu.
        /// </summary>
        private void SetMute(int mute)
        {
            Thread.Sleep(100);
            CallingVariations.OpenAdu();
            CallingVariations.SetMute(mute);
            CallingVariations.CloseAdu();
        }

        /// <summary>
        /// Same wrapping as SetMute without the delay. volume is a percent from the Arg068 mapping.
        /// </summary>
        private void SetVolume(int volume)
        {
            CallingVariations.OpenAdu();
            CallingVariations.SetVolume(volume);
            CallingVariations.CloseAdu();
        }

        /// <summary>
        /// components owns the tray icon, its menu and the four timers. The event logs, the service
        /// controller, the sound player and the audio devices are not in it and are not disposed
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets eventLog1 to raise EntryWritten on the form's thread and gives the timers 1500, 50,
        /// 4000 and 6000 ms, for the overlay hold, the fade, the handshake resend and the resume
        /// reread. The form is borderless, topmost, kept out of the taskbar, and starts at opacity
        /// 0 with Beep checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HotKey));
            this.serviceController1 = new System.ServiceProcess.ServiceController();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eventLog1 = new System.Diagnostics.EventLog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.picHotKey = new System.Windows.Forms.PictureBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.eventLog2 = new System.Diagnostics.EventLog();
            this.VolumeInitUse = new System.Windows.Forms.Timer(this.components);
            this.VolumeS3 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHotKey)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog2)).BeginInit();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "2.7";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowCheckMargin = true;
            this.contextMenuStrip1.ShowItemToolTips = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(167, 70);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Checked = true;
            this.toolStripMenuItem1.CheckOnClick = true;
            this.toolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem1.Text = "Beep";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem2.Text = "Set Color Key";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItem3.Text = "3 second";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItem4.Text = "5 second";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItem5.Text = "10 second";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItem6.Text = "15 second";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // eventLog1
            // 
            this.eventLog1.SynchronizingObject = this;
            this.eventLog1.EntryWritten += new System.Diagnostics.EntryWrittenEventHandler(this.eventLog1_EntryWritten);
            // 
            // timer1
            // 
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // picHotKey
            // 
            this.picHotKey.Location = new System.Drawing.Point(0, 0);
            this.picHotKey.Name = "picHotKey";
            this.picHotKey.Size = new System.Drawing.Size(170, 85);
            this.picHotKey.TabIndex = 0;
            this.picHotKey.TabStop = false;
            // 
            // timer2
            // 
            this.timer2.Interval = 50;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Arial", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.SlateBlue;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 41);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::LightShow.Properties.Resources.background;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(170, 85);
            this.panel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(28, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(113, 36);
            this.panel2.TabIndex = 2;
            // 
            // eventLog2
            // 
            this.eventLog2.SynchronizingObject = this;
            // 
            // VolumeInitUse
            // 
            this.VolumeInitUse.Interval = 4000;
            this.VolumeInitUse.Tick += new System.EventHandler(this.VolumeInitUse_Tick);
            // 
            // VolumeS3
            // 
            this.VolumeS3.Interval = 6000;
            this.VolumeS3.Tick += new System.EventHandler(this.VolumeS3_Tick);
            // 
            // HotKey
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(170, 85);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.picHotKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HotKey";
            this.Opacity = 0;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmHotKey";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.HotKey_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HotKey_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHotKey)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
