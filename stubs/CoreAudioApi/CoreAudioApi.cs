// Stand-in for the CoreAudioApi wrapper of Windows' audio endpoints, which are not here. There is
// one render endpoint, the speaker: its volume (0..100) and mute (0 or 1) are the two numbers in
// the file named by LIGHTSHOW_MIXER. Writing that file is changing the volume on the computer; a
// background thread raises OnVolumeNotification on every change, off the caller's thread.
namespace CoreAudioApi
{
    using System;
    using System.IO;
    using System.Threading;

    public enum EDataFlow
    {
        eRender,
        eCapture,
        eAll
    }

    public enum ERole
    {
        eConsole,
        eMultimedia,
        eCommunications
    }

    public enum EDeviceState
    {
        DEVICE_STATEMASK_ALL = 0xF
    }

    public delegate void AudioEndpointVolumeNotificationDelegate(AudioVolumeNotificationData data);

    public class AudioVolumeNotificationData
    {
        public AudioVolumeNotificationData(float masterVolume, bool muted)
        {
            MasterVolume = masterVolume;
            Muted = muted;
        }

        public float MasterVolume { get; private set; }
        public bool Muted { get; private set; }
    }

    public class AudioEndpointVolume
    {
        private AudioEndpointVolumeNotificationDelegate notification;
        private Thread watcher;

        public float MasterVolumeLevelScalar
        {
            get { return Read()[0] / 100.0f; }
        }

        public bool Mute
        {
            get { return Read()[1] != 0; }
        }

        public event AudioEndpointVolumeNotificationDelegate OnVolumeNotification
        {
            add
            {
                lock (this)
                {
                    notification += value;
                    if (watcher == null)
                    {
                        watcher = new Thread(Watch) { IsBackground = true, Name = "mixer watcher" };
                        watcher.Start();
                    }
                }
            }
            remove
            {
                lock (this)
                {
                    notification -= value;
                }
            }
        }

        public static string MixerFile
        {
            get { return Environment.GetEnvironmentVariable("LIGHTSHOW_MIXER") ?? "/tmp/lightshow-mixer"; }
        }

        // A missing or unreadable file is full volume, not muted.
        private static int[] Read()
        {
            return TryRead() ?? new int[] { 100, 0 };
        }

        // The file holds "<volume> <mute>"; null while it is missing or half written.
        private static int[] TryRead()
        {
            try
            {
                string[] words = File.ReadAllText(MixerFile).Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                return new int[] { Math.Max(0, Math.Min(100, Convert.ToInt32(words[0]))), Convert.ToInt32(words[1]) };
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void Watch()
        {
            int[] last = Read();
            while (true)
            {
                Thread.Sleep(100);
                int[] now = TryRead();
                if (now == null || (now[0] == last[0] && now[1] == last[1]))
                    continue;
                last = now;
                AudioEndpointVolumeNotificationDelegate handler;
                lock (this)
                {
                    handler = notification;
                }
                if (handler != null)
                    handler(new AudioVolumeNotificationData(now[0] / 100.0f, now[1] != 0));
            }
        }
    }

    public class MMDevice
    {
        private readonly AudioEndpointVolume volume = new AudioEndpointVolume();

        public AudioEndpointVolume AudioEndpointVolume
        {
            get { return volume; }
        }
    }

    public class MMDeviceCollection
    {
        public int Count
        {
            get { return 1; }
        }

        public MMDevice this[int index]
        {
            get
            {
                if (index != 0)
                    throw new ArgumentOutOfRangeException("index");
                return MMDeviceEnumerator.Speaker;
            }
        }
    }

    public class MMDeviceEnumerator
    {
        internal static readonly MMDevice Speaker = new MMDevice();

        /// <summary>
        /// Both arguments are ignored in this stub and the one speaker is always returned, unlike
        /// the CoreAudioApi wrapper, which asks Windows for the default endpoint of the given data
        /// flow and role.
        /// </summary>
        public MMDevice GetDefaultAudioEndpoint(EDataFlow dataFlow, ERole role)
        {
            return Speaker;
        }

        /// <summary>
        /// The data flow and state mask are ignored here and the collection always holds the
        /// speaker alone, whereas the wrapper lists the endpoints that Windows reports for that
        /// flow and state.
        /// </summary>
        public MMDeviceCollection EnumerateAudioEndPoints(EDataFlow dataFlow, EDeviceState dwStateMask)
        {
            return new MMDeviceCollection();
        }
    }
}
