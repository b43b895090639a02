// Stand-in for a camera device library (AForge.Video.DirectShow), not the real one: there is no
// camera device here, so the device list holds one camera whose frames are generated pictures.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Threading;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString)
        {
            MonikerString = monikerString;
            // AForge reads the device's friendly name from the system; in this stub the name is
            // the moniker itself, except for the generated camera.
            Name = monikerString == CameraGerada.Moniker ? CameraGerada.Nome : monikerString;
        }

        public string Name { get; }
        public string MonikerString { get; }
    }

    /// <summary>The devices of a category: the generated camera for video input, nothing else.</summary>
    public class FilterInfoCollection : ReadOnlyCollection<FilterInfo>
    {
        /// <summary>
        /// AForge lists the devices installed on the machine; in this stub, video input always
        /// gives just the generated camera, and every other category gives an empty list.
        /// </summary>
        public FilterInfoCollection(Guid category)
            : base(category == FilterCategory.VideoInputDevice
                ? new[] { new FilterInfo(CameraGerada.Moniker) }.ToList()
                : new FilterInfo[0].ToList()) { }
    }

    internal static class CameraGerada
    {
        internal const string Moniker = @"@device:sw:camera-gerada";
        internal const string Nome = "Câmera gerada (sem dispositivo)";
    }

    /// <summary>Raises NewFrame about 10 times a second with a drawn picture while running.</summary>
    public class VideoCaptureDevice : IVideoSource
    {
        private Thread thread;
        private ManualResetEvent parar;

        public VideoCaptureDevice() { }

        public VideoCaptureDevice(string deviceMoniker) { Source = deviceMoniker; }

        public event NewFrameEventHandler NewFrame;

        public string Source { get; set; }

        public bool IsRunning => thread != null && thread.IsAlive;

        public void Start()
        {
            if (IsRunning) return;
            if (Source != CameraGerada.Moniker) throw new ArgumentException("Dispositivo de vídeo não encontrado: " + Source);
            parar = new ManualResetEvent(false);
            thread = new Thread(Gerar) { IsBackground = true, Name = Source };
            thread.Start();
        }

        public void SignalToStop() => parar?.Set();

        public void WaitForStop()
        {
            thread?.Join();
            thread = null;
        }

        public void Stop()
        {
            SignalToStop();
            WaitForStop();
        }

        private void Gerar()
        {
            for (int n = 0; !parar.WaitOne(100); n++)
            {
                using (Bitmap quadro = Desenhar(n))
                    NewFrame?.Invoke(this, new NewFrameEventArgs(quadro));
            }
        }

        private static Bitmap Desenhar(int n)
        {
            var bmp = new Bitmap(640, 480);
            using (Graphics g = Graphics.FromImage(bmp))
            using (var fonte = new Font(FontFamily.GenericSansSerif, 20f))
            {
                g.Clear(Color.FromArgb(40, 60 + n * 3 % 120, 120));
                int x = n * 8 % (bmp.Width + 120) - 60;
                g.FillEllipse(Brushes.Orange, x, 180, 120, 120);
                g.DrawString(CameraGerada.Nome, fonte, Brushes.White, 20, 20);
                g.DrawString(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "  #" + n, fonte, Brushes.White, 20, 430);
            }
            return bmp;
        }
    }
}
