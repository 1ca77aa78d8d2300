/*
 * Keeps the first started instance across scene loads and destroys each later one.
 */
using System;
using UnityEngine;

[Serializable]
public class Single : MonoBehaviour
{
    public static int instanceCount = 0;

    public virtual void Start()
    {
        // The count never decreases, so only the first Start call sees 1.
        instanceCount = checked(instanceCount + 1);
        if (instanceCount == 1)
        {
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            Destroy(gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
