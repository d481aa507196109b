namespace LCARS_Terminal {
    using System;
    using System.Windows;
    using System.Windows.Controls;

    public partial class Spinner : UserControl, System.Windows.Markup.IComponentConnector {

        public bool Active;

        public int Busy;

        public Size ActualSize;

        public Size OriginalSize;

        private int scrollState;

        private double scrollDelta;

        private Label lblModeSelect;

        private Label lblShowModes;

        private ScrollDirection scrollDirection;

        private System.Timers.Timer scrollTimer;

        internal System.Windows.Controls.Grid gridMain;

        internal System.Windows.Controls.Grid grid;

        internal System.Windows.Controls.Image image;

        internal System.Windows.Controls.Canvas cvsScroll;

        internal LCARS_Terminal.LCARSButton btnArrowLeft;

        internal LCARS_Terminal.LCARSButton btnScrollLeft;

        internal LCARS_Terminal.LCARSButton btnArrowUp;

        internal LCARS_Terminal.LCARSButton btnScrollUp;

        internal LCARS_Terminal.LCARSButton btnArrowRight;

        internal LCARS_Terminal.LCARSButton btnScrollRight;

        internal LCARS_Terminal.LCARSButton btnArrowDown;

        internal LCARS_Terminal.LCARSButton btnScrollDown;

        internal LCARS_Terminal.LCARSButton btnComputer;

        internal LCARS_Terminal.LCARSButton btnRecycle;

        internal LCARS_Terminal.LCARSButton btnNetwork;

        internal LCARS_Terminal.LCARSButton btnScreenSaver;

        private bool _contentLoaded;

        /// <summary>
        /// Tells listeners which way and how far to scroll; the field stays null until a handler
        /// subscribes, so raising it needs a null check.
        /// </summary>
        public event EventHandler<ScrollActionEventArgs> ScrollAction;

        public class ScrollActionEventArgs : System.EventArgs {

            /// <summary>
            /// The amount to scroll, read together with Direction. Both are public mutable fields,
            /// so any handler can overwrite them.
            /// </summary>
            public double Delta;

            public ScrollDirection Direction;
        }
    }
}
