namespace WatermarkPDFPro
{
    //
    // The kind of a watermark: its text or its image.
    //
    public enum WatermarkType
    {
        Text,
        Image
    }

    //
    // Where a watermark is placed on the page.
    //
    public enum WatermarkPosition
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        Center,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }
}
