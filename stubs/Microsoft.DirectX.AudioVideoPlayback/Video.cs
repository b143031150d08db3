// Stand-in for Managed DirectX's Microsoft.DirectX.AudioVideoPlayback.Video: reads the AVI
// main header for timing and keeps a clock for the position. It draws no picture and plays no sound.
namespace Microsoft.DirectX.AudioVideoPlayback
{
	using System;
	using System.Diagnostics;
	using System.IO;
	using System.Text;

	public enum StateFlags { Running, Paused, Stopped }

	public class Audio
	{
		private int volume = 0;

		public int Volume {
			get { return volume; }
			set { volume = Math.Max(-10000, Math.Min(0, value)); }
		}
	}

	public class Video
	{
		private double duration;
		private double averageTimePerFrame;
		private double basePosition;
		private Stopwatch clock = new Stopwatch();
		private StateFlags state = StateFlags.Stopped;
		private Audio audio = new Audio();

		public Video(string fileName)
		{
			Open(fileName);
		}

		public System.Windows.Forms.Control Owner { get; set; }

		public bool Fullscreen { get; set; }

		public Audio Audio {
			get { return audio; }
		}

		public StateFlags State {
			get { return state; }
		}

		public double Duration {
			get { return duration; }
		}

		public double AverageTimePerFrame {
			get { return averageTimePerFrame; }
		}

		public double CurrentPosition {
			get {
				double p = basePosition;
				if(state == StateFlags.Running) p += clock.Elapsed.TotalSeconds;
				return Clamp(p);
			}
			set {
				basePosition = Clamp(value);
				if(state == StateFlags.Running) clock.Restart();
			}
		}

		public void Open(string fileName)
		{
			byte[] head;
			using(FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read)) {
				head = new byte[(int)Math.Min(fs.Length, 1 << 20)];
				int read = 0, n;
				while(read < head.Length && (n = fs.Read(head, read, head.Length - read)) > 0) read += n;
			}
			// Only RIFF AVI files open in this stub, which throws for anything else, unlike the
			// real Video, which opens any file DirectShow can render, such as MPEG or WMV.
			if(head.Length < 12 || Encoding.ASCII.GetString(head, 0, 4) != "RIFF" || Encoding.ASCII.GetString(head, 8, 4) != "AVI ")
				throw new InvalidDataException("Not an AVI file: " + fileName);
			int avih = -1;
			for(int i = 12; i + 8 + 20 <= head.Length; i++) {
				if(head[i] == 'a' && head[i + 1] == 'v' && head[i + 2] == 'i' && head[i + 3] == 'h') {
					avih = i + 8;
					break;
				}
			}
			if(avih < 0) throw new InvalidDataException("No AVI main header: " + fileName);
			uint usPerFrame = BitConverter.ToUInt32(head, avih);
			uint totalFrames = BitConverter.ToUInt32(head, avih + 16);
			if(usPerFrame == 0) throw new InvalidDataException("AVI header has no frame time: " + fileName);

			averageTimePerFrame = usPerFrame / 1e6;
			duration = totalFrames * averageTimePerFrame;
			Stop();
		}

		public void Play()
		{
			if(state == StateFlags.Running) return;
			clock.Restart();
			state = StateFlags.Running;
		}

		public void Pause()
		{
			basePosition = CurrentPosition;
			clock.Reset();
			state = StateFlags.Paused;
		}

		public void Stop()
		{
			clock.Reset();
			basePosition = 0;
			state = StateFlags.Stopped;
		}

		private double Clamp(double p)
		{
			return Math.Max(0, Math.Min(duration, p));
		}
	}
}
