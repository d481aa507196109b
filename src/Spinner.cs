/*
 * A WPF user control that loads its layout from spinner.xaml, receives its named grids, image,
 * canvas and buttons through Connect, and turns clicks on eight arrow and scroll buttons into
 * ScrollAction events. The constructor loads the layout first, then wires the eight buttons in
 * pairs, so each arrow button and the scroll button beside it report the same direction.
 */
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

        /// <summary>
        /// Distance sent with every ScrollAction. The constructor sets it to 10, and handlers read
        /// it at click time, so later changes apply to clicks after that.
        /// </summary>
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
        /// Raised on each click of the eight direction buttons. With no subscribers the click does
        /// nothing.
        /// </summary>
        public event EventHandler<ScrollActionEventArgs> ScrollAction;

        public Spinner() {
            // Must come before the buttons array, because the button fields stay null until
            // loading the layout runs Connect.
            this.InitializeComponent();
            this.scrollDelta = 10;
            LCARSButton[] buttons = { this.btnArrowLeft, this.btnScrollLeft, this.btnArrowUp, this.btnScrollUp, this.btnArrowRight, this.btnScrollRight, this.btnArrowDown, this.btnScrollDown };
            for (int i = 0; i < buttons.Length; i++) {
                // Integer division pairs adjacent buttons. For example btnArrowRight at index 4
                // and btnScrollRight at index 5 both give 4/2 = 5/2 = 2.
                var direction = (ScrollDirection)(i / 2);
                buttons[i].Click += (sender, e) => this.ScrollAction?.Invoke(this, new ScrollActionEventArgs { Delta = this.scrollDelta, Direction = direction });
            }
        }

        /// <summary>
        /// The flag stops a second call from loading the layout again.
        /// </summary>
        public void InitializeComponent() {
            if (!this._contentLoaded) {
                this._contentLoaded = true;
                Application.LoadComponent(this, new Uri("/Spinner;component/src/spinner.xaml", UriKind.Relative));
            }
        }

        /// <summary>
        /// Stores each named layout element in its field as loading reaches it, keyed by its id
        /// from 1 to 16.
        /// </summary>
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId) {
                case 1: this.gridMain = (Grid)target; return;
                case 2: this.grid = (Grid)target; return;
                case 3: this.image = (Image)target; return;
                case 4: this.cvsScroll = (Canvas)target; return;
                case 5: this.btnArrowLeft = (LCARSButton)target; return;
                case 6: this.btnScrollLeft = (LCARSButton)target; return;
                case 7: this.btnArrowUp = (LCARSButton)target; return;
                case 8: this.btnScrollUp = (LCARSButton)target; return;
                case 9: this.btnArrowRight = (LCARSButton)target; return;
                case 10: this.btnScrollRight = (LCARSButton)target; return;
                case 11: this.btnArrowDown = (LCARSButton)target; return;
                case 12: this.btnScrollDown = (LCARSButton)target; return;
                case 13: this.btnComputer = (LCARSButton)target; return;
                case 14: this.btnRecycle = (LCARSButton)target; return;
                case 15: this.btnNetwork = (LCARSButton)target; return;
                case 16: this.btnScreenSaver = (LCARSButton)target; return;
            }
            // Ids outside 1 to 16 fall through to here and only set the loaded flag.
            this._contentLoaded = true;
        }

        /// <summary>
        /// Carries the distance and direction of one ScrollAction.
        /// </summary>
        public class ScrollActionEventArgs : System.EventArgs {

            public double Delta;

            public ScrollDirection Direction;
        }
    }
}
