namespace Telerik.Charting
{
	/// <summary>
	/// Specifies the quality of the image chart is to be rendered with.
	/// </summary>
	public enum ImageQuality
	{
		/// <summary>
		/// Returns the quality image.
		/// </summary>
		Default,
		/// <summary>
		/// Anti-aliasing quality images.
		/// </summary>
		AntiAlias,
		/// <summary>
		/// High quality images.
		/// </summary>
		HighQuality,
		/// <summary>
		/// High speed images.
		/// </summary>
		HighSpeed,
		/// <summary>
		/// No image quality.
		/// </summary>
		None
	};	
}
