// Stands in for the outside tree library's node controls (NodeControl, NodeCheckBox, NodeIcon, NodeTextBox, ExpandingIcon).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace _explorer.Tree.NodeControls
{
    internal class DrawContext
    {
        public Graphics Graphics;
        public Rectangle Bounds;
        public Font Font;
        public bool Enabled;
        public bool Selected;
    }

    /// <summary>
    /// One part of a row, laid out in its ParentColumn (or in the single row when the tree has no
    /// columns) after LeftMargin pixels.
    /// </summary>
    public abstract class NodeControl : Component
    {
        public TreeColumn ParentColumn { get; set; }
        public int LeftMargin { get; set; }

        internal abstract Size MeasureSize(TreeNodeAdv node, DrawContext context);
        internal abstract void Draw(TreeNodeAdv node, DrawContext context);

        internal virtual void MouseDown(TreeNodeAdv node)
        {
        }
    }

    /// <summary>
    /// A node control that shows the model object's property named DataPropertyName.
    /// </summary>
    public abstract class BindableControl : NodeControl
    {
        public string DataPropertyName { get; set; }

        private PropertyInfo GetProperty(TreeNodeAdv node)
        {
            if (node.Tag == null || string.IsNullOrEmpty(DataPropertyName))
                return null;
            return node.Tag.GetType().GetProperty(DataPropertyName);
        }

        internal object GetValue(TreeNodeAdv node)
        {
            PropertyInfo property = GetProperty(node);
            return property != null ? property.GetValue(node.Tag, null) : null;
        }

        internal void SetValue(TreeNodeAdv node, object value)
        {
            PropertyInfo property = GetProperty(node);
            if (property != null)
                property.SetValue(node.Tag, value, null);
        }
    }

    public class NodeCheckBox : BindableControl
    {
        private const int BoxSize = 13;

        public bool EditEnabled { get; set; }
        public bool ThreeState { get; set; }

        public event EventHandler<TreePathEventArgs> CheckStateChanged;

        internal override Size MeasureSize(TreeNodeAdv node, DrawContext context)
        {
            return new Size(BoxSize, BoxSize);
        }

        internal override void Draw(TreeNodeAdv node, DrawContext context)
        {
            var r = new Rectangle(context.Bounds.X, context.Bounds.Y + (context.Bounds.Height - BoxSize) / 2, BoxSize, BoxSize);
            ButtonState inactive = context.Enabled ? ButtonState.Normal : ButtonState.Inactive;
            object value = GetValue(node);
            // Any value that is not a CheckState, a bool included, draws as Unchecked in this
            // stub. The library's check box also reads a bool property as Checked or Unchecked.
            CheckState state = value is CheckState ? (CheckState)value : CheckState.Unchecked;
            if (state == CheckState.Indeterminate)
                ControlPaint.DrawMixedCheckBox(context.Graphics, r, ButtonState.Checked | inactive);
            else
                ControlPaint.DrawCheckBox(context.Graphics, r, (state == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal) | inactive);
        }

        /// <summary>
        /// Unchecked -> Checked -> Indeterminate (ThreeState) -> Unchecked: the new state is
        /// written to the bound property first, then CheckStateChanged is raised.
        /// </summary>
        internal override void MouseDown(TreeNodeAdv node)
        {
            if (!EditEnabled)
                return;
            object value = GetValue(node);
            CheckState state = value is CheckState ? (CheckState)value : CheckState.Unchecked;
            if (state == CheckState.Unchecked)
                state = CheckState.Checked;
            else if (state == CheckState.Checked && ThreeState)
                state = CheckState.Indeterminate;
            else
                state = CheckState.Unchecked;
            // This always writes a CheckState. The library writes a bool to a bool property, and
            // here reflection would reject that.
            SetValue(node, state);
            if (CheckStateChanged != null)
                CheckStateChanged(this, new TreePathEventArgs(node.Tree.GetPath(node)));
            node.Tree.Invalidate();
        }
    }

    public class NodeIcon : BindableControl
    {
        public ImageScaleMode ScaleMode { get; set; }

        internal override Size MeasureSize(TreeNodeAdv node, DrawContext context)
        {
            var image = GetValue(node) as Image;
            return image != null ? new Size(image.Width, Math.Min(image.Height, context.Bounds.Height)) : new Size(16, 16);
        }

        internal override void Draw(TreeNodeAdv node, DrawContext context)
        {
            var image = GetValue(node) as Image;
            if (image == null)
                return;
            Rectangle b = context.Bounds;
            int y = b.Y + Math.Max(0, (b.Height - image.Height) / 2);
            var clip = Rectangle.Intersect(b, new Rectangle(b.X, y, image.Width, image.Height));
            context.Graphics.DrawImage(image, clip, new Rectangle(clip.X - b.X, clip.Y - y, clip.Width, clip.Height), GraphicsUnit.Pixel);
        }
    }

    /// <summary>
    /// This stub has no in-place editing, unlike the library's text box.
    /// </summary>
    public class NodeTextBox : BindableControl
    {
        public bool IncrementalSearchEnabled { get; set; }
        public StringTrimming Trimming { get; set; }
        public bool TrimMultiLine { get; set; }

        internal string GetText(TreeNodeAdv node)
        {
            object value = GetValue(node);
            string text = value != null ? value.ToString() : "";
            if (TrimMultiLine)
                text = text.Replace("\r\n", " ").Replace('\n', ' ');
            return text;
        }

        private StringFormat Format()
        {
            var format = new StringFormat(StringFormatFlags.NoWrap);
            format.LineAlignment = StringAlignment.Center;
            format.Trimming = Trimming;
            return format;
        }

        internal override Size MeasureSize(TreeNodeAdv node, DrawContext context)
        {
            using (StringFormat format = Format())
            {
                SizeF size = context.Graphics.MeasureString(GetText(node), context.Font, PointF.Empty, format);
                return new Size((int)Math.Ceiling(size.Width) + 2, (int)Math.Ceiling(size.Height));
            }
        }

        internal override void Draw(TreeNodeAdv node, DrawContext context)
        {
            Color color = !context.Enabled ? SystemColors.GrayText : context.Selected ? SystemColors.HighlightText : SystemColors.ControlText;
            using (StringFormat format = Format())
            using (var brush = new SolidBrush(color))
                context.Graphics.DrawString(GetText(node), context.Font, brush, context.Bounds, format);
        }
    }

    /// <summary>
    /// Shows a marker while the node's children are being loaded on another thread.
    /// </summary>
    public class ExpandingIcon : NodeControl
    {
        internal override Size MeasureSize(TreeNodeAdv node, DrawContext context)
        {
            return new Size(16, 16);
        }

        internal override void Draw(TreeNodeAdv node, DrawContext context)
        {
            if (!node.IsExpandingNow)
                return;
            Rectangle b = context.Bounds;
            var r = new Rectangle(b.X + 2, b.Y + (b.Height - 12) / 2, 12, 12);
            // The arc only moves when something else repaints the tree. The library's icon keeps
            // redrawing on its own while nodes expand.
            using (var pen = new Pen(SystemColors.Highlight, 2))
                context.Graphics.DrawArc(pen, r, (Environment.TickCount / 4) % 360, 270);
        }
    }
}
