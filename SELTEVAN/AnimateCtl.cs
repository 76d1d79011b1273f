/*
 * A PictureBox that plays frames cut from one horizontal strip bitmap, moved on by a Windows Forms
 * timer. StartAnimation reads the frame count and height from the bitmap and starts the timer, so
 * Bitmap must be set before it is called. Each tick moves on a frame only while the shared
 * response flag in _MainDtm.GlobalData is true, and clears that flag at frame 2. The animation
 * therefore advances in step with received responses. stop disables the timer and disposes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SELTEVAN
{
    public class AnimateCtl : PictureBox
    {
        Bitmap bitmap;
        int frameWidth;
        int frameHeight;
        int frameCount;
        int loopCount=0;

        int loopCounter=0;
        private com.obdavio.dtmgen.csguilib.MainDTMBase _MainDtm;
        private int currentFrame = 0;
        private Timer fTimer = null;

        System.Drawing.Graphics graphics;

        public AnimateCtl(com.obdavio.dtmgen.csguilib.MainDTMBase MainDtmParam)
        {
            _MainDtm = MainDtmParam;
            fTimer = new Timer();
            fTimer.Tick += new EventHandler(Draw);
            graphics = this.CreateGraphics();
        }

        public Bitmap Bitmap
        {
            set { bitmap = value;}
            get { return bitmap; }
        }

        private void Draw(object sender, System.EventArgs e)
        {
            // While no response is flagged, a tick leaves the frame unchanged and draws nothing.
            if (_MainDtm.GlobalData.IsResponseReceived == false)
            {
                return;
            }

            // After the last frame it wraps to 0 and counts one loop; with 4 frames the order is
            // 0, 1, 2, 3, 0.
            if (currentFrame < frameCount - 1)
            {
                currentFrame++;
            }
            else
            {
                loopCounter = loopCounter + 1;
                currentFrame = 0;
            }

            // Each response runs the frames on to frame 2 and then pauses; with 4 frames, from
            // frame 2 that is 3, 0, 1, 2.
            if (currentFrame == 2)
            {
                _MainDtm.GlobalData.IsResponseReceived = false;
            }

            // With a frame width of 32, frame 3 is cut from x = 96.
            int frameOffset = currentFrame * frameWidth;

            System.Drawing.Rectangle SourceRect = new Rectangle(frameOffset, 0, frameWidth, frameHeight);
            this.Visible = true;

            // Refresh repaints the control first, and then the frame is drawn over it through the
            // graphics made in the constructor.
            this.Refresh();
            graphics.DrawImage(bitmap, 0, 0, SourceRect, GraphicsUnit.Pixel);
        }

        public void StartAnimation(int frwidth, int DelayInterval, int LoopCount)
        {
            frameWidth = frwidth;
            loopCount = LoopCount;
            loopCounter = 0;
            // Integer division: a 130-pixel strip with 32-pixel frames gives 4 frames, and a
            // frwidth of 0 throws DivideByZeroException.
            frameCount = bitmap.Width / frameWidth;
            frameHeight = bitmap.Height;

            fTimer.Interval = 300;
            fTimer.Enabled = true;
        }

        public void stop()
        {
            // The timer is disabled before disposal so that no more Draw ticks fire.
            if(fTimer != null)
            {
                fTimer.Enabled = false;
                fTimer.Dispose();
            }
        }
    }
}
