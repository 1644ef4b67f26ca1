/*
 * Stand-in for the Beacon-CU16 beacon unit on its serial port. It opens a pseudo-terminal, prints
 * the path that the calibration dialog opens as its port, and speaks the dialog's line protocol.
 * The spot misses the sensor by an error of the stand-in's own: a bias plus a seeded spread per
 * point, set on the command line.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace BeaconCU16
{
	/// <summary>
	/// The beacon's answers to the dialog's commands, one line each.
	/// </summary>
	public class Beacon
	{
		public int Vbat = 4000;
		public int Power = 50;
		public double BiasX, BiasY, Spread;
		public int Errors;

		private Random _Random;
		private Dictionary<string, int> _Params = new Dictionary<string, int>();
		private Queue<string> _Scan = new Queue<string>();
		// The dialog's estimate of the spot offset in µm, which it adds each OFFS to.
		private int _EstX, _EstY;

		public Beacon(int Seed)
		{
			_Random = new Random(Seed);
			_Params["SCOL"] = 4;
			_Params["SROW"] = 4;
			_Params["DIAM"] = 1000;
			_Params["SIZE"] = 5000;
		}

		public string Greeting { get { return "Beacon-CU16 ready"; } }

		/// <summary>
		/// The reply to one command line, or null when the command has none.
		/// </summary>
		public string Answer(string Cmd)
		{
			int rEq = Cmd.IndexOf('=');
			int rValue;
			if (rEq > 0 && int.TryParse(Cmd.Substring(rEq + 1), out rValue))
			{
				_Params[Cmd.Substring(0, rEq)] = rValue;
				// A smaller diameter means a retry, which the dialog starts again from no offset.
				if (Cmd.StartsWith("DIAM=") && rValue < 1000)
					_EstX = _EstY = 0;
				return null;
			}
			switch (Cmd)
			{
				case "VBAT":
					// Asked when connected and after a run, before the next run starts from no offset.
					_EstX = _EstY = 0;
					return Vbat.ToString();
				case "START":
					if (Errors > 0)
					{
						Errors--;
						return "ERR";
					}
					StartScan();
					return _Scan.Dequeue();
				case "NEXT":
					return _Scan.Count > 0 ? _Scan.Dequeue() : null;
				case "SMAX":
					return Power.ToString();
				default:
					return null;
			}
		}

		/// <summary>
		/// Horizontal lines (SROW of them), then vertical lines (SCOL), over a square of SIZE µm,
		/// then the spot's offset from the sensor, relative to the dialog's estimate.
		/// </summary>
		private void StartScan()
		{
			int rHalf = _Params["SIZE"] / 2;
			int rRows = Math.Max(_Params["SROW"], 2), rCols = Math.Max(_Params["SCOL"], 2);
			_Scan.Clear();
			for (int r = 0; r < rRows; r++)
			{
				int y = -rHalf + 2 * rHalf * r / (rRows - 1);
				_Scan.Enqueue(string.Format("JUMP {0} {1}", -rHalf, y));
				_Scan.Enqueue(string.Format("LINE {0} {1}", rHalf, y));
			}
			for (int c = 0; c < rCols; c++)
			{
				int x = -rHalf + 2 * rHalf * c / (rCols - 1);
				_Scan.Enqueue(string.Format("JUMP {0} {1}", x, -rHalf));
				_Scan.Enqueue(string.Format("LINE {0} {1}", x, rHalf));
			}
			int rErrX = (int) Math.Round(BiasX + Spread * (2 * _Random.NextDouble() - 1));
			int rErrY = (int) Math.Round(BiasY + Spread * (2 * _Random.NextDouble() - 1));
			_Scan.Enqueue(string.Format("OFFS {0} {1}", rErrX - _EstX, rErrY - _EstY));
			_EstX = rErrX;
			_EstY = rErrY;
		}
	}

	/// <summary>
	/// The master side of a pseudo-terminal, whose slave the dialog opens as its serial port.
	/// </summary>
	public class Pty
	{
		[DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
		[DllImport("libc")] static extern int grantpt(int fd);
		[DllImport("libc")] static extern int unlockpt(int fd);
		[DllImport("libc")] static extern IntPtr ptsname(int fd);
		[DllImport("libc")] static extern int open(string path, int flags);
		[DllImport("libc")] static extern int close(int fd);
		[DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
		[DllImport("libc")] static extern int tcsetattr(int fd, int action, byte[] termios);
		[DllImport("libc")] static extern void cfmakeraw(byte[] termios);
		[DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
		[DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
		[DllImport("libc")] static extern int poll(short[] fds, uint nfds, int timeout);

		private const int O_RDWR = 2, O_NOCTTY = 0x100;
		private const short POLLIN = 1, POLLHUP = 0x10;

		private int _Fd;
		public string Path;
		public volatile bool Stop;

		public Pty()
		{
			_Fd = posix_openpt(O_RDWR | O_NOCTTY);
			if (_Fd < 0 || grantpt(_Fd) != 0 || unlockpt(_Fd) != 0)
				throw new InvalidOperationException("Cannot open a pseudo-terminal");
			Path = Marshal.PtrToStringAnsi(ptsname(_Fd));
			// Raw mode, so that no line is echoed back or changed on its way.
			int rSlave = open(Path, O_RDWR | O_NOCTTY);
			byte[] rTermios = new byte[256];
			tcgetattr(rSlave, rTermios);
			cfmakeraw(rTermios);
			tcsetattr(rSlave, 0, rTermios);
			close(rSlave);
		}

		/// <summary>
		/// Answers the dialog until Stop is set: a greeting each time the port is opened, then one
		/// reply line per command line.
		/// </summary>
		public void Serve(Beacon Unit)
		{
			bool rOpened = false;
			StringBuilder rLine = new StringBuilder();
			byte[] rBuf = new byte[256];
			short[] rPoll = new short[4];
			while (!Stop)
			{
				rPoll[0] = (short) _Fd; rPoll[1] = 0; rPoll[2] = POLLIN; rPoll[3] = 0;
				poll(rPoll, 1, 100);
				if ((rPoll[3] & POLLHUP) != 0)
				{
					// No one holds the port open.
					rOpened = false;
					rLine.Length = 0;
					Thread.Sleep(100);
					continue;
				}
				if (!rOpened)
				{
					rOpened = true;
					// Lets the opener finish setting the port up before the first line.
					Thread.Sleep(300);
					Send(Unit.Greeting);
					continue;
				}
				if ((rPoll[3] & POLLIN) == 0)
					continue;
				int n = (int) read(_Fd, rBuf, (IntPtr) rBuf.Length);
				for (int i = 0; i < n; i++)
				{
					char c = (char) rBuf[i];
					if (c == '\n')
					{
						string rCmd = rLine.ToString().Trim();
						rLine.Length = 0;
						Console.WriteLine("> " + rCmd);
						string rReply = Unit.Answer(rCmd);
						if (rReply != null)
							Send(rReply);
					}
					else
						rLine.Append(c);
				}
			}
			close(_Fd);
		}

		private void Send(string Line)
		{
			Console.WriteLine("< " + Line);
			byte[] rData = Encoding.ASCII.GetBytes(Line + "\n");
			write(_Fd, rData, (IntPtr) rData.Length);
		}
	}

	static class Program
	{
		[DllImport("libc")] static extern int symlink(string target, string linkpath);

		static int Main(string[] args)
		{
			Beacon rUnit = new Beacon(Option(args, "--seed", 1));
			rUnit.Vbat = Option(args, "--vbat", 4000);
			rUnit.Power = Option(args, "--power", 50);
			rUnit.Errors = Option(args, "--err", 0);
			rUnit.BiasX = Option(args, "--bias-x", 20);
			rUnit.BiasY = Option(args, "--bias-y", -10);
			rUnit.Spread = Option(args, "--spread", 8);
			Pty rPty = new Pty();
			// The program's port setting defaults to COM1, which Mono opens as a file of that name in
			// the current folder: a link there leads it to this port.
			System.IO.File.Delete("COM1");
			symlink(rPty.Path, "COM1");
			Console.WriteLine("Beacon-CU16 port: " + rPty.Path + ", linked as COM1");
			rPty.Serve(rUnit);
			return 0;
		}

		private static int Option(string[] args, string Name, int Default)
		{
			int i = Array.IndexOf(args, Name);
			return i >= 0 && i + 1 < args.Length ? int.Parse(args[i + 1], CultureInfo.InvariantCulture) : Default;
		}
	}
}
