using System;
using UnityEngine;

[Serializable]
public class Single : MonoBehaviour
{
    public static int o = 0;

    public virtual void Start()
    {
        o = checked(o + 1);
        if (o == 1)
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
