using UnityEngine;

/// <summary>
/// A settings asset loaded once from Resources by the type's name, or a new one with default values
/// when there is none.
/// </summary>
public class ScriptableSingleton<T> : ScriptableObject where T : ScriptableObject
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = Resources.Load<T>(typeof(T).Name);
            }
            if (instance == null)
            {
                instance = CreateInstance<T>();
            }
            return instance;
        }
    }
}
