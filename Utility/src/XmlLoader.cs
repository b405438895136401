/*
 * Opens XML readers over embedded resources of one assembly. SetXmlResourceAssembly must run
 * before GetXmlTextReader, which reads the static assembly it stores.
 */
using System.Reflection;
using System.Xml;

namespace Utility
{
	public sealed class XmlLoader
	{
		private static Assembly asm;

		public XmlLoader()
		{
		}

		public static void SetXmlResourceAssembly(string assemblyName)
		{
			asm=Assembly.Load(assemblyName);
		}

		public static XmlTextReader GetXmlTextReader(string xmlFileName)
		{
			return new XmlTextReader(asm.GetManifestResourceStream(xmlFileName));
		}
	}	
}
