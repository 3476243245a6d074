/*
 * Stores a channel spacing as an integer in thousandths and converts it to and from two-decimal
 * text.
 */
namespace Liberty.ltyUI
{
    class ChannelSpacing
    {
        public int value { get; set; }

        public string displayValue 
        {
            get { return (value / 1000.0).ToString("0.00"); }
            // The cast to int truncates toward zero, so "1.2345" stores 1234.
            set { this.value = (int)(decimal.Parse(value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands) * 1000); }
        }
    }
}
