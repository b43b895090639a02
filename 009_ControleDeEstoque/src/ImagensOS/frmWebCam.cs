using System;
using System.Drawing;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;

namespace ControleDeEstoque.ImagensOS
{
    /// <summary>
    /// Mostra a imagem da câmera escolhida; Capturar guarda o quadro atual em
    /// Local_ImagensOS.ImagemTemp e fecha. Fechar sem capturar deixa ImagemTemp nulo.
    /// </summary>
    public partial class frmWebCam : Form
    {
        private FilterInfoCollection cameras;
        private VideoCaptureDevice camera;
        private readonly object trava = new object();
        private Bitmap quadroAtual;

        public frmWebCam()
        {
            InitializeComponent();
            Local_ImagensOS.ImagemTemp = null;
        }

        private void frmWebCam_Load(object sender, EventArgs e)
        {
            cameras = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            foreach (FilterInfo info in cameras)
                cbCameras.Items.Add(info.Name);
            if (cbCameras.Items.Count == 0)
            {
                MessageBox.Show("Nenhuma câmera encontrada!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            cbCameras.SelectedIndex = 0;
        }

        private void cbCameras_SelectedIndexChanged(object sender, EventArgs e)
        {
            PararCamera();
            camera = new VideoCaptureDevice(cameras[cbCameras.SelectedIndex].MonikerString);
            camera.NewFrame += camera_NewFrame;
            camera.Start();
        }

        private void camera_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // O quadro é da câmera e é descartado depois do evento: guarda-se uma cópia.
            Bitmap copia = (Bitmap)eventArgs.Frame.Clone();
            Bitmap antigo;
            lock (trava)
            {
                antigo = quadroAtual;
                quadroAtual = copia;
            }
            try
            {
                picCamera.BeginInvoke((Action)(() =>
                {
                    lock (trava)
                    {
                        if (quadroAtual != null)
                            picCamera.Image = new Bitmap(quadroAtual);
                    }
                }));
            }
            catch (InvalidOperationException) { }
            antigo?.Dispose();
        }

        private void btnCapturar_Click(object sender, EventArgs e)
        {
            lock (trava)
            {
                if (quadroAtual == null)
                {
                    MessageBox.Show("A câmera ainda não enviou nenhuma imagem.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Local_ImagensOS.ImagemTemp = new Bitmap(quadroAtual);
            }
            this.Close();
        }

        private void PararCamera()
        {
            if (camera != null && camera.IsRunning)
            {
                camera.NewFrame -= camera_NewFrame;
                camera.SignalToStop();
                camera.WaitForStop();
            }
        }

        private void frmWebCam_FormClosing(object sender, FormClosingEventArgs e)
        {
            PararCamera();
        }
    }
}
