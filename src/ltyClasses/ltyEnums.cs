namespace Liberty.ltyClasses
{
    /// <summary>
    /// On/off switch of a configuration setting. The rows store the display name ("On", "Off").
    /// </summary>
    public enum E_OnOff_t
    {
        [DisplayName("On")]  on,
        [DisplayName("Off")] off,
    }

    /// <summary>
    /// Yes/no setting. The rows store the display name ("Yes", "No").
    /// </summary>
    public enum E_YesNo_t
    {
        [DisplayName("Yes")] yes,
        [DisplayName("No")]  no,
    }
}
