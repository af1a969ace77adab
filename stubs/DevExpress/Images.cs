/*
 * Stand-in for the DevExpress image library (DevExpress.Images), which no registry here serves.
 * Own code written from ControlLib's callers: a small store of placeholder icons, the PNG files
 * under images/ embedded in this assembly, each named by its path ("images/<group>/<name>_16x16.png").
 */
using System.Drawing;
using System.IO;
using System.Reflection;

namespace DevExpress.Images
{
	public class ImageResourceCache
	{
		public static readonly ImageResourceCache Default = new ImageResourceCache();

		readonly Assembly m_Assembly = typeof(ImageResourceCache).Assembly;

		public string[] GetAllResourceKeys()
		{
			return m_Assembly.GetManifestResourceNames();
		}

		/// <summary>The image stored under the key, or null where there is none.</summary>
		public Image GetImage(string key)
		{
			using (Stream stream = m_Assembly.GetManifestResourceStream(key))
			{
				return stream == null ? null : new Bitmap(Image.FromStream(stream));
			}
		}
	}
}
