/*
 * Chooses And or Or for a filter criterion; And is zero, the enum's default.
 */
namespace PontoApp.Model
{
    public enum LogicalOperatorEnum
    { 
        And,
        Or
    }
}
