/*
 * Gets the PXOAV settings part that the model stores under the key "PXOAV".
 */
namespace PuntoExe.Patterns.PXOAV
{
	using Artech.Architecture.Common.Objects;

	public class PXOAVSettings : KBObjectPart
	{
		public static PXOAVSettings Get(KBModel model)
		{
			return (PXOAVSettings)model.Settings["PXOAV"];
		}
	}
}
