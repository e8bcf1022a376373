using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// The stand-in board behind its own pty link (socat) in a fresh folder. Opening the port needs
    /// the serial shim in LD_PRELOAD, as .ci/run sets it.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        readonly Process _socat;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
        public string Port { get { return Path.Combine(Folder, "COM7"); } }
        /// <summary>What the stand-in board logged (stderr): pins, LEDs, motion, I2C.</summary>
        public readonly System.Collections.Concurrent.ConcurrentQueue<string> Log = new System.Collections.Concurrent.ConcurrentQueue<string>();

        /// <param name="device">what answers on the link; a silent one with "sleep 5"</param>
        public StandIn(string device = null)
        {
            Directory.CreateDirectory(Folder);
            device = device ?? "mono " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StandInBoard.exe");
            _socat = Process.Start(new ProcessStartInfo("socat", "pty,link=COM7,raw,echo=0 \"EXEC:" + device + "\"")
            {
                WorkingDirectory = Folder,
                UseShellExecute = false,
                RedirectStandardError = true,
            });
            _socat.ErrorDataReceived += (sender, e) => { if (e.Data != null) Log.Enqueue(e.Data); };
            _socat.BeginErrorReadLine();
            for (int i = 0; i < 100 && !File.Exists(Port); i++) Thread.Sleep(50);
            if (!File.Exists(Port)) throw new Exception("stand-in link did not appear");
        }

        public void Dispose()
        {
            try { _socat.Kill(); } catch (Exception) { }
            try { Directory.Delete(Folder, true); } catch (Exception) { }
        }
    }
}
