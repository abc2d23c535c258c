using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace LightShow.Tests
{
    /// <summary>
    /// LightShow started as Program.Main starts it, on a thread of its own, against the stand-ins.
    /// KB's saved lighting is set first, so that Init has something to restore.
    /// </summary>
    public class LightShowFixture
    {
        public readonly Thread Program;
        public readonly Form Form;
        public readonly int Start;

        public LightShowFixture()
        {
            Start = StandIn.Mark;
            File.WriteAllText(StandIn.Mixer, "30 0\n");
            Registry.SetValue(LEDKBTests.Key, "LEDKBColor", 0x421);
            Registry.SetValue(LEDKBTests.Key, "LEDKBEffect", 9);
            MethodInfo main = typeof(HotKey.HotKey).Assembly.EntryPoint;
            Program = new Thread(() => main.Invoke(null, null));
            Program.SetApartmentState(ApartmentState.STA);
            Program.Start();
            StandIn.WaitUntil(() => Application.OpenForms.OfType<HotKey.HotKey>().Any(), 60000);
            Form = Application.OpenForms.OfType<HotKey.HotKey>().First();
            StandIn.WaitUntil(() => Get<NotifyIcon>("notifyIcon1").Visible, 60000);
        }

        /// <summary>Reads on the form's thread.</summary>
        public T On<T>(Func<T> read)
        {
            return (T)Form.Invoke(new Func<object>(() => read()));
        }

        /// <summary>A field of the form, read on the form's thread.</summary>
        public T Get<T>(string name)
        {
            FieldInfo field = typeof(HotKey.HotKey).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            return On(() => (T)field.GetValue(Form));
        }

        public void Click(string item)
        {
            Form.Invoke(new Action(() => Get<ToolStripMenuItem>(item).PerformClick()));
        }
    }

    /// <summary>Runs the steps in the order of their names: the last one ends LightShow.</summary>
    public class ByName : ITestCaseOrderer
    {
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase
        {
            return testCases.OrderBy(test => test.TestMethod.Method.Name);
        }
    }

    [Collection("Service stand-in")]
    [TestCaseOrderer("LightShow.Tests.ByName", "LightShow.Tests")]
    public class HotKeyTests : IClassFixture<LightShowFixture>
    {
        private readonly LightShowFixture app;

        public HotKeyTests(LightShowFixture app)
        {
            this.app = app;
        }

        private static string MixerNow()
        {
            return File.ReadAllText(StandIn.Mixer).Trim();
        }

        // The start waits for the service, sets profile 13, says so in OutLog and hides.
        [Fact]
        public void Step01_StartSetsProfile13AndTellsTheService()
        {
            Assert.Equal(13, HotKey.CallingVariations.GetEQ());
            using (EventLog outLog = new EventLog("OutLog"))
            {
                Assert.Contains(outLog.Entries.Cast<EventLogEntry>(), entry => entry.Message == "LightShow Start");
            }
            Assert.Equal(0.0, app.On(() => app.Form.Opacity));
        }

        // Mute state, then volume level, each acknowledged, then the tray icon.
        [Fact]
        public void Step02_HandshakePushesMuteThenVolumeThenShowsTheIcon()
        {
            List<string> sent = StandIn.Since(app.Start).Where(line => line.StartsWith("command 177")).ToList();
            Assert.Equal(new[] { "command 177 9", "command 177 3" }, sent.Take(2));
            Assert.True(app.Get<NotifyIcon>("notifyIcon1").Visible);
        }

        // Init restores the saved colour 0x421 with effect 9, SetColor's word.
        [Fact]
        public void Step03_InitRestoresTheSavedLighting()
        {
            Assert.Contains("command 231 268477473", StandIn.Since(app.Start));
        }

        // A change on the computer is reported, mute first, then the level.
        [Fact]
        public void Step04_VolumeAndMuteChangesAreReported()
        {
            int mark = StandIn.Mark;
            File.WriteAllText(StandIn.Mixer, "30 1\n");
            Assert.True(StandIn.Printed(mark, "command 177 8"));
            File.WriteAllText(StandIn.Mixer, "30 0\n");
            Assert.True(StandIn.Printed(mark, "command 177 9"));
            File.WriteAllText(StandIn.Mixer, "60 0\n");
            Assert.True(StandIn.Printed(mark, "command 177 5"));
        }

        // The eight volume levels: each bucket entered at its upper and its lower edge.
        [Fact]
        public void Step05_VolumeFallsIntoItsLevel()
        {
            int[,] steps = { { 98, 7 }, { 97, 6 }, { 71, 5 }, { 57, 4 }, { 43, 3 }, { 29, 2 }, { 15, 1 }, { 0, 0 },
                             { 1, 1 }, { 16, 2 }, { 30, 3 }, { 44, 4 }, { 58, 5 }, { 72, 6 }, { 100, 7 } };
            for (int i = 0; i < steps.GetLength(0); i++)
            {
                int mark = StandIn.Mark;
                File.WriteAllText(StandIn.Mixer, steps[i, 0] + " 0\n");
                Assert.True(StandIn.Printed(mark, "command 177 " + steps[i, 1]), "volume " + steps[i, 0]);
            }
            int last = StandIn.Mark;
            File.WriteAllText(StandIn.Mixer, "99 0\n");
            Thread.Sleep(1000);
            Assert.Empty(StandIn.Since(last));
        }

        // The hardware level sets the system volume, and the change is not sent back.
        [Fact]
        public void Step06_HardwareVolumeKeySetsTheVolume()
        {
            int[] volumes = { 0, 14, 28, 42, 56, 70, 84, 100 };
            int mark = StandIn.Mark;
            for (int level = 0; level < 8; level++)
            {
                StandIn.Press("Arg068^" + level);
                Assert.True(StandIn.WaitUntil(() => MixerNow() == volumes[level] + " 0", 5000), "level " + level);
            }
            Thread.Sleep(1000);
            Assert.Empty(StandIn.Since(mark));
        }

        // The mute key toggles the system mute, and its own notification is swallowed.
        [Fact]
        public void Step07_MuteKeyTogglesMuteSilently()
        {
            int mark = StandIn.Mark;
            StandIn.Press("Arg001^251");
            Assert.True(StandIn.WaitUntil(() => MixerNow() == "100 1", 5000));
            StandIn.Press("Arg001^251");
            Assert.True(StandIn.WaitUntil(() => MixerNow() == "100 0", 5000));
            Thread.Sleep(1000);
            Assert.Empty(StandIn.Since(mark));
        }

        // The profile key steps through the profiles, names each and fades out.
        [Fact]
        public void Step08_SoundProfileKeyNamesTheNextProfile()
        {
            string[] names = { "Pop", "Live", "Club" };
            Label label = app.Get<Label>("label1");
            for (int profile = 0; profile < 3; profile++)
            {
                StandIn.Press("Arg001^178");
                Assert.True(StandIn.WaitUntil(() => app.On(() => label.Text).Trim() == names[profile], 5000), names[profile]);
                Assert.Equal(profile, HotKey.CallingVariations.GetEQ());
            }
            Assert.True(StandIn.WaitUntil(() => app.On(() => label.Text) == "", 5000));
        }

        // Code 250 does nothing; 177 passes command 196 on.
        [Fact]
        public void Step09_ServiceCodesPassCommandsOn()
        {
            int mark = StandIn.Mark;
            StandIn.Press("Arg001^250");
            StandIn.Press("Arg001^177");
            Assert.True(StandIn.WaitUntil(() => StandIn.Since(mark).Count > 0, 5000));
            Assert.StartsWith("command 196 ", StandIn.Since(mark)[0]);
        }

        // The Beep item turns the beep off and on.
        [Fact]
        public void Step10_BeepMenuTogglesTheBeep()
        {
            app.Click("toolStripMenuItem1");
            Assert.False(app.Get<bool>("BeepEnable"));
            app.Click("toolStripMenuItem1");
            Assert.True(app.Get<bool>("BeepEnable"));
        }

        // A colour key time is sent with command 205 and checked alone.
        [Fact]
        public void Step11_ColorKeyMenuSendsTheTime()
        {
            int mark = StandIn.Mark;
            app.Click("toolStripMenuItem5");
            Assert.True(StandIn.Printed(mark, "command 205 10"));
            string[] items = { "toolStripMenuItem3", "toolStripMenuItem4", "toolStripMenuItem5", "toolStripMenuItem6" };
            Assert.Equal(new[] { false, false, true, false }, items.Select(item => app.Get<ToolStripMenuItem>(item).Checked));
        }

        // Alt+F4 is swallowed.
        [Fact]
        public void Step12_AltF4IsSwallowed()
        {
            KeyEventArgs keys = new KeyEventArgs(Keys.Alt | Keys.F4);
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            app.Form.Invoke(new Action(() => onKeyDown.Invoke(app.Form, new object[] { keys })));
            Assert.True(keys.Handled);
        }

        // Mono never raises PowerModeChanged, so the handler is called as it would raise it.
        // After resume the speaker is read again, profile 13 is set and the menu is back to 5 second.
        [Fact]
        public void Step13_ResumeReadsTheSpeakerAgain()
        {
            MethodInfo powerModeChanged = typeof(HotKey.HotKey).GetMethod("powerModeChanged", BindingFlags.Instance | BindingFlags.NonPublic);
            app.Form.Invoke(new Action(() => powerModeChanged.Invoke(app.Form, new object[] { null, new PowerModeChangedEventArgs(PowerModes.Suspend) })));
            File.WriteAllText(StandIn.Mixer, "42 1\n");
            app.Form.Invoke(new Action(() => powerModeChanged.Invoke(app.Form, new object[] { null, new PowerModeChangedEventArgs(PowerModes.Resume) })));
            Assert.True(app.Get<ToolStripMenuItem>("toolStripMenuItem4").Checked);
            Assert.False(app.Get<ToolStripMenuItem>("toolStripMenuItem5").Checked);
            Assert.True(StandIn.WaitUntil(() => HotKey.CallingVariations.GetEQ() == 13, 10000));
            Assert.Equal(42, app.Get<int>("VolumeNow"));
            Assert.True(app.Get<bool>("MuteNow"));
        }

        // Exit ends the program and takes the tray icon down first.
        [Fact]
        public void Step99_ExitEndsTheProgram()
        {
            NotifyIcon icon = app.Get<NotifyIcon>("notifyIcon1");
            app.Click("exitToolStripMenuItem");
            Assert.True(app.Program.Join(10000));
            Assert.False(icon.Visible);
        }
    }
}
