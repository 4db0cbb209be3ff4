/*
 * Renders the Rules part of a procedure generated from a pattern instance as XML text holding a
 * single parm rule. Callers set Instance and Element through the property table before calling
 * RenderCode, which reads both. RenderCode first loads the model's settings into the global
 * configuration objects. It then reads the instance's parent transaction and optional definition.
 * Finally it writes the transaction keys as parameters, followed by either a definition-id
 * variable or OAVAttributeId.
 */
namespace Artech.TemplateEngine
{
	using System;
	using System.IO;
	using Artech.Architecture.Common.Objects;
	using Artech.Architecture.Common.Services;
	using Artech.Helper;
	using Artech.Packages.Patterns.Objects;
	using Artech.Genexus.Common.Objects;
	using Artech.Genexus.Common;
	using PuntoExe.Patterns.PXOAV;
	using System.Xml;
	using PuntoExe.Patterns.PXTools.Helper;
	using PuntoExe.Patterns.PXOAV.Helpers;
		
	[Serializable()]
	public class ValuesDeleteAttributeValueProcedureRules : Template, ITemplateInterface, ITemplateInfoInterface, IMainTemplateInterface
	{
		/// <summary>
		/// Each instance gets its own table holding the four property specs; the named properties
		/// below read and write it by key.
		/// </summary>
		protected PropertyTable m_Properties = CreatePropertiesTable();

		public ValuesDeleteAttributeValueProcedureRules ()
		{
		}

				public virtual bool IsMainTemplate
				{
					get { return true; }
				}

				public virtual string DirectoryName
				{
				 get { return myDirectoryName; }
				 set { myDirectoryName = value; }
				}

				public virtual string LanguageString
				{
				 get { return myLanguageString; }
				 set { myLanguageString = value; }
				}

				public virtual string Description
				{
				 get { return myDescription; }
				 set { myDescription = value; }
				}

				public virtual string TargetLanguage
				{
				 get { return myTargetLanguage; }
				 set { myTargetLanguage = value; }
				}
				public virtual PropertyTable PropertiesObject
				{
					get { return m_Properties; }
					set { this.m_Properties = value; }
				}


				[System.ComponentModel.Description("")]
				public virtual KBObject Object
				{
					// Keys must match the spec names in CreatePropertiesTable; the cast fails if
					// the stored value has another type.
					get { return (KBObject) m_Properties["Object"]; }
					set { m_Properties["Object"] = value; }
				}


				[System.ComponentModel.Description("")]
				public virtual KBObjectPart Part
				{
					get { return (KBObjectPart) m_Properties["Part"]; }
					set { m_Properties["Part"] = value; }
				}


				[System.ComponentModel.Description("")]
				public virtual PatternInstance Instance
				{
					get { return (PatternInstance) m_Properties["Instance"]; }
					set { m_Properties["Instance"] = value; }
				}


				[System.ComponentModel.Description("")]
				public virtual PatternInstanceElement Element
				{
					get { return (PatternInstanceElement) m_Properties["Element"]; }
					set { m_Properties["Element"] = value; }
				}

				public virtual void CreateEmptyPropertiesTable()
				{
					// Replaces the whole table, so every value set earlier through Object, Part,
					// Instance or Element is discarded.
					m_Properties = CreatePropertiesTable();
				}

				public virtual void RenderCode(TextWriter writer)
				{
					PXOAVInstance oInstance = PXOAVInstance.Load(Instance);
					ProcedureElement element = oInstance.GetElement<ProcedureElement>(Element);
							
					// The settings must be loaded before GlobalOAVConfig.Config is read below,
					// because those lookups depend on this global state.
					PXOAVSettings settings = PXOAVSettings.Get(Instance.Model);
					GlobalOAVConfig.FromXml(settings);
					GlobalConfigGeneral.FromXml(settings.ToXmlDocument());
							
					// Load template data.
					XmlDocument xmlDocInstance = Instance.PatternPart.ToXmlDocument();
					// The element's internal path locates its XML node in the pattern part;
					// DktOAVParameters reads that node to decide HasDefinitionId.
					XmlNode xmlNodeInstance = xmlDocInstance.SelectSingleNode(Element.InternalPath);
					DktOAVParameters classParameters = new DktOAVParameters(oInstance, xmlNodeInstance);
							
					// Lee información de transacción padre.
					Transaction oTransaction = oInstance.Values.ParentTransaction;
					string attributesPrefix = null;
					string structChar = null;
					string definitionId = null;
					// Without a definition, all three names stay null; otherwise they form a
					// chain, with structChar derived from the prefix and definitionId derived from
					// structChar.
					if (oInstance.Definition != null)
					{
						attributesPrefix =  oInstance.Definition.AttributesPrefix;
						structChar =        GlobalOAVConfig.Config.Suffix("DefinitionAttributes", attributesPrefix);
						definitionId =      GlobalOAVConfig.Config.Suffix("DefinitionId", structChar);
					}
					
					// Output is <Part type="…"><Source><![CDATA[parm(K, &X);]]></Source></Part>,
					// where K is whatever the key helper returns; with no definition id, X is
					// OAVAttributeId.
					Write(writer, "<Part type=\"");
					Write(writer, Artech.Genexus.Common.PartType.Rules);
					Write(writer, "\">\r\n\t<Source><![CDATA[parm(");
					Write(writer, GlobalOAV.ParmInTrnKeysAsVariables(oTransaction));
					Write(writer, ", &");
					Write(writer, classParameters.HasDefinitionId ? definitionId : "OAVAttributeId");
					Write(writer, ");]]>\r\n\t</Source>\r\n</Part>\r\n\r\n");
				}

				public virtual void DisposeDomain()
				{
				}

		private static PropertyTable CreatePropertiesTable ()
		{
			PropertyTable oPropertiesObject = new PropertyTable();

			PropertySpec oProperty = null;

			oProperty = new PropertySpec("Object", typeof(KBObject), "", "");
			oPropertiesObject.Properties.Add(oProperty);

			oProperty = new PropertySpec("Part", typeof(KBObjectPart), "", "");
			oPropertiesObject.Properties.Add(oProperty);

			oProperty = new PropertySpec("Instance", typeof(PatternInstance), "", "");
			oPropertiesObject.Properties.Add(oProperty);

			oProperty = new PropertySpec("Element", typeof(PatternInstanceElement), "", "");
			oPropertiesObject.Properties.Add(oProperty);

			return oPropertiesObject;
		}

		/// <summary>
		/// These fields are static, so the DirectoryName, LanguageString, Description and
		/// TargetLanguage setters change the value for every instance.
		/// </summary>
		private static string myDirectoryName = @"P:\Patterns\PuntoExe\5.0\for XTilo\DktCompiler\PXOAV\";
		public static string myLanguageString = "C#";
		public static string myDescription = "";
		public static string myTargetLanguage = "GX";

	}
}
