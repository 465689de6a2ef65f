namespace Telerik.WebControls
{
	/// <summary>
	/// Sets the direction of the image.
	/// </summary>
	public enum ImageAlign
	{
        /// <summary>
        /// Position the image on the top left.
        /// </summary>
        TopLeft,
        /// <summary>
        /// Position the image on the top.
        /// </summary>
        Top,
        /// <summary>
        /// Position the image on the top right.
        /// </summary>
        TopRight,
        /// <summary>
        /// Position the image on the left.
        /// </summary>
        Left,
        /// <summary>
        /// Position the image on the center.
        /// </summary>
        Center,
        /// <summary>
        /// Position the image on the right.
        /// </summary>
        Right,
        /// <summary>
        /// Position the image on the bottom left.
        /// </summary>
        BottomLeft,
        /// <summary>
        /// Position the image on the bottom center.
        /// </summary>
        BottomCenter,
        /// <summary>
        /// Position the image on the bottom right.
        /// </summary>
        BottomRight
	}
}
