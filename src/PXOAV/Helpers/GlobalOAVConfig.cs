/*
 * Keeps the settings/suffixes element in a static Config, which FromXml must set before Suffix can
 * append suffixes.
 */
namespace PuntoExe.Patterns.PXOAV.Helpers
{
	using System.Xml;

	public class GlobalOAVConfig
	{
		private XmlElement m_Suffixes;

		public static GlobalOAVConfig Config { get; private set; }

		public static void FromXml(PXOAVSettings settings)
		{
			Config = new GlobalOAVConfig { m_Suffixes = (XmlElement)settings.ToXmlDocument().SelectSingleNode("settings/suffixes") };
		}

		public string Suffix(string name, string attributeName)
		{
			// With DefinitionId="Id", Suffix("DefinitionId", "Cus") gives "CusId", and a missing
			// attribute adds nothing.
			return attributeName + m_Suffixes.GetAttribute(name);
		}
	}
}
