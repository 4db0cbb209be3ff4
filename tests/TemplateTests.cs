/*
 * Checks that the factory returns the named template type and null for an unknown name. It also
 * checks that rendering against a Customer transaction with two keys writes a parm rule that lists
 * both keys as in: variables, followed by an id variable.
 */
namespace PuntoExe.Patterns.PXOAV.Tests
{
	using System.IO;
	using Artech.Architecture.Common.Objects;
	using Artech.Genexus.Common.Objects;
	using Artech.Packages.Patterns.Objects;
	using Artech.TemplateEngine;
	using Xunit;

	public class TemplateTests
	{
		[Fact]
		public void FactoryHandsOutTemplatesByName()
		{
			Assert.IsType<ValuesDeleteAttributeValueProcedureRules>(TemplatesClassesFactory.GetTemplateInstance("ValuesDeleteAttributeValueProcedureRules"));
			Assert.Null(TemplatesClassesFactory.GetTemplateInstance("Other"));
		}

		/// <summary>
		/// An empty definition leaves the instance XML without a definition element, while
		/// attributesPrefix "Cus" gives the expected id &amp;CusDefId.
		/// </summary>
		[Theory]
		[InlineData("<definition attributesPrefix=\"Cus\"/>", "&CusDefId")]
		[InlineData("", "&OAVAttributeId")]
		public void RenderCodeWritesRulesParm(string definition, string id)
		{
			KBModel model = new KBModel();
			// This key order sets the order of the in: variables in the expected parm list.
			model.Objects["Customer"] = new Transaction { PrimaryKey = { "CustomerId", "BranchId" } };
			model.Settings["PXOAV"] = new PXOAVSettings { Xml = "<settings><suffixes DefinitionAttributes=\"Def\" DefinitionId=\"Id\"/></settings>" };
			ITemplateInterface template = (ITemplateInterface)TemplatesClassesFactory.GetTemplateInstance("ValuesDeleteAttributeValueProcedureRules");
			template.PropertiesObject["Instance"] = new PatternInstance { Model = model, PatternPart = new KBObjectPart { Xml = "<instance><values parentTransaction=\"Customer\"/>" + definition + "</instance>" } };
			template.PropertiesObject["Element"] = new PatternInstanceElement { InternalPath = "instance/values" };
			StringWriter writer = new StringWriter();
			template.RenderCode(writer);
			Assert.Contains("parm(in:&CustomerId, in:&BranchId, " + id + ");", writer.ToString());
		}
	}
}
