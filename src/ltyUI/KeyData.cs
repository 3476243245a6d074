namespace Liberty.ltyUI
{
    /// <summary>
    /// One entry of a key list shown in a grid combo column: the key's id (-1 for "None") and its
    /// name.
    /// </summary>
    public class KeyData
    {
        public int id { get; set; }
        public string tag { get; set; }
    }
}
