using System;

namespace Obvilia.Multimedia.UI
{
	/// <summary>
	/// Carries the media position chosen by the user.
	/// </summary>
	public class MediaPositionEventArgs : EventArgs 
	{
		long position;
		public MediaPositionEventArgs(long position)
		{
			this.position = position;
		}
		/// <summary>
		/// Uses MediaScroll's scale, from zero up to its MaxPosition.
		/// </summary>
		public long Position { get { return position;} set {position = value;}}
	}
}
