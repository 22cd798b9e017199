using System.Drawing;

namespace HUD_Ed
{
    /// <summary>
    /// The item will appear on the Heads-up Display Layout on the main game
    /// </summary>
    public class HudItem
    {
        #region Enums
        /// <summary>
        /// The available options
        /// </summary>
        public enum Layout
        {
            One,
            Two,
            Three,
            Four,
            Five,
            /// <summary>
            /// LayoutCount sits last, so its value, 5, equals the number of layouts above it; new
            /// layouts must go before it.
            /// </summary>
            LayoutCount
        }
        #endregion

        #region Members

        /// <summary>
        /// Layout the element belongs to
        /// </summary>
        private Layout designLayout;

        /// <summary>
        /// Element in Cell ID
        /// </summary>
        private int bitmapID;

        /// <summary>
        /// Size of the element
        /// </summary>
        private Size size;

        /// <summary>
        /// Position of the element
        /// </summary>
        private Point position;

        /// <summary>
        /// Opacity level of the element
        /// </summary>
        private int transparent;

        /// <summary>
        /// Player is in Ghost Mode
        /// </summary>
        private bool inGhostMode;

        #region Rambo

        /// <summary>
        /// Layout the element belongs to in Rambo Mode
        /// </summary>
        private Layout ramboDesignLayout;

        /// <summary>
        /// The Rambo fields mirror the normal ones one to one; nothing here copies values between
        /// the two sets, so each must be set on its own.
        /// </summary>
        private int ramboBitmapID;
        private Size ramboSize;
        private Point ramboPosition;
        private int ramboTransparent;
        /// <summary>
        /// inRamboMode and inGhostMode are separate flags; nothing here stops both from being true
        /// at once.
        /// </summary>
        private bool inRamboMode;

        #endregion Rambo

        #endregion Members

        #region Properties

        public Layout DesignLayout
        {
            get { return designLayout; }
            set { designLayout = value; }
        }

        public int BitmapID
        {
            get { return bitmapID; }
            set { bitmapID = value; }
        }

        /// <summary>
        /// Size and Point are structs, so the getter returns a copy; item.Size.Width = 10 does not
        /// compile, and a whole new Size must be assigned.
        /// </summary>
        public Size Size
        {
            get { return size; }
            set { size = value; }
        }

        public Point Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// No setter checks its range, so any int, including negative values, is stored as given.
        /// </summary>
        public int Transparent
        {
            get { return transparent; }
            set { transparent = value; }
        }

        public bool InGhostMode
        {
            get { return inGhostMode; }
            set { inGhostMode = value; }
        }

        #region Rambo

        public Layout RamboDesignLayout
        {
            get { return ramboDesignLayout; }
            set { ramboDesignLayout = value; }
        }

        public int RamboBitmapID
        {
            get { return ramboBitmapID; }
            set { ramboBitmapID = value; }
        }

        public Size RamboSize
        {
            get { return ramboSize; }
            set { ramboSize = value; }
        }

        public Point RamboPosition
        {
            get { return ramboPosition; }
            set { ramboPosition = value; }
        }

        public int RamboTransparent
        {
            get { return ramboTransparent; }
            set { ramboTransparent = value; }
        }

        public bool InRamboMode
        {
            get { return inRamboMode; }
            set { inRamboMode = value; }
        }

        #endregion Rambo

        #endregion Properties
    }
}
