/*
 * Wraps a pattern instance element so that GetElement<ProcedureElement> can create it through this
 * constructor.
 */
namespace PuntoExe.Patterns.PXOAV
{
	using Artech.Packages.Patterns.Objects;

	public class ProcedureElement
	{
		public ProcedureElement(PatternInstanceElement element)
		{
			Element = element;
		}

		public PatternInstanceElement Element { get; }
	}
}
