// Stands in for the webcam device behind DataProcess.Camera: no camera can be reached here, so this
// shows a generated still frame in the preview window and saves that frame when a photo is taken.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace DataProcess
{
    public class Camera
    {
        private IntPtr hWnd;
        private int width;
        private int height;
        private Bitmap frame;

        public Camera(IntPtr handle, int width, int height)
        {
            this.hWnd = handle;
            this.width = width;
            this.height = height;
        }

        public void StartWebCam()
        {
            frame = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(frame))
            {
                g.Clear(Color.DimGray);
                g.DrawRectangle(Pens.White, 0, 0, width - 1, height - 1);
                g.DrawString("摄像头 " + DateTime.Now.ToString("HH:mm:ss"), SystemFonts.DefaultFont, Brushes.White, 8, 8);
            }
            PictureBox pb = Control.FromHandle(hWnd) as PictureBox;
            if (pb != null)
            {
                pb.Image = frame;
            }
        }

        public void CloseWebcam()
        {
            PictureBox pb = Control.FromHandle(hWnd) as PictureBox;
            if (pb != null && pb.Image == frame)
            {
                pb.Image = null;
            }
            frame = null;
        }

        public void GrabImage(string path)
        {
            if (frame == null)
            {
                throw new InvalidOperationException("camera not started");
            }
            frame.Save(path, ImageFormat.Jpeg);
        }
    }
}
