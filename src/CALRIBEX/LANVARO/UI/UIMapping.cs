/*
 * Maps type names, such as ITree from typeof(T).Name, to view template paths; registering a name
 * again replaces its template.
 */
namespace CALRIBEX.LANVARO.UI
{
    public class UIMapping
    {
        public Dictionary<string, string> CollectionViews = new Dictionary<string, string>();

        public void RegisterCollectionView<T>(string template)
        {
            CollectionViews[typeof(T).Name] = template;
        }
    }
}
