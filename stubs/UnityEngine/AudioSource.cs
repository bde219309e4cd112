// A plain stand-in for the Unity engine's AudioSource, not the engine: it keeps whether it plays.
namespace UnityEngine {
	public class AudioSource : Behaviour {
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}
	}
}
