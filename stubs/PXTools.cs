// Stand-in for PuntoExe's PXTools library: keeps the general settings that the templates load.
namespace PuntoExe.Patterns.PXTools.Helper
{
	using System.Xml;

	public static class GlobalConfigGeneral
	{
		public static XmlDocument Settings { get; private set; }

		public static void FromXml(XmlDocument document)
		{
			Settings = document;
		}
	}
}
