namespace ObroRa
{
    /// <summary>
    /// The selection modes of CropControl: fixed rotation, paragraph crops (free or square),
    /// fade crops (3:4 portrait, 4:3 landscape) and full-image crops (free, edge-only, 2:3, 3:2,
    /// 16:9, 2.35:1).
    /// </summary>
    public enum CropModes
    {
        FixRotate,
        ParagraphFree,
        ParagraphFix,
        FadeRight,
        FadeTop,
        FullFree,
        FullFreeEastWest,
        FullFreeNorthSouth,
        FullQuadrat,
        FullHalfView,
        FullHDView,
        FullCinemaAspect
    }
}
