namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The position of the banner when displaying from code.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Top align to the screen.
        /// </summary>
        Top,

        /// <summary>
        /// Bottom align to the screen.
        /// </summary>
        Bottom,

        /// <summary>
        /// Display in the top left corner.
        /// </summary>
        TopLeft,

        /// <summary>
        /// Display in the top right corner.
        /// </summary>
        TopRight,

        /// <summary>
        /// Display in the bottom left corner.
        /// </summary>
        BottomLeft,

        /// <summary>
        /// Display in the bottom right corner.
        /// </summary>
        BottomRight
    };
}
