using System;
using System.ComponentModel;
using System.Media;

namespace LCARS_Toolbox
{
	/// <summary>
	/// Plays .wav files: one looping until Stop, or one at a time once.
	/// </summary>
	public class LCARS_Sound : Component
	{
		private SoundPlayer loop;

		public void PlayLoop(string file)
		{
			this.Stop();
			this.loop = new SoundPlayer(file);
			this.loop.PlayLooping();
		}

		public void Stop()
		{
			if(this.loop != null)
				this.loop.Stop();
			this.loop = null;
		}

		public void PlayOnce(string file)
		{
			this.PlayOnce(file, false);
		}

		/// <summary>
		/// Plays the file once; with wait, returns only when it has ended.
		/// </summary>
		public void PlayOnce(string file, bool wait)
		{
			SoundPlayer once = new SoundPlayer(file);
			if(wait)
				once.PlaySync();
			else
				once.Play();
		}
	}
}
