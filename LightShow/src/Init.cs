namespace LightShow
{
    using System;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using LEDKB;

    /// <summary>
    /// Shown once the service is ready. It restores the keyboard lighting that KB saved, then
    /// closes; it puts nothing on screen.
    /// </summary>
    public class Init : Form
    {
        private const string KBKey = "HKEY_CURRENT_USER\\Software\\hotkey\\LEDKB";

        public Init()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.Opacity = 0;
            this.ShowInTaskbar = false;
            this.Size = new System.Drawing.Size(0, 0);
            this.Load += new EventHandler(this.Init_Load);
        }

        private void Init_Load(object sender, EventArgs e)
        {
            KB kb = Global.myKB;
            // The colour word packs color1 in bits 8-11, color2 in bits 4-7 and color3 in bits 0-3,
            // as SetColor saves it.
            int color = (int)(Registry.GetValue(KBKey, "LEDKBColor", 0) ?? 0);
            kb.color1 = (color >> 8) & 0xF;
            kb.color2 = (color >> 4) & 0xF;
            kb.color3 = color & 0xF;
            kb.GarneliaProductName = kb.GetGarneliaProductName();
            // Each KBeffect method saves its own number; the saved number calls it again. With
            // none saved, nothing is sent.
            switch ((int)(Registry.GetValue(KBKey, "LEDKBEffect", 0) ?? 0))
            {
                case 11:
                    kb.KBeffect1();
                    break;
                case 8:
                    kb.KBeffect2();
                    break;
                case 7:
                    kb.KBeffect3();
                    break;
                case 5:
                    kb.KBeffect5();
                    break;
                case 6:
                    kb.KBeffect6();
                    break;
                case 1:
                    kb.KBeffect7();
                    break;
                case 3:
                    kb.KBeffect8();
                    break;
                case 9:
                    kb.KBeffect9();
                    break;
                case 10:
                    kb.KBeffect10();
                    break;
            }
            Close();
        }
    }
}
