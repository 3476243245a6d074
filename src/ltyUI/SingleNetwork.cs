namespace Liberty.ltyUI
{
    /// <summary>
    /// One row of the unit ID screen: the ids of a network as text, whether each differs from the
    /// radio, and whether each may be edited.
    /// </summary>
    public class SingleNetwork
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string ConvUnitId { get; set; }
        public string TrunkUnitId { get; set; }
        public string MdcUnitId { get; set; }
        public string OtarRsi { get; set; }

        public bool ConvUnitIdDiff { get; set; }
        public bool TrunkUnitIdDiff { get; set; }
        public bool MdcUnitIdDiff { get; set; }
        public bool OtarRsiDiff { get; set; }

        public bool ConvUnitIdEditAllowed { get; set; }
        public bool TrunkUnitIdEditAllowed { get; set; }
        public bool MdcUnitIdEditAllowed { get; set; }
        public bool OtarRsiEditAllowed { get; set; }
    }
}
