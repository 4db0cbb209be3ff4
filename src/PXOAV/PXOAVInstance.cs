/*
 * Parses a pattern instance's XML. Load resolves the parent transaction named by
 * instance/values/@parentTransaction through the model's objects and reads attributesPrefix from
 * the optional definition element. GetElement builds a T by passing the element to T's
 * constructor.
 */
namespace PuntoExe.Patterns.PXOAV
{
	using System;
	using System.Xml;
	using Artech.Genexus.Common.Objects;
	using Artech.Packages.Patterns.Objects;

	public class PXOAVInstance
	{
		public ValuesElement Values { get; private set; }
		public DefinitionElement Definition { get; private set; }

		public static PXOAVInstance Load(PatternInstance instance)
		{
			XmlDocument xmlDocument = instance.PatternPart.ToXmlDocument();
			XmlElement definition = (XmlElement)xmlDocument.SelectSingleNode("instance/definition");
			PXOAVInstance oInstance = new PXOAVInstance();
			// A missing values element or parentTransaction attribute makes SelectSingleNode
			// return null, so this line throws.
			oInstance.Values = new ValuesElement { ParentTransaction = (Transaction)instance.Model.Objects[xmlDocument.SelectSingleNode("instance/values/@parentTransaction").Value] };
			// Without a definition element, Definition stays null, which DktOAVParameters reads as
			// HasDefinitionId being false.
			if (definition != null)
				oInstance.Definition = new DefinitionElement { AttributesPrefix = definition.GetAttribute("attributesPrefix") };
			return oInstance;
		}

		public T GetElement<T>(PatternInstanceElement element)
		{
			return (T)Activator.CreateInstance(typeof(T), element);
		}
	}

	public class ValuesElement
	{
		public Transaction ParentTransaction { get; set; }
	}

	public class DefinitionElement
	{
		public string AttributesPrefix { get; set; }
	}
}
