namespace WindowsService
{
    /// <summary>
    /// The service's settings. nameofuser is the archives' zip password, the same value the
    /// control panel uses, so each reads what the other writes.
    /// </summary>
    class Settings
    {
        public static readonly Settings Default = new Settings();
        public string nameofuser = "sampleuser";
    }
}
