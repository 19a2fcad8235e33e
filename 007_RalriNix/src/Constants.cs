/*
 * Default names and SQL fragments; RalriNixOptions seeds its parameter symbol and TOP keyword from
 * these.
 */
namespace  RalriNix
{
    public class Constants 
    {
	   public const string DefaultPrimaryKeyPropertyName = "Id";
	   public const string DefaultPrimaryKeyFieldName = "fldId";
	   public const string DefaultParameterSymbol = "@";
	   public const string DefaultTopSymbol = " TOP ";

	   public Constants() {}
	}
}
