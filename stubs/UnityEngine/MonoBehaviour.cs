// Stand-in for Unity's MonoBehaviour: the engine is not rebuilt. Only the members the project calls.
namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }
        public string name => gameObject.name;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }
}
