using System.Drawing;
using System.Windows.Forms;

namespace ControleDeEstoque.ImagensOS
{
    partial class frmWebCam
    {
        private void InitializeComponent()
        {
            this.cbCameras = new ComboBox();
            this.picCamera = new PictureBox();
            this.btnCapturar = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera)).BeginInit();
            this.SuspendLayout();
            // 
            // cbCameras
            // 
            this.cbCameras.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCameras.Location = new Point(12, 12);
            this.cbCameras.Name = "cbCameras";
            this.cbCameras.Size = new Size(400, 21);
            this.cbCameras.TabIndex = 0;
            this.cbCameras.SelectedIndexChanged += new System.EventHandler(this.cbCameras_SelectedIndexChanged);
            // 
            // picCamera
            // 
            this.picCamera.BackColor = Color.Black;
            this.picCamera.Location = new Point(12, 42);
            this.picCamera.Name = "picCamera";
            this.picCamera.Size = new Size(520, 390);
            this.picCamera.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // btnCapturar
            // 
            this.btnCapturar.Location = new Point(422, 8);
            this.btnCapturar.Name = "btnCapturar";
            this.btnCapturar.Size = new Size(110, 28);
            this.btnCapturar.TabIndex = 1;
            this.btnCapturar.Text = "Capturar";
            this.btnCapturar.Click += new System.EventHandler(this.btnCapturar_Click);
            // 
            // frmWebCam
            // 
            this.ClientSize = new Size(544, 444);
            this.Controls.Add(this.cbCameras);
            this.Controls.Add(this.picCamera);
            this.Controls.Add(this.btnCapturar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmWebCam";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ":: Capturar Imagem da Câmera ::";
            this.FormClosing += new FormClosingEventHandler(this.frmWebCam_FormClosing);
            this.Load += new System.EventHandler(this.frmWebCam_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picCamera)).EndInit();
            this.ResumeLayout(false);
        }

        private ComboBox cbCameras;
        private PictureBox picCamera;
        private Button btnCapturar;
    }
}
