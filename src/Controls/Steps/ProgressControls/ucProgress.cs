/*
 * Shows scan progress as one 500-pixel bar with four overlaid layers (current, doubles, checked,
 * deleted) plus four legend items. Each public size setter stores its byte total, rescales it
 * against FullSize into a 0–500 pixel width, then rewrites the legend text and invalidates the
 * drawing panel. The panel's Paint handler fills the background, draws the layers widest first so
 * narrower ones stay visible on top, and then draws the border. The count fields are only read
 * when the legend is rebuilt, so they should be set before the matching size property.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DuplicateFileRemover.Controls.Steps.ProgressControls
{
    public partial class ucProgress : UserControl
    {
        /// <summary>
        /// Scale for every percent field, and also the bar width in pixels, matching the 500-pixel
        /// drawing panel; the percent values are used directly as pixel widths.
        /// </summary>
        public const int totalPercent = 500;
        public int currenValuePercent = 0;
        public int doublesPercent = 0;
        public int checkedPercent = 0;
        public int deletedPercent = 0;

        /// <summary>
        /// Counts shown in the legend text; changing them does not refresh the legend until a size
        /// property is set.
        /// </summary>
        public int currenValueCount = 0;
        public int doublesCount = 0;
        public int checkedCount = 0;
        public int deletedCount = 0;

        /// <summary>
        /// Changing the total caps the current size at the new total and rescales all four layers,
        /// since each width is relative to this value.
        /// </summary>
        public long FullSize
        {
            get { return fullSize; }
            set
            {
                fullSize = value;
                if (currenValueSize > fullSize) currenValueSize = fullSize;
                ReInitDoublesPercent();
                ReInitCheckedPercent();
                ReInitDeletedPercent();
                ReInitCurrentPercent();
                ReInitTextInfo();
            }
        }
        /// <summary>
        /// Example: FullSize 2000 and CurrentValueSize 500 give 500 * 500 / 2000 = 125 pixels.
        /// </summary>
        public long CurrentValueSize
        {
            get { return currenValueSize; }
            set
            {
                currenValueSize = value;
                ReInitCurrentPercent();
                ReInitTextInfo();
            }
        }
        public long DoublesSize
        {
            get { return doublesSize; }
            set
            {
                doublesSize = value;
                ReInitDoublesPercent();
                ReInitTextInfo();
            }
        }
        public long CheckedSize
        {
            get { return checkedSize; }
            set
            {
                checkedSize = value;
                ReInitCheckedPercent();
                ReInitTextInfo();
            }
        }
        public long DeletedSize
        {
            get { return deletedSize; }
            set
            {
                deletedSize = value;
                ReInitDeletedPercent();
                ReInitTextInfo();
            }
        }

        /// <summary>
        /// Byte totals behind the properties; the setters rescale the percents from them, so write
        /// through the properties to keep the bar in sync.
        /// </summary>
        private long fullSize = 0;
        private long currenValueSize = 0;
        private long doublesSize = 0;
        private long checkedSize = 0;
        private long deletedSize = 0;
        /// <summary>
        /// Multiplies in long before dividing so large byte counts do not overflow int; a zero or
        /// negative total gives 0.
        /// </summary>
        private void ReInitCurrentPercent()
        {
            if (fullSize > 0)
                currenValuePercent = (int)((long)totalPercent * CurrentValueSize / (fullSize > 0 ? fullSize : 1));
            else
                currenValuePercent = 0;
        }
        private void ReInitDoublesPercent()
        {
            if (fullSize > 0)
                doublesPercent = (int)((long)totalPercent * DoublesSize / (fullSize > 0 ? fullSize : 1));
            else
                doublesPercent = 0;
            // Keeps the width within the 500-pixel bar when the part exceeds the total.
            if (doublesPercent > totalPercent) doublesPercent = totalPercent;
        }
        private void ReInitCheckedPercent()
        {
            if (fullSize > 0)
                checkedPercent = (int)((long)totalPercent * CheckedSize / (fullSize > 0 ? fullSize : 1));
            else
                checkedPercent = 0;
            if (checkedPercent > totalPercent) checkedPercent = totalPercent;
        }
        private void ReInitDeletedPercent()
        {
            if (fullSize > 0)
                deletedPercent = (int)((long)totalPercent * DeletedSize / (fullSize > 0 ? fullSize : 1));
            else
                deletedPercent = 0;
            if (deletedPercent > totalPercent) deletedPercent = totalPercent;
        }
        /// <summary>
        /// Legend headers are rewritten only when Settings.settings exists, but the bar is always
        /// repainted.
        /// </summary>
        private void ReInitTextInfo()
        {
            if (Settings.settings != null)
            {
                // Every legend entry except this one shows its own size; this one shows the total
                // size next to the current count.
                chartCurrent.Header = String.Format(Constants.constants.StepProgressPFound, Utils.SyzeToStr(fullSize), currenValueCount);
                chartDoubles.Header = String.Format(Constants.constants.StepProgressPDoubles, Utils.SyzeToStr(doublesSize), doublesCount);
                chartChecked.Header = String.Format(Constants.constants.StepProgressPChecked, Utils.SyzeToStr(checkedSize), checkedCount);
                chartDeleted.Header = String.Format(Constants.constants.StepProgressPDeleted, Utils.SyzeToStr(deletedSize), deletedCount);
            }
            pnlProgressDraw.Invalidate();
        }

        public Color BorderColor { get; set; }
        public int BorderHeight { get; set; }
        public Color EmptyColorTop { get; set; }
        public Color EmptyColorBottom { get; set; }
        public Color CurrentColorTop { get; set; }
        public Color CureentColorBottom { get; set; }
        public Color DoublesColorTop { get; set; }
        public Color DoublesColorBottom { get; set; }
        public Color CheckedColorTop { get; set; }
        public Color CheckedColorBottom { get; set; }
        public Color DeletedColorTop { get; set; }
        public Color DeletedColorBottom { get; set; }

        /// <summary>
        /// The legend boxes take the top gradient colour of their layer, so changing a top colour
        /// after construction leaves the legend unchanged.
        /// </summary>
        public ucProgress()
        {
            InitializeComponent();

            BorderColor = Color.Gray;

            EmptyColorTop = Color.White;
            EmptyColorBottom = Color.Silver;

            CurrentColorTop = Color.FromArgb(40, 161, 226);
            CureentColorBottom = Color.FromArgb(40, 127, 201);

            DoublesColorTop = Color.FromArgb(45, 222, 54);
            DoublesColorBottom = Color.FromArgb(0, 177, 8);

            CheckedColorTop = Color.FromArgb(255, 224, 72);
            CheckedColorBottom = Color.FromArgb(178, 141, 9);

            DeletedColorTop = Color.FromArgb(246, 91, 0);
            DeletedColorBottom = Color.FromArgb(148, 11, 3);

            chartCurrent.BoxColor = CurrentColorTop;
            chartDoubles.BoxColor = DoublesColorTop;
            chartChecked.BoxColor = CheckedColorTop;
            chartDeleted.BoxColor = DeletedColorTop;

            // Paint drawing is attached here, after InitializeComponent, because the panel only
            // exists once that call has run.
            pnlProgressDraw.Paint += pnlProgressDraw_Paint;
            ReInitTextInfo();
        }

        /// <summary>
        /// Repaints the bar whenever the control's background is repainted, so the bar is redrawn
        /// together with it.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            pnlProgressDraw.Invalidate();
        }

        /// <summary>
        /// Draw order is background, then layers from widest to narrowest, then border; each layer
        /// starts at the left edge, so drawing the widest first stops it hiding the narrower ones.
        /// </summary>
        private void pnlProgressDraw_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            e.Graphics.CompositingMode = CompositingMode.SourceOver;
            e.Graphics.InterpolationMode = InterpolationMode.Bilinear;
            // Inner area starts at (1,1) and is 498 wide, leaving a one-pixel frame for the
            // border; the height is kept at least 1.
            Rectangle r = new Rectangle(1, 1, 498, pnlProgressDraw.Height - 2 > 0 ? pnlProgressDraw.Height - 2 : 1);
            Graphics g = e.Graphics;

            DrawBg(r, g);

            List<Bar> bars = new List<Bar>();
            bars.Add(new Bar() { name = "DrawChecked", percent = checkedPercent });
            bars.Add(new Bar() { name = "DrawDeleted", percent = deletedPercent });
            bars.Add(new Bar() { name = "DrawDoubles", percent = doublesPercent });
            bars.Add(new Bar() { name = "DrawCurrent", percent = currenValuePercent });

            Rectangle r1 = r;
            Rectangle r2 = r;

            // When checked and doubles widths are equal, doubles is drawn in the top half and
            // checked in the bottom half so both stay visible. Example: panel height 23 gives r
            // height 21, top half y 1–11 and bottom half from y 12 with height 11.
            if (checkedPercent == doublesPercent)
            {
                r1 = new Rectangle(r.Left, r.Top, r.Width, r.Height / 2 + 1);
                r2 = new Rectangle(r.Left, r.Top + r.Height / 2 + 1, r.Width, r.Height / 2 + 1);
            }

            // Descending by width; List.Sort is not stable, so equal widths have no fixed drawing
            // order.
            bars.Sort((Bar bar1, Bar bar2) =>
            {
                return bar2.percent.CompareTo(bar1.percent);
            });
            
            // The name string chooses the draw method; a name without a matching case is skipped.
            foreach(Bar bar in bars)
            {
                switch (bar.name)
                {
                    case "DrawCurrent":
                        DrawCurrent(r, g);
                        break;
                    case "DrawDoubles":
                        DrawDoubles(r1, g);
                        break;
                    case "DrawChecked":
                        DrawChecked(r2, g);
                        break;
                    case "DrawDeleted":
                        DrawDeleted(r, g);
                        break;
                }
            }
            DrawBorder(r, g);
            // Set after the border is drawn, so it only affects the pen on the following paint.
            BorderHeight = 1;
        }

        /// <summary>
        /// Traces a closed outline from x = 1 to 500 around the inner area, one pixel outside it on
        /// each side.
        /// </summary>
        private void DrawBorder(Rectangle r, Graphics g)
        {
            using (GraphicsPath gPath = new GraphicsPath())
            using (Pen pen = new Pen(BorderColor, BorderHeight))
            {
                gPath.AddLine(r.Left, r.Top, 499, r.Top);
                gPath.AddLine(totalPercent, r.Top + 1, totalPercent, r.Height);
                gPath.AddLine(498, r.Height + 2, r.Left + 1, r.Height + 2);
                gPath.AddLine(r.Left, r.Height + 1, r.Left, r.Top);
                g.DrawPath(pen, gPath);
            }
        }

        /// <summary>
        /// Fills the full 498-pixel inner area with the empty-bar gradient.
        /// </summary>
        private void DrawBg(Rectangle r, Graphics g)
        {
            Rectangle r1 = new Rectangle(r.Left, r.Top, 498, r.Height);
            using (LinearGradientBrush brush = new LinearGradientBrush(r, EmptyColorTop, EmptyColorBottom, LinearGradientMode.Vertical))
                g.FillRectangle(brush, r1);
        }

        /// <summary>
        /// The fill is 2 pixels narrower than the percent, floored at 0, and a gray divider marks
        /// its right end unless the bar is full. Example: 125 fills x 1–123 and puts the divider at
        /// x 124.
        /// </summary>
        private void DrawCurrent(Rectangle r, Graphics g)
        {
            Rectangle r1 = new Rectangle(r.Left, r.Top, (currenValuePercent - 2 > 0 ? currenValuePercent - 2 : 0), r.Height);
            // The gradient spans the whole area passed in, not just the fill, so the shading does
            // not change with the bar's width.
            using (LinearGradientBrush brush = new LinearGradientBrush(r, CurrentColorTop, CureentColorBottom, LinearGradientMode.Vertical))
                g.FillRectangle(brush, r1);
            if(currenValuePercent < totalPercent)
                g.DrawLine(Pens.Gray, r1.Width+1, r1.Top, r1.Width+1, r1.Bottom);
        }

        /// <summary>
        /// Same geometry as DrawCurrent; the area passed in may be only the top half of the bar.
        /// </summary>
        private void DrawDoubles(Rectangle r, Graphics g)
        {
            Rectangle r1 = new Rectangle(r.Left, r.Top, (doublesPercent - 2 > 0 ? doublesPercent - 2 : 0), r.Height);
            using (LinearGradientBrush brush = new LinearGradientBrush(r, DoublesColorTop, DoublesColorBottom, LinearGradientMode.Vertical))
                g.FillRectangle(brush, r1);
            if(doublesPercent < totalPercent)
                g.DrawLine(Pens.Gray, r1.Width+1, r1.Top, r1.Width+1, r1.Bottom);
        }

        /// <summary>
        /// Same geometry as DrawCurrent; the area passed in may be only the bottom half of the bar.
        /// </summary>
        private void DrawChecked(Rectangle r, Graphics g)
        {
            Rectangle r1 = new Rectangle(r.Left, r.Top, (checkedPercent - 2 > 0 ? checkedPercent-2 : 0), r.Height);
            using (LinearGradientBrush brush = new LinearGradientBrush(r, CheckedColorTop, CheckedColorBottom, LinearGradientMode.Vertical))
                g.FillRectangle(brush, r1);
            if(checkedPercent < totalPercent)
                g.DrawLine(Pens.Gray, r1.Width+1, r1.Top, r1.Width+1, r1.Bottom);
        }

        /// <summary>
        /// Same geometry as DrawCurrent, always over the full height.
        /// </summary>
        private void DrawDeleted(Rectangle r, Graphics g)
        {
            Rectangle r1 = new Rectangle(r.Left, r.Top, (deletedPercent-2 > 0 ? deletedPercent - 2 : 0), r.Height);
            using (LinearGradientBrush brush = new LinearGradientBrush(r, DeletedColorTop, DeletedColorBottom, LinearGradientMode.Vertical))
                g.FillRectangle(brush, r1);
            if(deletedPercent < totalPercent)
                g.DrawLine(Pens.Gray, r1.Width+1, r1.Top, r1.Width+1, r1.Bottom);
        }

        /// <summary>
        /// Pairs a draw-method name with its width so the paint handler can sort the layers and
        /// then dispatch on the name.
        /// </summary>
        private class Bar
        {
            public String name { get; set; }
            public long percent { get; set; }
        }

        /// <summary>
        /// Double buffering stops the bar from flickering when it is invalidated many times in a
        /// row.
        /// </summary>
        public class FlickerFreePanel : Panel
        {
            public FlickerFreePanel() {
                this.DoubleBuffered = true;
            }
        }
    }
}
