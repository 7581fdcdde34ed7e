/*
 * Plays a looping slide animation by moving SlidingCanvas 14 units to the right every 100 ms.
 * After 19 moves (266 units) it jumps back to its starting left position. StartAnimation and
 * StopAnimation only start and stop the timer, so the position is kept across a stop.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace Buchungssoftware.Controls
{
    /// <summary>
    /// Interaction logic for DownloadAnimationControl.xaml
    /// </summary>
    public partial class DownloadAnimationControl : UserControl
    {
        int i = 0;
        double startPos = 0;
        DispatcherTimer timer;

        public DownloadAnimationControl()
        {
            InitializeComponent();

            i = 0;
            // Read after InitializeComponent so that Canvas.Left from the XAML is already set.
            this.startPos = System.Windows.Controls.Canvas.GetLeft(this.SlidingCanvas);

            // A DispatcherTimer raises Tick on the UI thread, so the handler can set Canvas.Left
            // directly.
            timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromMilliseconds(100);
            timer.Tick += new EventHandler(timer_Tick);
        }

        public void StartAnimation()
        {
            timer.Start();
        }

        public void StopAnimation()
        {
            timer.Stop();
        }

        void timer_Tick(object sender, EventArgs e)
        {
            // A cycle is 20 ticks: ticks 1–19 move the canvas, and tick 20 resets both the counter
            // and the position, so one loop takes about two seconds.
            i++;
            if (i < 20)
            {
                System.Windows.Controls.Canvas.SetLeft(this.SlidingCanvas, System.Windows.Controls.Canvas.GetLeft(this.SlidingCanvas) + 14);
            }
            else
            {
                i = 0;
                System.Windows.Controls.Canvas.SetLeft(this.SlidingCanvas, startPos);
            }
        }
    }
}
