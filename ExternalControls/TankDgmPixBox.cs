/*
 * A PictureBox that renders a tank cross-section diagram into an off-screen bitmap and paints only
 * that bitmap. ImagePath loads the tank picture, and UpdateTank stores the level, interface, block
 * and tank-edge rows plus the scale ticks before calling ReDraw. ReDraw rebuilds the whole frame
 * each time: shading behind the tank picture, background bands, a right-hand scale, and "L", "D",
 * "IL" and "ID" dimension arrows. The tank picture has its own vertical frame (_Top to _Bottom),
 * so ReDraw converts control pixel rows into picture rows for the shading. ImagePath must be set
 * and UpdateTank called before ReDraw, because ReDraw reads both the picture and the tick arrays.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ExternalControls
{
    public class TankDgmPixBox : System.Windows.Forms.PictureBox
    {
        /// <summary>
        /// Width in pixels of the scale column on the right. The diagram is drawn in the area to
        /// its left, and the level arrows also sit at this x.
        /// </summary>
        const int SCALE_WIDTH = 50;
        const int LEVEL_LEFT_MARGIN = SCALE_WIDTH;
        const int INTERFACE_LEFT_MARGIN = 20;
        /// <summary>
        /// Minimum arrow span in pixels for splitting the arrow shaft around its label. Shorter
        /// spans get one unbroken shaft with the label set off to the left.
        /// </summary>
        const int MIN_LENGTH = 75;

        /// <summary>
        /// Vertical frame of the tank picture in its own pixel rows. _Top and _Bottom bound the
        /// interior that gets shaded, and _Height is their difference (242 - 45 = 197).
        /// </summary>
        private int _Height;
        private int _Bottom;
        private int _Top;

        private int[] _PixelTickPositions;
        private string[] _TickLabels;

        /// <summary>
        /// Bitmap roles: m_bmp is the loaded picture, m_bmp3 a fresh copy of it for each redraw,
        /// m_bmp2 the shaded tank layer at picture size, and m_bmp4 the control-size frame that
        /// OnPaint shows.
        /// </summary>
        private Graphics myGraphics1 = null;
        private Graphics myGraphics2 = null;
        Bitmap m_bmp = null;
        Bitmap m_bmp2 = null;
        Bitmap m_bmp3 = null;
        Bitmap m_bmp4 = null;

        /// <summary>
        /// These are control pixel rows (y in m_bmp4), not picture rows. A value of -1 in the level
        /// or interface field means that feature is not drawn.
        /// </summary>
        int _LevelDistance = 0;
        int _InterfaceDistance = 0;
        int _BlockDistance = 0;
        int _TankBottom = 0;
        int _TankTop = 0;
        /// <summary>
        /// Pixel height drawn above _TankTop to hold the picture rows above _Top, scaled like the
        /// interior.
        /// </summary>
        int top_margin = 0;

        /// <summary>
        /// Key colour: ReDraw fills m_bmp2 with it and later makes it transparent, so parts that
        /// are neither shaded nor covered by the picture disappear.
        /// </summary>
        Color red2 = Color.FromArgb(255, 18, 0);

        private string _ImagePath = string.Empty;
        public string ImagePath
        {
            get { return _ImagePath; }
            set
            {
                _ImagePath = value;

                // Only a non-empty path loads a picture. An empty or null path keeps whatever
                // bitmap was loaded before.
                if(value != "" && value != string.Empty && value != null)
                {
                    m_bmp = new Bitmap(value);
                    // The top-left pixel's colour is taken as the picture's background and made
                    // transparent, so shading drawn beneath the picture shows through it.
                    m_bmp.MakeTransparent(m_bmp.GetPixel(0, 0));
                }
            }
        }

        public TankDgmPixBox()
        {
            _Bottom = 242;
            _Top = 45;

            _Height = _Bottom - _Top;

            // Sized from the control's size at construction. It is shown only until the first
            // ReDraw replaces it with one matching the current size.
            m_bmp4 = new Bitmap(this.Width, this.Height);

            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Base painting is not called, so the control shows nothing but the frame built by ReDraw.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            pevent.Graphics.DrawImage(m_bmp4, 0, 0);
        }

        public void UpdateTank(int LevelDistance, int InterfaceDistance, int BlockDistance, int TankBottom, int TankTop, 
            int[] PixelTickPositions, string[] TickLabels)
        {
            // Equal edges would make the tank height zero, and ReDraw divides by it. In that case
            // the call is ignored and nothing is stored.
            if(TankBottom == TankTop)
                return;
            
            _TankBottom = TankBottom;
            _TankTop = TankTop;
            _BlockDistance = BlockDistance;
            _LevelDistance = LevelDistance;
            _InterfaceDistance = InterfaceDistance;
            _PixelTickPositions = PixelTickPositions;
            _TickLabels = TickLabels;

            ReDraw();
        }

        public void ReDraw()
        {
            // A zero-size control cannot back a Bitmap, so drawing is skipped.
            if(this.Width == 0 || this.Height == 0) return;

            Point pt1, pt2, pt3;

            int fullheight = _TankBottom - _TankTop;

            // Example: with _Top 45 and _Height 197, a tank 200 pixels tall gives ceil(44 * 200 /
            // 197) = ceil(44.67) = 45.
            top_margin = (int)Math.Ceiling((double)((_Top - 1) * fullheight) / (double)_Height);
                  
            if (myGraphics1 != null) myGraphics1.Dispose();
            if (myGraphics2 != null) myGraphics2.Dispose();
            if (m_bmp2 != null) m_bmp2.Dispose();
            if (m_bmp3 != null) m_bmp3.Dispose();
            // The graphics objects and layers from the last pass are released first. The old frame
            // stays alive until the new one exists, and only then is released.
            Bitmap oldBmp4 = m_bmp4;

            m_bmp2 = new Bitmap(m_bmp.Width, m_bmp.Height);
            m_bmp4 = new Bitmap(this.Width, this.Height);
            if (oldBmp4 != null) oldBmp4.Dispose();
            m_bmp3 = (Bitmap)m_bmp.Clone();

            myGraphics1 = Graphics.FromImage(m_bmp2);
            myGraphics2 = Graphics.FromImage(m_bmp4);

            // The whole layer starts as the key colour; only the level and interface fills replace
            // it.
            myGraphics1.FillRectangle(new SolidBrush(red2), 0, 0, m_bmp2.Width, m_bmp2.Height);

            // Tank rows map to picture rows as _Top + (row - _TankTop) * _Height / fullheight,
            // rounded up. Example: for a tank spanning 20..220 with the level at 120, the fill
            // starts at ceil(45 + 100 * 197 / 200) = 144 and is ceil(100 * 197 / 200) = 99 rows
            // tall. The interface fill drawn next overwrites from its own row downward with the
            // lighter shade. Its height uses integer division, so it is truncated rather than
            // rounded up.
            if (_LevelDistance != -1)
            {
                // mid shade
                myGraphics1.FillRectangle(new SolidBrush(Color.FromArgb(102, 102, 102)), 0, (int)Math.Ceiling((double)_Top + (double)((_LevelDistance - _TankTop) * _Height) / (double)fullheight), m_bmp2.Width, (int)Math.Ceiling((double)((_TankBottom - _LevelDistance) * _Height) / (double)fullheight));
            }

            if (_InterfaceDistance != -1) 
            {
                // light shade
                myGraphics1.FillRectangle(new SolidBrush(Color.FromArgb(179, 179, 179)), 0, (int)Math.Ceiling((double)_Top + (double)((_InterfaceDistance - _TankTop) * _Height) / (double)fullheight), m_bmp2.Width, (_TankBottom - _InterfaceDistance) * _Height / fullheight);
            }

            // The picture is drawn last so its opaque outline sits over both shades, while its
            // transparent background lets them show through.
            myGraphics1.DrawImage(m_bmp3, 0, 0);

            // Left-area bands: light gray above the block row, white from there down to the tank
            // bottom, and light gray below.
            myGraphics2.FillRectangle(new SolidBrush(Color.LightGray), 0, 0, m_bmp4.Width - SCALE_WIDTH, _BlockDistance);
            myGraphics2.FillRectangle(new SolidBrush(Color.White), 0, _BlockDistance, m_bmp4.Width - SCALE_WIDTH, _TankBottom - _BlockDistance);
            myGraphics2.FillRectangle(new SolidBrush(Color.LightGray), 0, _TankBottom, m_bmp4.Width - SCALE_WIDTH, m_bmp4.Height - _TankBottom);

            myGraphics2.FillRectangle(new SolidBrush(Color.White), m_bmp4.Width - SCALE_WIDTH, 0, SCALE_WIDTH, m_bmp4.Height); ;

            // This runs after the shades and picture are drawn, so only pixels still holding the
            // key colour become transparent.
            m_bmp2.MakeTransparent(red2);

            // The tank layer is placed right-aligned against the scale and stretched to the tank
            // height plus top_margin. It starts top_margin above _TankTop, which leaves room for
            // the picture rows above _Top.
            myGraphics2.DrawImage(m_bmp2, m_bmp4.Width - m_bmp2.Width - SCALE_WIDTH, _TankTop - top_margin, m_bmp2.Width, fullheight + top_margin);
            myGraphics2.DrawLine(new Pen(Color.Black, 2), m_bmp4.Width - SCALE_WIDTH, 0, m_bmp4.Width - SCALE_WIDTH, m_bmp4.Height);
           
            // Each tick gets a 5-pixel mark on the scale line and a label just to its right.
            // _TickLabels needs at least as many entries as _PixelTickPositions.
            for (int i=0; i < _PixelTickPositions.Length; i++)
            {
                myGraphics2.DrawLine(new Pen(Color.Black, 1), m_bmp4.Width - SCALE_WIDTH, _PixelTickPositions[i], (m_bmp4.Width - SCALE_WIDTH) + 5, _PixelTickPositions[i]);
                myGraphics2.DrawString(_TickLabels[i], new Font("Arial", 6), new SolidBrush(Color.Black), this.Width - SCALE_WIDTH + 6, _PixelTickPositions[i] - 8);
            }

            // draw "L" and "D" lines
            if (_LevelDistance != -1)
            {
                // Draws a blue line across the left area at the level row, then arrows at x =
                // LEVEL_LEFT_MARGIN: "L" from the level down to the tank bottom and "D" from the
                // tank top down to the level.
                myGraphics2.DrawLine(new Pen(Color.FromArgb(146, 179, 252), 1), 0, _LevelDistance, m_bmp4.Width - SCALE_WIDTH, _LevelDistance);

                Pen linePen = new Pen(Color.FromArgb(153, 153, 153), 7);
                int lineheight = _TankBottom - _LevelDistance;

                // Example: level 120 and bottom 220 give a span of 100, which is at least
                // MIN_LENGTH, so the shafts run 125..160 and 180..216 with "L" at y 165 in the
                // gap. A span of 50 (bottom 170) gives one shaft 125..166, with "L" placed at x
                // 35, left of it. The +5 and -4 insets leave room for the arrowheads.
                if (lineheight >= MIN_LENGTH)
                {
                    myGraphics2.DrawLine(linePen, LEVEL_LEFT_MARGIN, _LevelDistance + 5, LEVEL_LEFT_MARGIN, _LevelDistance + lineheight / 2 - 10);
                    myGraphics2.DrawLine(linePen, LEVEL_LEFT_MARGIN, _LevelDistance + lineheight / 2 + 10, LEVEL_LEFT_MARGIN, _TankBottom - 4);
                    myGraphics2.DrawString("L", new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.FromArgb(102, 102, 102)), LEVEL_LEFT_MARGIN - 3, _LevelDistance + lineheight / 2 - 5);
                }
                else
                {
                    myGraphics2.DrawLine(linePen, LEVEL_LEFT_MARGIN, _LevelDistance + 5, LEVEL_LEFT_MARGIN, _TankBottom - 4);
                    myGraphics2.DrawString("L", new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.FromArgb(102, 102, 102)), LEVEL_LEFT_MARGIN - 15, _LevelDistance + lineheight / 2 - 5);
                }

                lineheight = _LevelDistance - _TankTop;

                if (lineheight >= MIN_LENGTH)
                {
                    myGraphics2.DrawLine(linePen, LEVEL_LEFT_MARGIN, _TankTop + 5, LEVEL_LEFT_MARGIN, _TankTop + lineheight / 2 - 10);
                    myGraphics2.DrawLine(linePen, LEVEL_LEFT_MARGIN, _TankTop + lineheight / 2 + 10, LEVEL_LEFT_MARGIN, _LevelDistance - 4);
                    myGraphics2.DrawString("D", new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.FromArgb(102, 102, 102)), LEVEL_LEFT_MARGIN - 3, _TankTop + lineheight / 2 - 5);
                }
                else
                {
                    myGraphics2.DrawLine(linePen, LEVEL_LEFT_MARGIN, _TankTop + 5, LEVEL_LEFT_MARGIN, _LevelDistance - 4);
                    myGraphics2.DrawString("D", new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.FromArgb(102, 102, 102)), LEVEL_LEFT_MARGIN - 15, _TankTop + lineheight / 2 - 5);
                }
                                
                // Four arrowheads are drawn: one pointing down at the tank bottom, two back to
                // back at the level row (one up, one down), and one pointing up at the tank top.
                // Each tip sits on its row, with its base 4 or 5 pixels away to match the shaft
                // insets.
                pt1 = new Point(LEVEL_LEFT_MARGIN, _TankBottom);
                pt2 = new Point(LEVEL_LEFT_MARGIN - 3, _TankBottom - 4);
                pt3 = new Point(LEVEL_LEFT_MARGIN + 4, _TankBottom - 4);
                myGraphics2.FillPolygon(new SolidBrush(Color.FromArgb(102, 102, 102)), new Point[] { pt1, 
                    pt2, pt3 });

                // level up triangle draw
                pt1 = new Point(LEVEL_LEFT_MARGIN, _LevelDistance);
                pt2 = new Point(LEVEL_LEFT_MARGIN - 3, _LevelDistance + 5);
                pt3 = new Point(LEVEL_LEFT_MARGIN + 4, _LevelDistance + 5);

                myGraphics2.FillPolygon(new SolidBrush(Color.FromArgb(102, 102, 102)), new Point[] { pt1, 
                    pt2, pt3 });

                pt1 = new Point(LEVEL_LEFT_MARGIN, _LevelDistance);
                pt2 = new Point(LEVEL_LEFT_MARGIN - 3, _LevelDistance - 4);
                pt3 = new Point(LEVEL_LEFT_MARGIN + 4, _LevelDistance - 4);

                myGraphics2.FillPolygon(new SolidBrush(Color.FromArgb(102, 102, 102)), new Point[] { pt1, 
                    pt2, pt3 });              

                // depth down triangle draw
                pt1 = new Point(LEVEL_LEFT_MARGIN, _TankTop);
                pt2 = new Point(LEVEL_LEFT_MARGIN - 3, _TankTop + 5);
                pt3 = new Point(LEVEL_LEFT_MARGIN + 4, _TankTop + 5);

                myGraphics2.FillPolygon(new SolidBrush(Color.FromArgb(102, 102, 102)), new Point[] { pt1, 
                    pt2, pt3 });


            }

            // Same arrow layout as the level, but with an amber line, x = INTERFACE_LEFT_MARGIN,
            // and the labels "IL" and "ID".
            if (_InterfaceDistance != -1)
            {
                myGraphics2.DrawLine(new Pen(Color.FromArgb(246, 195, 35), 1), 0, _InterfaceDistance, m_bmp4.Width - SCALE_WIDTH, _InterfaceDistance);

                Pen linePen = new Pen(Color.FromArgb(153, 153, 153), 7);
                int lineheight = _TankBottom - _InterfaceDistance;

                if (lineheight >= MIN_LENGTH)
                {
                    myGraphics2.DrawLine(linePen, INTERFACE_LEFT_MARGIN, _InterfaceDistance + 5, INTERFACE_LEFT_MARGIN, _InterfaceDistance + lineheight / 2 - 10);
                    myGraphics2.DrawLine(linePen, INTERFACE_LEFT_MARGIN, _InterfaceDistance + lineheight / 2 + 10, INTERFACE_LEFT_MARGIN, _TankBottom - 4);
                    myGraphics2.DrawString("IL", new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.FromArgb(102, 102, 102)), INTERFACE_LEFT_MARGIN - 3, _InterfaceDistance + lineheight / 2 - 5);
                }
                else
                {
                    myGraphics2.DrawLine(linePen, INTERFACE_LEFT_MARGIN, _InterfaceDistance + 5, INTERFACE_LEFT_MARGIN, _TankBottom - 4);
                    myGraphics2.DrawString("IL", new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.FromArgb(102, 102, 102)), INTERFACE_LEFT_MARGIN - 15, _InterfaceDistance + lineheight / 2 - 5);
                }

                lineheight = _InterfaceDistance - _TankTop;

                if (lineheight >= MIN_LENGTH)
                {
                    myGraphics2.DrawLine(linePen, INTERFACE_LEFT_MARGIN, _TankTop + 5, INTERFACE_LEFT_MARGIN, _TankTop + lineheight / 2 - 10);
                    myGraphics2.DrawLine(linePen, INTERFACE_LEFT_MARGIN, _TankTop + lineheight / 2 + 10, INTERFACE_LEFT_MARGIN, _InterfaceDistance - 4);
                    myGraphics2.DrawString("ID", new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.FromArgb(102, 102, 102)), INTERFACE_LEFT_MARGIN - 3, _TankTop + lineheight / 2 - 5);
                }
                else
                {
                    myGraphics2.DrawLine(linePen, INTERFACE_LEFT_MARGIN, _TankTop + 5, INTERFACE_LEFT_MARGIN, _InterfaceDistance - 4);
                    myGraphics2.DrawString("ID", new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.FromArgb(102, 102, 102)), INTERFACE_LEFT_MARGIN - 15, _TankTop + lineheight / 2 - 5);
                }

                pt1 = new Point(INTERFACE_LEFT_MARGIN, _TankBottom);
                pt2 = new Point(INTERFACE_LEFT_MARGIN - 3, _TankBottom - 4);
                pt3 = new Point(INTERFACE_LEFT_MARGIN + 4, _TankBottom - 4);
                myGraphics2.FillPolygon(new SolidBrush(Color.FromArgb(102, 102, 102)), new Point[] { pt1, 
                    pt2, pt3 });

                // interface level up triangle draw
                pt1 = new Point(INTERFACE_LEFT_MARGIN, _InterfaceDistance);
                pt2 = new Point(INTERFACE_LEFT_MARGIN - 3, _InterfaceDistance + 5);
                pt3 = new Point(INTERFACE_LEFT_MARGIN + 4, _InterfaceDistance + 5);

                myGraphics2.FillPolygon(new SolidBrush(Color.FromArgb(102, 102, 102)), new Point[] { pt1, 
                    pt2, pt3 });

                pt1 = new Point(INTERFACE_LEFT_MARGIN, _InterfaceDistance);
                pt2 = new Point(INTERFACE_LEFT_MARGIN - 3, _InterfaceDistance - 4);
                pt3 = new Point(INTERFACE_LEFT_MARGIN + 4, _InterfaceDistance - 4);

                myGraphics2.FillPolygon(new SolidBrush(Color.FromArgb(102, 102, 102)), new Point[] { pt1, 
                    pt2, pt3 });              

                // interface depth down triangle draw
                pt1 = new Point(INTERFACE_LEFT_MARGIN, _TankTop);
                pt2 = new Point(INTERFACE_LEFT_MARGIN - 3, _TankTop + 5);
                pt3 = new Point(INTERFACE_LEFT_MARGIN + 4, _TankTop + 5);

                myGraphics2.FillPolygon(new SolidBrush(Color.FromArgb(102, 102, 102)), new Point[] { pt1, 
                    pt2, pt3 });

            }

            // These gray rows at the tank bottom and the block row are drawn last so they stay on
            // top of the shading, picture and arrows.
            myGraphics2.DrawLine(new Pen(Color.FromArgb(102, 102, 102), 1), 0, _TankBottom, m_bmp4.Width - SCALE_WIDTH, _TankBottom);
            myGraphics2.DrawLine(new Pen(Color.FromArgb(102, 102, 102), 1), 0, _BlockDistance, m_bmp4.Width - SCALE_WIDTH, _BlockDistance);
            
            // Forces an immediate repaint, which OnPaint serves by copying m_bmp4.
            this.Refresh();
        }
    }
}
