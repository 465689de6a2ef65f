/*
 * Plain fields mirroring ITextureFill: background image string, image mode and alignment.
 */
namespace Telerik.Charting
{
	internal struct TextureFill
	{
		public string BackgroundImage;
		public ImageMode ImageMode;
		public ImageAlign ImageAlign;
	}
}
