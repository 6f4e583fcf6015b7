/*
 * Settings object handed to queries; it has no members.
 */
namespace CALRIBEX.LANVARO.Model
{
    public class QuerySettings
    {
    }
}
