// Stand-in for the PureComponents EntrySet library (namespace PureComponents.EntrySet): the
// shared enums, the edit-box marks and the run-time licence key holder that the program uses.
namespace PureComponents.EntrySet
{
    /// <summary>Holds the library's run-time licence key; the stand-in only keeps the value.</summary>
    public static class Licensing
    {
        public static string RunTimeLicenseKey { get; set; }
    }

    public enum FillStyle { Solid, VerticalFading }

    public enum Shape { RoundRectangle, RoundedRectangle }

    public enum BorderStyle { Solid, Dotted }

    /// <summary>Look of a mark at one end of an edit box (no settings are used).</summary>
    public class MarkStyle
    {
    }

    /// <summary>A mark at the left or right end of an edit box.</summary>
    public class Mark
    {
        public MarkStyle Style { get; set; } = new MarkStyle();
    }
}
