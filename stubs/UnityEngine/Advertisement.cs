// Stand-in for Unity's ad service: no ad service is reached and nothing is shown; Show only writes
// a line saying that an ad is shown.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Show()
		{
			System.Console.WriteLine("[ad service stand-in] an ad is shown");
		}
	}
}

// Stand-in for Unity's scene management: the scripts only name the namespace in a using line, and
// a namespace of a referenced library exists only while it holds a type, so it holds this empty one.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager { }
}
