/*
 * Captures a member photo from a webcam. The start button opens DataProcess.Camera with the
 * picture box's handle and size. The capture button grabs a frame to a timestamped JPEG, scales it
 * to the picture box size, records its relative path in CutImageResult and ends the dialog with
 * OK. The close button stops the camera and closes with no result. IsStarting, IsWorking and
 * IsCuting block repeat clicks while a step is in progress.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RetailShop.CommForms
{
    public partial class FrmCamera : ControlLibs.BaseForm
    {
        public FrmCamera()
        {
            InitializeComponent();
            // Capture and close stay disabled until the camera starts successfully.
            btnCutPhoto.Enabled = false;
            btnCloseCamera.Enabled = false;
        }

        /// <summary>
        /// 截取的图像相对路径
        /// </summary>
        public string CutImageResult
        {
            get { return _CutImage; }
        }

        private void FrmCamera_Load(object sender, EventArgs e)
        {
        }

        private void btnStartCamera_Click(object sender, EventArgs e)
        {
            if (IsWorking)
            {
                DataProcess.BaseProcess.Msg("摄像头正在工作...");
                return;
            }
            if (IsStarting)
            {
                DataProcess.BaseProcess.Msg("正在启动摄像头，请稍候...");
                return;
            }
            try
            {
                IsStarting = true;
                c = new DataProcess.Camera(pbxMemberPhoto.Handle, pbxMemberPhoto.Width, pbxMemberPhoto.Height);
                c.StartWebCam();
                IsWorking = true;
                IsStarting = false;
                btnStartCamera.Enabled = false;
                btnCutPhoto.Enabled = true;
                btnCloseCamera.Enabled = true;
            }
            catch
            {
                // On failure both flags are cleared so the user can retry; the buttons keep their
                // earlier state.
                DataProcess.BaseProcess.Msg("启动摄像头失败，请确认您的摄像头已经正确安装！");
                IsWorking = false;
                IsStarting = false;
            }
        }

        private void btnCloseCamera_Click(object sender, EventArgs e)
        {
            if (IsWorking)
            {
                // If the camera never started, the form just closes and CutImageResult stays null.
                c.CloseWebcam();
            }
            this.Close();
        }

        private void btnCutPhoto_Click(object sender, EventArgs e)
        {
            if (!IsWorking)
            {
                DataProcess.BaseProcess.Msg("摄像头没有启动，请先启动！");
                return;
            }
            if (IsCuting)
            {
                DataProcess.BaseProcess.Msg("正在截图，请稍候...");
                return;
            }
            // Photos go under MemberPhoto in the current working directory, which is created on
            // the first capture. The image calls below open files natively, so the path takes the
            // system's own separator.
            string photoDir = (Environment.CurrentDirectory + "\\MemberPhoto\\").Replace('\\', Path.DirectorySeparatorChar);
            if (!Directory.Exists(photoDir))
            {
                Directory.CreateDirectory(photoDir);
            }
            string fileName = DateTime.Now.ToString("yyyyMMddhhmmss") + ".jpg";
            string filePath = photoDir + fileName;
            Image source;
            Bitmap resized;
            try
            {
                IsCuting = true;
                c.GrabImage(filePath);
                source = Image.FromFile(filePath);
                resized = new Bitmap(source, pbxMemberPhoto.Width, pbxMemberPhoto.Height);
                // The source is disposed before saving because Image.FromFile keeps the file
                // locked, and the resized bitmap is then written back over the same path.
                source.Dispose();
                resized.Save(filePath, System.Drawing.Imaging.ImageFormat.Jpeg);
                // The stored path is relative to the working directory and always uses
                // backslashes, unlike photoDir.
                _CutImage = "\\MemberPhoto\\" + fileName;
                IsCuting = false;
                // After a successful capture the camera is closed and OK ends the dialog. On an
                // exception IsWorking stays true, so the user can try again with the camera still
                // open.
                c.CloseWebcam();
                IsWorking = false;
                this.DialogResult = DialogResult.OK;
            }
            catch
            {
                IsCuting = false;
                DataProcess.BaseProcess.Msg("保存图像时发生错误！");
            }
        }
    }
}
