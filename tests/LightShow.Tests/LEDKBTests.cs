namespace LightShow.Tests
{
    public static class LEDKBTests
    {
        public const string Key = "HKEY_CURRENT_USER\\Software\\hotkey\\LEDKB";
    }
}
