// Stand-in for the third-party TaskbarNotifier popup of Form1's new-order reminder, with just the
// members Form1 calls: a borderless topmost window at the bottom right of the screen that draws its
// background bitmap, its close bitmap and the title and content in their rectangles, and goes away
// after its stay time, or at once on a click on the close bitmap.
namespace dranevan
{
    using System.Drawing;
    using System.Windows.Forms;

    public class TaskbarNotifier : Form
    {
        private Bitmap backgroundBitmap;
        private Bitmap closeBitmap;
        private Point closeBitmapLocation;
        private string titleText;
        private string contentText;
        private readonly Timer timer = new Timer();

        public Rectangle TitleRectangle;
        public Rectangle ContentRectangle;
        public bool CloseClickable;
        public bool TitleClickable;
        public bool ContentClickable;
        public bool EnableSelectionRectangle;
        public bool KeepVisibleOnMousOver;
        public bool ReShowOnMouseOver;

        public TaskbarNotifier()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            timer.Tick += delegate
            {
                if (KeepVisibleOnMousOver && Bounds.Contains(Cursor.Position))
                    return;
                timer.Stop();
                Hide();
            };
        }

        public void SetBackgroundBitmap(Image image, Color transparencyColor)
        {
            backgroundBitmap = (Bitmap)image;
            backgroundBitmap.MakeTransparent(transparencyColor);
            Size = image.Size;
        }

        public void SetCloseBitmap(Image image, Color transparencyColor, Point position)
        {
            closeBitmap = (Bitmap)image;
            closeBitmap.MakeTransparent(transparencyColor);
            closeBitmapLocation = position;
        }

        public void Show(string title, string content, int timeToShow, int timeToStay, int timeToHide)
        {
            titleText = title;
            contentText = content;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width, area.Bottom - Height);
            Show();
            Invalidate();
            timer.Stop();
            timer.Interval = timeToShow + timeToStay;
            timer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawImage(backgroundBitmap, 0, 0);
            e.Graphics.DrawImage(closeBitmap, closeBitmapLocation);
            e.Graphics.DrawString(titleText, Font, Brushes.Black, TitleRectangle);
            e.Graphics.DrawString(contentText, Font, Brushes.Black, ContentRectangle);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (CloseClickable && new Rectangle(closeBitmapLocation, closeBitmap.Size).Contains(e.Location))
            {
                timer.Stop();
                Hide();
            }
        }
    }
}
