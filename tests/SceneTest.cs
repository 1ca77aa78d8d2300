using UnityEngine;
using Xunit;

// The stand-in's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a cleared stand-in.
public abstract class SceneTest
{
	protected SceneTest() => Host.Clear();

	protected static GameObject Make(string name, float x = 0, float y = 0, float z = 0)
	{
		GameObject made = new GameObject(name);
		made.transform.position = new Vector3(x, y, z);
		return made;
	}

	protected static AudioClip Clip(string name, float seconds) => AudioClip.Create(name, (int)(seconds * 1000), 1, 1000, false);
}
