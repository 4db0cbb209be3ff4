/*
 * Turns a transaction's primary key into parm arguments: keys CustomerId and BranchId give
 * "in:&CustomerId, in:&BranchId", and no keys give an empty string.
 */
namespace PuntoExe.Patterns.PXOAV.Helpers
{
	using Artech.Genexus.Common.Objects;

	public static class GlobalOAV
	{
		public static string ParmInTrnKeysAsVariables(Transaction transaction)
		{
			return string.Join(", ", transaction.PrimaryKey.ConvertAll(key => "in:&" + key));
		}
	}
}
