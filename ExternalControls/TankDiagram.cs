using System;
using System.Windows.Forms;

namespace ExternalControls
{
    /// <summary>
    /// Panel of the tank overview window holding the picture of the tank.
    /// </summary>
    public class TankDiagram : System.Windows.Forms.Panel
    {
        private TankDgmPixBox _TankPix;

        /// <summary>
        /// The picture box fills the panel. ImagePath must be set before UpdateTank is called on
        /// TankPix.
        /// </summary>
        public TankDiagram()
        {
            _TankPix = new TankDgmPixBox();
            _TankPix.Dock = DockStyle.Fill;
            this.Controls.Add(_TankPix);
        }

        public TankDgmPixBox TankPix
        {
            get { return _TankPix; }
        }

        public string ImagePath
        {
            get { return _TankPix.ImagePath; }
            set { _TankPix.ImagePath = value; }
        }
    }
}
