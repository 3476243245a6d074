namespace Liberty.ltyUI
{
    /// <summary>
    /// An encryption key as offered in the key column of the talkgroup grid (value "id", text "tag").
    /// </summary>
    public class KeyData
    {
        public int id { get; set; }
        public string tag { get; set; }
    }
}
