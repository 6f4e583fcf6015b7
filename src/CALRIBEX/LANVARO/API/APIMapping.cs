/*
 * Maps socket names to the types the API route creates for each request; registering a name again
 * replaces its type.
 */
namespace CALRIBEX.LANVARO.API
{
    public class APIMapping
    {
        public Dictionary<string, Type> Sockets = new Dictionary<string, Type>();

        public void RegisterSocket<T>(string name)
        {
            Sockets[name] = typeof(T);
        }
    }
}
