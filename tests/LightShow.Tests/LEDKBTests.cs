using System;
using System.Collections.Generic;
using System.Reflection;
using LEDKB;
using Microsoft.Win32;
using Xunit;

namespace LightShow.Tests
{
    /// <summary>
    /// KB's rules, through Global.myKB as the program uses it, with the service stand-in printing
    /// every word sent.
    /// </summary>
    [Collection("Service stand-in")]
    public class LEDKBTests
    {
        /// <summary>
        /// Registry.GetValue and SetValue take the hive name as part of the path, so this one
        /// string covers every value KB keeps.
        /// </summary>
        public const string Key = "HKEY_CURRENT_USER\\Software\\hotkey\\LEDKB";
        private readonly KB kb;

        public LEDKBTests()
        {
            // With no product id set, GetGarneliaProductName gives "Normal", so a test that sets
            // an id leaves no trace in the next one.
            Environment.SetEnvironmentVariable("LIGHTSHOW_PRODUCT_ID", null);
            kb = SharedKB();
            // Colours 4, 2 and 1 pack to 0x421, the LEDKBColor value that
            // SetColorSendsTheModelsSequence expects.
            kb.KBeffect = 0;
            kb.color1 = 4;
            kb.color2 = 2;
            kb.color3 = 1;
        }

        // Mono runs Global's initializer when it compiles a method that reads Global.myKB, so the
        // reading stays out of the constructor, which sets the event log up first.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static KB SharedKB()
        {
            return Global.myKB;
        }

