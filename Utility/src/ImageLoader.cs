/*
 * Builds icons and images from embedded resources of one assembly. SetImageAssembly must run
 * first, as both getters read the static assembly field it sets.
 */
using System.Reflection;
using System.Drawing;

namespace Utility
{
	public sealed class ImageLoader
	{
		private static Assembly asm;

		public ImageLoader()
		{
		}

		public static void SetImageAssembly(string assemblyName)
		{
			asm=Assembly.Load(assemblyName);
		}

		public static Icon GetIcon(string iconName)
		{
			return new Icon(asm.GetManifestResourceStream(iconName));
		}

		public static Image GetImage(string imageName)
		{
			return Image.FromStream(asm.GetManifestResourceStream(imageName));
		}
	}
}
