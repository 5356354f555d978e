using UnityEngine;

/// <summary>
/// The one component of type T, made on first use on a new GameObject named after T.
/// </summary>
public class SingletonMono<T> : MonoBehaviour where T : MonoBehaviour, new() {
    private static T instance;
    public static T Instance {
        get {
            if(instance == null) {
                instance = new GameObject(typeof(T).Name).AddComponent<T>();
            }
            return instance;
        }
    }
}
