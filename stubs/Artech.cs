// Stand-in for GeneXus (Artech's SDK and template engine), the host program that runs the templates; not rebuilt.
namespace Artech.Helper
{
}

namespace Artech.Architecture.Common.Services
{
}

namespace Artech.Architecture.Common.Objects
{
	using System.Collections.Generic;
	using System.Xml;

	public class KBModel
	{
		public Dictionary<string, KBObject> Objects { get; } = new Dictionary<string, KBObject>();
		public Dictionary<string, KBObjectPart> Settings { get; } = new Dictionary<string, KBObjectPart>();
	}

	public class KBObject
	{
	}

	public class KBObjectPart
	{
		public string Xml { get; set; }

		public XmlDocument ToXmlDocument()
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(Xml);
			return document;
		}
	}
}

namespace Artech.Packages.Patterns.Objects
{
	using Artech.Architecture.Common.Objects;

	public class PatternInstance
	{
		public KBModel Model { get; set; }
		public KBObjectPart PatternPart { get; set; }
	}

	public class PatternInstanceElement
	{
		public string InternalPath { get; set; }
	}
}

namespace Artech.Genexus.Common
{
	using System;

	public static class PartType
	{
		public static readonly Guid Rules = new Guid("b61a0d38-839e-47de-a6e4-4362cde29a9d");
	}
}

namespace Artech.Genexus.Common.Objects
{
	using System.Collections.Generic;
	using Artech.Architecture.Common.Objects;

	public class Transaction : KBObject
	{
		public List<string> PrimaryKey { get; } = new List<string>();
	}
}

namespace Artech.TemplateEngine
{
	using System;
	using System.Collections.Generic;
	using System.IO;

	public class Template
	{
		protected void Write(TextWriter writer, object value)
		{
			writer.Write(value);
		}
	}

	public interface ITemplateInterface
	{
		PropertyTable PropertiesObject { get; }
		void RenderCode(TextWriter writer);
	}

	public interface ITemplateInfoInterface
	{
	}

	public interface IMainTemplateInterface
	{
	}

	public class PropertySpec
	{
		public PropertySpec(string name, Type type, string category, string description)
		{
			Name = name;
		}

		public string Name { get; }
	}

	public class PropertyTable
	{
		private Dictionary<string, object> m_Values = new Dictionary<string, object>();

		public List<PropertySpec> Properties { get; } = new List<PropertySpec>();

		public object this[string name]
		{
			get { return m_Values.GetValueOrDefault(name); }
			set { m_Values[name] = value; }
		}
	}
}
