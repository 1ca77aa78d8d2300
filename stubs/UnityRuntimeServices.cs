// Stands in for UnityScript's runtime (UnityScript.Lang), as the scripts compiled from UnityScript call it.
using System.Collections;

namespace UnityScript.Lang
{
	public static class UnityRuntimeServices
	{
		public static IEnumerator GetEnumerator(object obj) => ((IEnumerable)obj).GetEnumerator();

		// Writes a changed loop value back into its collection; the values enumerated here are objects,
		// changed in place, so there is nothing to write back.
		public static void Update(IEnumerator enumerator, object value) { }
	}
}
