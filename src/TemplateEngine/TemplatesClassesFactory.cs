/*
 * Maps a template name to a new template instance; only the exact, case-sensitive name below is
 * recognized, and any other name yields null.
 */
namespace Artech.TemplateEngine
{
	using System;

	[Serializable()]
	public class TemplatesClassesFactory
	{
		private TemplatesClassesFactory()
		{
		}

		public static Template GetTemplateInstance(string templateName)
		{
			if (templateName == "ValuesDeleteAttributeValueProcedureRules")
				return new ValuesDeleteAttributeValueProcedureRules();
			return null;
		}
	}
}
