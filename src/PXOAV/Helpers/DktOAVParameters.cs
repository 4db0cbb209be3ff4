/*
 * Records whether the parsed instance has a definition element, that is, whether
 * PXOAVInstance.Definition is set.
 */
namespace PuntoExe.Patterns.PXOAV.Helpers
{
	using System.Xml;

	public class DktOAVParameters
	{
		public DktOAVParameters(PXOAVInstance instance, XmlNode node)
		{
			HasDefinitionId = instance.Definition != null;
		}

		public bool HasDefinitionId { get; }
	}
}
