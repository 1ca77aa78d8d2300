using System;
using UnityEngine;

[Serializable]
public class Single : MonoBehaviour
{
    public static int o = 0;

    public virtual void Start()
    {
        Single single = this;

        o = checked(o + 1);
        if (o == 1)
        {
            UnityEngine.Object.DontDestroyOnLoad((UnityEngine.Object)((UnityEngine.Component)single).gameObject);
        }
        else
        {
            UnityEngine.Object.Destroy((UnityEngine.Object)((UnityEngine.Component)single).gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
