#:project ../src/PXOAV.csproj
// Example: does GeneXus's part, looking the template up by name and having it write the Rules part to the console.
using Artech.Architecture.Common.Objects;
using Artech.Genexus.Common.Objects;
using Artech.Packages.Patterns.Objects;
using Artech.TemplateEngine;
using PuntoExe.Patterns.PXOAV;

// Arguments are the instance XML file, the settings XML file, the parent transaction name, then
// that transaction's key attributes in order.
KBModel model = new KBModel();
Transaction transaction = new Transaction();
transaction.PrimaryKey.AddRange(args[3..]);
// This name must match parentTransaction in the instance XML, because Load looks the transaction
// up by it.
model.Objects[args[2]] = transaction;
model.Settings["PXOAV"] = new PXOAVSettings { Xml = File.ReadAllText(args[1]) };
ITemplateInterface template = (ITemplateInterface)TemplatesClassesFactory.GetTemplateInstance("ValuesDeleteAttributeValueProcedureRules");
template.PropertiesObject["Instance"] = new PatternInstance { Model = model, PatternPart = new KBObjectPart { Xml = File.ReadAllText(args[0]) } };
template.PropertiesObject["Element"] = new PatternInstanceElement { InternalPath = "instance/values" };
template.RenderCode(Console.Out);
