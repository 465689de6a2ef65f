namespace Telerik.Charting
{
	/// <summary>
	/// Enumeration specifying the quality of text when fonts are rendered.
	/// </summary>
	public enum TextQuality
	{
		/// <summary>
		/// Specifies that text be rendered using the current system setting for anti-aliasing and ClearType.
		/// </summary>
		SystemDefault,
		/// <summary>
		/// Specifies that the text be rendered without anti-aliasing.
		/// </summary>
		SingleBitPerPixel,
		/// <summary>
		/// Specifies that text be rendered without anti-aliasing and that character positions fit the pixel grid.
		/// </summary>
		SingleBitPerPixelGridFit,
		/// <summary>
		/// Specifies that text be rendered with anti-aliasing.
		/// </summary>
		AntiAlias,
		/// <summary>
		/// Specifies that text be rendered with anti-aliasing and that character positions fit the pixel grid.
		/// </summary>
		AntiAliasGridFit,
		/// <summary>
		/// Specifies that text be rendered using ClearType with the ClearType font quality setting for the user's effective computer.
		/// </summary>
		ClearTypeGridFit
	};
}
