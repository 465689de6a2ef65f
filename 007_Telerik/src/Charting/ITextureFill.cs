namespace Telerik.Charting
{
	/// <summary>
	/// Classes that inherit from this interface are automatically put in the texture editor.
	/// </summary>
	public interface ITextureFill
	{
		/// <summary>
		/// Gets and sets the BackgroundImage url.
		/// </summary>
		string BackgroundImage{get;set;}
		/// <summary>
		/// Gets and sets the ImageMode.
		/// </summary>
		ImageMode ImageMode{get;set;}
		/// <summary>
		/// Gets and sets the image align.
		/// </summary>
		ImageAlign ImageAlign{get;set;}
	}
}
