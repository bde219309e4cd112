// A plain stand-in for the Unity engine's AudioSource, not the engine: it keeps whether it plays, and
// since when, by the player loop's clock.
namespace UnityEngine {
	public class AudioSource : Behaviour {
		float startTime;

		public bool isPlaying { get; private set; }

		// The playback position in seconds; Play starts it again from 0.
		public float time { get { return isPlaying ? PlayerLoop.time - startTime : 0; } }

		public void Play ()
		{
			isPlaying = true;
			startTime = PlayerLoop.time;
		}

		public void Stop ()
		{
			isPlaying = false;
		}
	}
}
