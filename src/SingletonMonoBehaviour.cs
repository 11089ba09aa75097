using UnityEngine;

/// <summary>
/// One live object of T per scene. Instance is the object that woke first, else the scene's
/// active object of T, else a copy of T's manager prefab (Managers/T, so that a manager torn down,
/// as the PoolManager is after each level, comes back with its data), else a new GameObject named
/// after T that carries one. A later object of T (a second copy of a prefab, a blank made for a
/// serialized field) does not replace it.
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<T>();
            }
            if (instance == null)
            {
                var prefab = Resources.Load<T>("Managers/" + typeof(T).Name);
                instance = prefab != null ? Instantiate(prefab) : new GameObject(typeof(T).Name).AddComponent<T>();
            }
            return instance;
        }
    }

    public static bool HasInstance()
    {
        return instance != null;
    }

    public static void DestroyIfHasInstance()
    {
        if (instance != null)
        {
            Destroy(instance.gameObject);
        }
        instance = null;
    }

    private void Awake()
    {
        _Awake();
    }

    protected virtual void _Awake()
    {
        if (instance == null)
        {
            instance = this as T;
        }
    }

    private void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
    }
}
