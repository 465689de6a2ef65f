namespace Telerik.Charting
{
	/// <summary>
	/// Sets the display mode.
	/// </summary>
	public enum ImageMode
	{
        /// <summary>
        /// Align the image to certain location on the background.
        /// </summary>
        Align,
        /// <summary>
        /// Stretch the image to the size of the background.
        /// </summary>
        Stretch,
        /// <summary>
        /// Tile the image on the background.
        /// </summary>
        Tile,
        /// <summary>
        /// Tile and flip the image on the background horizontally.
        /// </summary>
        TileFlipX,
        /// <summary>
        /// Tile and flip the image on the background vertically.
        /// </summary>
        TileFlipY,
        /// <summary>
        /// Tile and flip the image on the background both horizontally and vertically.
        /// </summary>
        TileFlipXY
	}
}