        private static void Tick(KB kb, string timer)
        {
            // This finds the private handler named "<timer>_timerProcessor" and calls it once with
            // a null sender, so one tick runs without waiting for the timer.
            typeof(KB).GetMethod(timer + "_timerProcessor", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(kb, new object[] { null, EventArgs.Empty });
        }

        [Theory]
        [InlineData("KBeffect1", 11, new[] { "command 231 2952790016" })]
        [InlineData("KBeffect2", 8, new[] { "command 231 2147483648" })]
        [InlineData("KBeffect3", 7, new[] { "command 231 1879048192" })]
        [InlineData("KBeffect5", 5, new[] { "command 231 2684354560" })]
        [InlineData("KBeffect6", 6, new[] { "command 231 2415919104" })]
        [InlineData("KBeffect7", 1, new[] { "command 231 268608545" })]
        [InlineData("KBeffect8", 3, new[] { "command 231 855703552" })]
        [InlineData("KBeffect9", 9, new[] { "command 231 268477473" })]
        [InlineData("KBeffect10", 10, new[] { "command 231 268477473" })]
        public void EffectSavesItsNumberAndSendsItsWord(string effect, int saved, string[] words)
        {
            int mark = StandIn.Mark;
            // Each effect method is found by its public name and called with no arguments.
            typeof(KB).GetMethod(effect).Invoke(kb, null);
            // LEDKBEffect holds a number that need not match the method name: KBeffect2 saves 8,
            // and Init later restores 8 as KBeffect2's word.
            Assert.Equal(saved, Registry.GetValue(Key, "LEDKBEffect", null));
            Assert.Equal(words, StandIn.Commands(mark, words.Length));
        }

        [Fact]
        public void SetColorSendsTheModelsSequence()
        {
            Registry.SetValue(Key, "VolumeBar_Power", 1);
            int mark = StandIn.Mark;
            kb.SetColor();
            // With colours 4, 2 and 1, 4<<8 | 2<<4 | 1 gives 0x421. The word 268477473 is 1<<28 |
            // 0xA000 | 0x421, the same layout the cycle test builds.
            Assert.Equal(0x421, Registry.GetValue(Key, "LEDKBColor", null));
            Assert.Equal(new[] { "command 231 268477473" }, StandIn.Commands(mark, 1));

            Environment.SetEnvironmentVariable("LIGHTSHOW_PRODUCT_ID", "886");
            mark = StandIn.Mark;
            kb.SetColor();
            // Product id 886 makes SetColor send four words instead of one.
            Assert.Equal(new[] { "command 231 268435456", "command 231 3758617746", "command 231 1057", "command 231 3489701888" }, StandIn.Commands(mark, 4));
        }

        [Fact]
        public void SetOtherColorFollowsTheVolumeBarAndGreen()
        {
            Registry.SetValue(Key, "VolumeBar_Power", 1);
            int mark = StandIn.Mark;
            kb.SetOtherColor();
            Assert.Equal(new[] { "command 231 3758617746" }, StandIn.Commands(mark, 1));

            Registry.SetValue(Key, "VolumeBar_Power", 0);
            kb.color2 = 0;
            mark = StandIn.Mark;
            kb.SetOtherColor();
            // With the volume bar off and green at 0, the word differs from the one sent with the
            // bar on.
            Assert.Equal(new[] { "command 231 3758600193" }, StandIn.Commands(mark, 1));
        }

        [Fact]
        public void KBeffect4CyclesTheColours()
        {
            kb.KBeffect4();
            int mark = StandIn.Mark;
            List<string> expected = new List<string>();
            for (int step = 0; step < 8; step++)
            {
                Tick(kb, "KBeffect4");
                // For step 0, low=1, mid=2 and high=3. For step 6, low=7, mid=1 and high=2. Step 7
                // wraps back to 1, 2, 3, so eight ticks cover the full wrap.
                int low = step % 7 + 1, mid = low % 7 + 1, high = mid % 7 + 1;
                Assert.Equal(new[] { high, mid, low }, new[] { kb.color1, kb.color2, kb.color3 });
                // For step 0 the word is 1 | 0x20 | 0x300 | 0xA000 | 0x10000000, which is
                // 268477217.
                expected.Add("command 231 " + (low | mid << 4 | high << 8 | 0xA000 | 1 << 28));
            }
            ((System.Windows.Forms.Timer)typeof(KB).GetField("KBeffect4_timer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(kb)).Stop();
            // The timer is stopped before the words are read, so no further tick adds words here
            // or in later tests.
            Assert.Equal(expected, StandIn.Commands(mark, 8));
        }

        [Fact]
        public void VolumeBarPowerDependsOnTheModel()
        {
            Registry.SetValue(Key, "VolumeBar_Power", 1);
            int mark = StandIn.Mark;
            kb.GarneliaProductName = "P1517SM";
            kb.VolumeBarPower(1);
            kb.VolumeBarPower(0);
            kb.GarneliaProductName = "P37xSM";
            kb.VolumeBarPower(1);
            kb.GarneliaProductName = "Normal";
            kb.VolumeBarPower(1);
            // P1517SM sends a 244 word for both on and off, P37xSM adds no word, and Normal sends
            // the same 231 word that SetOtherColor sends with the bar on.
            Assert.Equal(new[] { "command 244 67108864", "command 244 33554432", "command 231 3758617746" }, StandIn.Commands(mark, 3));
        }

        [Fact]
        public void ProductIdNamesTheModel()
        {
            Environment.SetEnvironmentVariable("LIGHTSHOW_PRODUCT_ID", "886");
            Assert.Equal("P37xSM", kb.GetGarneliaProductName());
            Environment.SetEnvironmentVariable("LIGHTSHOW_PRODUCT_ID", "20742");
            Assert.Equal("P1517SM", kb.GetGarneliaProductName());
            Environment.SetEnvironmentVariable("LIGHTSHOW_PRODUCT_ID", null);
            Assert.Equal("Normal", kb.GetGarneliaProductName());
        }

        [Fact]
        public void LEDKBEventReachesItsListeners()
        {
            List<string> heard = new List<string>();
            KB.EventHandler listener = (sender, e) => heard.Add(((KBEventArgs)e).Device + " " + ((KBEventArgs)e).status);
            kb.LEDKB += listener;
            kb.KBeffect = 9;
            kb.color1 = 3;
            kb.KBeffect = 1;
            kb.color2 = 5;
            // Clearing this private flag makes the next KBeffect5 tick raise the three closecolor
            // events.
            typeof(KB).GetField("KBeffect5Use", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(kb, false);
            int mark = StandIn.Mark;
            Tick(kb, "KBeffect5");
            kb.LEDKB -= listener;
            kb.KBeffect = 2;
            // Setting color2 raises no event. The final KBeffect=2 comes after the listener is
            // removed, so it is not heard either.
            Assert.Equal(new[] { "KBeffect 9", "changecolor 3", "KBeffect 1", "closecolor 1", "closecolor 2", "closecolor 3" }, heard);
            // The tick's word goes out without the enable flags; waiting for it keeps it out of the
            // next test.
            Assert.Equal(new[] { "command 231 268436513" }, StandIn.Commands(mark, 1));
        }

        // Init beside the program's own start: another saved effect, then none.
        [Fact]
        public void InitRestoresTheSavedEffectOnly()
        {
            // 0x153 unpacks as color1=1, color2=5 and color3=3, matching the check on the colours
            // below.
            Registry.SetValue(Key, "LEDKBColor", 0x153);
            Registry.SetValue(Key, "LEDKBEffect", 8);
            // Clearing the name shows that Init fills it in again as "Normal".
            kb.GarneliaProductName = null;
            int mark = StandIn.Mark;
            new Init().Show();
            Assert.Equal(new[] { 1, 5, 3 }, new[] { kb.color1, kb.color2, kb.color3 });
            Assert.Equal("Normal", kb.GarneliaProductName);
            Assert.Equal(new[] { "command 231 2147483648" }, StandIn.Commands(mark, 1));

            // Once the saved effect is deleted, Init sends no word. Commands with a count of 0
            // still waits its 200 ms before the check runs.
            Registry.CurrentUser.CreateSubKey("Software\\hotkey\\LEDKB").DeleteValue("LEDKBEffect");
            mark = StandIn.Mark;
            new Init().Show();
            Assert.Empty(StandIn.Commands(mark, 0));
        }
    }
}
