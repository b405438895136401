// Stand-in for DevExpress's camera dialog. No camera is used: a camera is a device that is not
// here. ShowDialog always answers OK, and Image is a blank frame.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Camera
{
    public class TakePictureDialog
    {
        private Image image;

        public Image Image
        {
            get { return image; }
        }

        public DialogResult ShowDialog()
        {
            Bitmap frame = new Bitmap(320, 240);
            using (Graphics g = Graphics.FromImage(frame))
            {
                g.Clear(Color.White);
            }
            image = frame;
            return DialogResult.OK;
        }
    }
}
