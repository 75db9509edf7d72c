/*
 * Custom-paints the cells of a DataGridView that lists duplicate-file groups and their files,
 * drawing backgrounds, tree connector lines, check box images and text itself instead of relying
 * on default cell rendering. The caller forwards each CellPainting event together with the font,
 * the flat node list whose indexes match the grid rows, and whether the row is selected.
 * dgFiles_CellPainting looks up the row's node and sends group rows to the header drawing and file
 * rows to the per-column drawing. File colors follow the node's checked and deleted state, and the
 * images come from Settings.settings. Every column of a group row and columns 0 to 5 of a file row
 * set e.Handled, so the grid does not paint its own content over them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DfrLibrary;

namespace DuplicateFileRemover
{
    /// <summary>
    /// Holds no state beyond the color palette below, so one instance can paint any number of
    /// cells.
    /// </summary>
    public class DrawProgress
    {
        /// <summary>
        /// File-row palette: the Dark shade is the left end of the name column's horizontal
        /// gradient, and the Light shade fills the other columns and is the right end of that
        /// gradient. The pairs are green for unchecked, yellow for checked and gray for deleted.
        /// </summary>
        Color fileUncheckedDark = Color.FromArgb(50, 255, 80);
        Color fileUncheckedLight = Color.FromArgb(205, 255, 205);
        Color fileCheckedDark = Color.FromArgb(255, 240, 80);
        Color fileCheckedLight = Color.FromArgb(255, 240, 203);
        Color fileDeletedDark = Color.FromArgb(220, 220, 220);
        Color fileDeletedLight = Color.FromArgb(240, 240, 240);
        /// <summary>
        /// Both line colors are Gray, so the gradient pen built from them in DrawFileName draws a
        /// flat line. fileSelectedBg replaces the Light shade on selected rows, and
        /// fileSelectedText is used only by the description column.
        /// </summary>
        Color fileLineDark = Color.Gray;
        Color fileLineLight = Color.Gray;
        Color fileSelectedLine = Color.Gray;
        Color fileText = Color.Black;
        Color fileSelectedText = Color.White;
        Color fileSelectedBg = Color.SkyBlue;

        /// <summary>
        /// Group-header palette: Top and Bottom are the ends of a vertical gradient, with a
        /// separate pair used when the row is selected.
        /// </summary>
        Color groupText = Color.White;
        Color groupHeaderLine = Color.DimGray;
        Color groupHeaderTop = Color.FromArgb(165, 165, 165);
        Color groupHeaderBottom = Color.FromArgb(135, 135, 135);
        Color groupSelectedBgTop = Color.FromArgb(140, 201, 234);
        Color groupSelectedBgBottom = Color.FromArgb(110, 157, 183);
        Color groupSelectedHeaderLine = Color.Gray;

        /// <summary>
        /// Color of the dotted tree lines that link files to their group.
        /// </summary>
        Color dotLineColor = Color.Gray;

        /// <summary>
        /// Entry point for one cell paint. It only paints rows that have a matching node, and it
        /// ignores header and out-of-range rows.
        /// </summary>
        public void dgFiles_CellPainting(DataGridViewCellPaintingEventArgs e, Font Font, List<BaseNode> GlobalListFiles, bool IsSelected)
        {
            // The grid can report a row index past the end of the node list, and indexing the list
            // then would throw.
            if (GlobalListFiles.Count > e.RowIndex)
            {
                // Row index -1 is the column header row, which keeps its default painting.
                if (e.RowIndex > -1)
                {
                    BaseNode node = GlobalListFiles[e.RowIndex];


                    if (node is GroupNode)
                    {// ================== group ========================
                        GroupNode gNode = node as GroupNode;
                        // A group counts as fully removed when DeleteCount equals its file count,
                        // e.g. 3 files with DeleteCount 3. An empty group with DeleteCount 0 also
                        // matches.
                        bool isFullRemove = (gNode.Files.Count == gNode.DeleteCount) ? true : false;
                        // DrawGroup paints every column of the header row. The group check box is
                        // drawn afterwards on column 0 so it lands on top of the gradient and
                        // icon.
                        DrawGroup(e, Font, node.checkState, IsSelected, isFullRemove);

                        if (e.ColumnIndex == 0)
                            DrawGroupCheckBox(e, node.checkState, isFullRemove);
                        e.Handled = true;
                    }
                    else
                    {// ================== file ========================
                        // Column 0 is skipped because DrawFileName paints its own gradient
                        // background there. DrawFileCell reads the FileNode only when the column
                        // is 1.
                        if (e.ColumnIndex != 0)
                            DrawFileCell(e, node.checkState == CheckState.Checked, IsSelected, node.status == StatusNode.deleted, node as FileNode);

                        switch (e.ColumnIndex)
                        {
                            case 0:
                                // The order matters: the name fills the background first, then the
                                // dotted connector, then the check box or deleted image on top at
                                // x+25.
                                DrawFileName(e, node.checkState == CheckState.Checked, Font, IsSelected, node.status == StatusNode.deleted);
                                DrawDotLine(e, GlobalListFiles);
                                if (node.status == StatusNode.deleted)
                                    DrawFileDeleted(e);
                                else
                                    DrawFileCheckBox(e, node.checkState);
                                e.Handled = true;
                                break;
                            case 1:
                                // The description is taken from the node's preview fields, not
                                // from e.Value.
                                DrawFileDescription(e, Font, node as FileNode, IsSelected);
                                e.Handled = true;
                                break;
                            case 2:
                                DrawFilePath(e, Font);
                                e.Handled = true;
                                break;
                            case 3:
                                DrawFileSize(e, Font);
                                e.Handled = true;
                                break;
                            case 4:
                                DrawFileDate(e, Font);
                                e.Handled = true;
                                break;
                            case 5:
                                DrawFileStatus(e, Font);
                                e.Handled = true;
                                break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Every state is drawn at x+25 and centered vertically using the checked image's height.
        /// For example, a cell 24 high with a 16-pixel image gives top+4.
        /// </summary>
        private void DrawFileCheckBox(DataGridViewCellPaintingEventArgs e, CheckState checkState)
        {
            switch (checkState)
            {
                case CheckState.Checked:
                    e.Graphics.DrawImage(Settings.settings.checkboxChecked, e.CellBounds.Left + 25, e.CellBounds.Top + (e.CellBounds.Height / 2 - Settings.settings.checkboxChecked.Height / 2));
                    break;
                case CheckState.Unchecked:
                    e.Graphics.DrawImage(Settings.settings.checkboxUnChecked, e.CellBounds.Left + 25, e.CellBounds.Top + (e.CellBounds.Height / 2 - Settings.settings.checkboxChecked.Height / 2));
                    break;
                case CheckState.Indeterminate:
                    e.Graphics.DrawImage(Settings.settings.checkboxUnknown, e.CellBounds.Left + 25, e.CellBounds.Top + (e.CellBounds.Height / 2 - Settings.settings.checkboxChecked.Height / 2));
                    break;
            }
        }
        /// <summary>
        /// Takes the check box's place for deleted files, at the same position and with the same
        /// vertical centering.
        /// </summary>
        private void DrawFileDeleted(DataGridViewCellPaintingEventArgs e)
        {
            e.Graphics.DrawImage(Settings.settings.deletedFile, e.CellBounds.Left + 25, e.CellBounds.Top + (e.CellBounds.Height / 2 - Settings.settings.checkboxChecked.Height / 2));
        }
        /// <summary>
        /// Darkens the top quarter of the cell with a fade from 25-alpha black to transparent. For
        /// example, a cell 24 high gets a 6-pixel band.
        /// </summary>
        private void DrawShadow(DataGridViewCellPaintingEventArgs e)
        {
            Rectangle Area = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height / 4);
            using (System.Drawing.Drawing2D.LinearGradientBrush cellBrush = new System.Drawing.Drawing2D.LinearGradientBrush(Area, Color.FromArgb(25, Color.Black), Color.Transparent, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(cellBrush, Area);
        }

        /// <summary>
        /// Paints the background for file columns 1 and up: a flat fill in the state's Light color,
        /// or fileSelectedBg when the row is selected, then an overlay for previews, the top shadow
        /// and a bottom line.
        /// </summary>
        private void DrawFileCell(DataGridViewCellPaintingEventArgs e, bool ischecked, bool IsSelected, bool isdeleted, FileNode node)
        {// draw cell
            Color DarkColor;
            Color LightColor;
            if (isdeleted)
            {
                DarkColor = fileDeletedDark;
                LightColor = fileDeletedLight;
            }
            else
                if (ischecked)
                {
                    DarkColor = fileCheckedDark;
                    LightColor = fileCheckedLight;
                }
                else
                {
                    DarkColor = fileUncheckedDark;
                    LightColor = fileUncheckedLight;
                }
            if (IsSelected)
            {// =========== selected row ========
                LightColor = fileSelectedBg;
            }

            using (SolidBrush brush = new SolidBrush(LightColor))
                e.Graphics.FillRectangle(brush, e.CellBounds);
            // The overlay appears only in the description column, and only when the preview text
            // is non-blank. A previewImage alone passes the outer check but not the inner one.
            if (e.ColumnIndex == 1)
                if (node.preview != null || node.previewImage != null)//=======only for desription
                    if (node.preview != null && node.preview.ToString().Trim().Length > 0)
                    {
                        // The gray overlay goes from alpha 40 to 60, or from 150 to 200 on a
                        // selected row, so the preview cell is darker than its neighbors.
                        using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, Color.FromArgb(IsSelected ? 150 : 40, Color.Gray), Color.FromArgb(IsSelected ? 200 : 60, Color.Gray), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                            e.Graphics.FillRectangle(brush, e.CellBounds);
                        // These side borders stop 2 pixels above the cell bottom, which leaves the
                        // bottom line drawn later intact.
                        e.Graphics.DrawLine(IsSelected ? Pens.Gray : Pens.Silver, e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height - 2);
                        e.Graphics.DrawLine(IsSelected ? Pens.Gray : Pens.Silver, e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top, e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 2);
                    }
            
            // ============ draw shadow for all cells with text ==========
            DrawShadow(e);

            // =========== draw bottom line ========================
            using (Pen pen = new Pen(IsSelected? fileSelectedLine : fileLineLight))
                e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height - 1, e.CellBounds.Left + e.CellBounds.Width, e.CellBounds.Top + e.CellBounds.Height - 1);
        }
        /// <summary>
        /// Paints the name column of a file row: a horizontal gradient from the state's Dark color
        /// at the left to its Light color (or SkyBlue when selected) at the right, a bottom line,
        /// the shadow, and then the file name.
        /// </summary>
        private void DrawFileName(DataGridViewCellPaintingEventArgs e, bool ischecked, Font Font, bool IsSelected, bool isdeleted)
        {
            Color DarkColor;
            Color LightColor;
            if (isdeleted)
            {
                DarkColor = fileDeletedDark;
                LightColor = fileDeletedLight;
            }
            else
                if (ischecked)
                {
                    DarkColor = fileCheckedDark;
                    LightColor = fileCheckedLight;
                }
                else
                {
                    DarkColor = fileUncheckedDark;
                    LightColor = fileUncheckedLight;
                }
            if (IsSelected)
            {// =========== selected row ========
                LightColor = fileSelectedBg;
            }
            
            // Three disposable GDI objects are stacked in one using block so they are all released
            // after the fill and the line.
            using (System.Drawing.Drawing2D.LinearGradientBrush lineBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, IsSelected? fileSelectedLine : fileLineDark, IsSelected? fileSelectedLine : fileLineLight, System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
            using (Pen bottomPen = new Pen(lineBrush, 1))
            using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, DarkColor, LightColor, System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
            {
                e.Graphics.FillRectangle(brush, e.CellBounds);
                e.Graphics.DrawLine(bottomPen, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height - 1, e.CellBounds.Left + e.CellBounds.Width, e.CellBounds.Top + e.CellBounds.Height - 1);
            }
            
            // ============ draw shadow for all cells with text ==========
            DrawShadow(e);

            // ============= draw name of file ===============
            if (e.Value != null)
            {
                // The text starts at x+46 to clear the connector at x+11 and the check box at
                // x+25. For example, a 200x24 cell gives a 150x18 text box at left+46, top+3.
                Rectangle dRect = new Rectangle(e.CellBounds.Left + 46, e.CellBounds.Top + 3, e.CellBounds.Width - 50, e.CellBounds.Height - 6);
                TextRenderer.DrawText(e.Graphics, e.Value.ToString(), Font, dRect, fileText, Color.Transparent, TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
            }

        }
        /// <summary>
        /// Draws the preview thumbnail, if there is one, at the left of the cell and centered
        /// vertically, and puts the preview text to its right. The text is white on selected rows.
        /// </summary>
        private void DrawFileDescription(DataGridViewCellPaintingEventArgs e, Font Font, FileNode node, bool IsSelected)
        {// ==============description==================
            // The default text box is inset 5 pixels on each side and 3 pixels at the top and
            // bottom.
            Rectangle newCellBounds = new Rectangle(e.CellBounds.Left + 5, e.CellBounds.Top + 3, e.CellBounds.Width - 10, e.CellBounds.Height - 6);
            if (node.previewImage != null)
            {
                // With a thumbnail, the text shifts right by the image width plus 8 and shrinks by
                // the image width plus 15. For example, a 16-wide image in a 200-wide cell gives
                // text at left+24 with width 169.
                newCellBounds = new Rectangle(e.CellBounds.Left + node.previewImage.Width + 3 + 5, e.CellBounds.Top + 3, e.CellBounds.Width - node.previewImage.Width - 15, e.CellBounds.Height - 6);
                e.Graphics.DrawImage(node.previewImage, e.CellBounds.Left + 3, e.CellBounds.Top + (e.CellBounds.Height / 2 - node.previewImage.Height / 2), node.previewImage.Width, node.previewImage.Height);
            }
            if (node.preview != null)
            {
                TextRenderer.DrawText(e.Graphics, node.preview.ToString(), Font, newCellBounds, IsSelected ? fileSelectedText : fileText, Color.Transparent, TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
            }
        }
        /// <summary>
        /// The path text is left-aligned and cut with an ellipsis, inside the same 5/3-pixel inset
        /// as the other text columns.
        /// </summary>
        private void DrawFilePath(DataGridViewCellPaintingEventArgs e, Font Font)
        {// ================== path ==========================
            if (e.Value != null)
            {
                Rectangle newCellBounds = new Rectangle(e.CellBounds.Left + 5, e.CellBounds.Top + 3, e.CellBounds.Width - 10, e.CellBounds.Height - 6);
                TextRenderer.DrawText(e.Graphics, e.Value.ToString(), Font, newCellBounds, fileText, Color.Transparent, TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
            }
        }
        /// <summary>
        /// Size is the only file column whose text is right-aligned, which keeps the numbers lined
        /// up.
        /// </summary>
        private void DrawFileSize(DataGridViewCellPaintingEventArgs e, Font Font)
        {// =================== size =========================
            if (e.Value != null)
            {
                Rectangle newCellBounds = new Rectangle(e.CellBounds.Left + 5, e.CellBounds.Top + 3, e.CellBounds.Width - 10, e.CellBounds.Height - 6);
                TextRenderer.DrawText(e.Graphics, e.Value.ToString(), Font, newCellBounds, fileText, Color.Transparent, TextFormatFlags.EndEllipsis | TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }
        /// <summary>
        /// Date text is drawn as e.Value formats it, left-aligned and vertically centered.
        /// </summary>
        private void DrawFileDate(DataGridViewCellPaintingEventArgs e, Font Font)
        {// ================= date ==============================
            if (e.Value != null)
            {
                Rectangle newCellBounds = new Rectangle(e.CellBounds.Left + 5, e.CellBounds.Top + 3, e.CellBounds.Width - 10, e.CellBounds.Height - 6);
                TextRenderer.DrawText(e.Graphics, e.Value.ToString(), Font, newCellBounds, fileText, Color.Transparent, TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
            }
        }
        /// <summary>
        /// Status text is drawn the same way as the date column.
        /// </summary>
        private void DrawFileStatus(DataGridViewCellPaintingEventArgs e, Font Font)
        {// ================= statuses ==============================
            if (e.Value != null)
            {
                Rectangle newCellBounds = new Rectangle(e.CellBounds.Left + 5, e.CellBounds.Top + 3, e.CellBounds.Width - 10, e.CellBounds.Height - 6);
                TextRenderer.DrawText(e.Graphics, e.Value.ToString(), Font, newCellBounds, fileText, Color.Transparent, TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// Draws the tree connector in column 0. A vertical dotted line runs at x+11, and a
        /// horizontal branch runs at mid-height from x+11 to x+25, where the check box begins.
        /// </summary>
        private void DrawDotLine(DataGridViewCellPaintingEventArgs e, List<BaseNode> GlobalListFiles)
        {
            using (Pen p = new Pen(dotLineColor, 1))
            {
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                int CellHeight = e.CellBounds.Height;
                // The vertical line stops at mid-height for the last row, or when the next row
                // starts a new group, which closes the branch with a corner. For example, a cell
                // 24 high gets a 12-pixel stub.
                if (e.RowIndex + 1 >= GlobalListFiles.Count)
                    CellHeight = e.CellBounds.Height / 2;
                else
                    if (GlobalListFiles[e.RowIndex + 1] is GroupNode)
                        CellHeight = e.CellBounds.Height / 2;
                e.Graphics.DrawLine(p, e.CellBounds.Left + 11, e.CellBounds.Top, e.CellBounds.Left + 11, e.CellBounds.Top + CellHeight);
                e.Graphics.DrawLine(p, e.CellBounds.Left + 11, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Left + 25, e.CellBounds.Top + e.CellBounds.Height / 2);
            }
        }

        /// <summary>
        /// Draws the start of the connector under the group check box, beginning at top+12 just
        /// below the image at top+6. It then draws the deleted image instead of a check box when
        /// every file in the group is removed.
        /// </summary>
        private void DrawGroupCheckBox(DataGridViewCellPaintingEventArgs e, CheckState checkState, bool isfullremooved)
        {
            using (Pen p = new Pen(dotLineColor, 1))
            {
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, e.CellBounds.Left + 11, e.CellBounds.Top + 12, e.CellBounds.Left + 11, e.CellBounds.Top + 12 + e.CellBounds.Height);
            }
            if (isfullremooved)
                e.Graphics.DrawImage(Settings.settings.deletedFile, e.CellBounds.Left + 5, e.CellBounds.Top + 6);
            else
                switch (checkState)
                {
                    case CheckState.Checked:
                        e.Graphics.DrawImage(Settings.settings.checkboxChecked, e.CellBounds.Left + 5, e.CellBounds.Top + 6);
                        break;
                    case CheckState.Unchecked:
                        e.Graphics.DrawImage(Settings.settings.checkboxUnChecked, e.CellBounds.Left + 5, e.CellBounds.Top + 6);
                        break;
                    case CheckState.Indeterminate:
                        e.Graphics.DrawImage(Settings.settings.checkboxUnknown, e.CellBounds.Left + 5, e.CellBounds.Top + 6);
                        break;
                }
        }

        /// <summary>
        /// Paints one cell of a group header: a white base, a vertical gradient, and a bottom line.
        /// Column 0 then gets the icon and title, and the other columns get white text inset 6
        /// pixels at the top and bottom, without vertical centering.
        /// </summary>
        private void DrawGroup(DataGridViewCellPaintingEventArgs e, Font Font, System.Windows.Forms.CheckState checkState, bool IsSelected, bool isfullremoved)
        {// ================ set action string for to group ==========================
            Rectangle newCellBounds = e.CellBounds;
            e.Graphics.FillRectangle(Brushes.White, e.CellBounds);
            using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(newCellBounds, IsSelected ? groupSelectedBgTop : groupHeaderTop, IsSelected ? groupSelectedBgBottom : groupHeaderBottom, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, newCellBounds);

            // ======== bottom line =============
            using (Pen pen = new Pen(IsSelected ? groupSelectedHeaderLine : groupHeaderLine))
                e.Graphics.DrawLine(pen, newCellBounds.Left, newCellBounds.Top + newCellBounds.Height - 1, newCellBounds.Left + newCellBounds.Width, newCellBounds.Top + newCellBounds.Height - 1);

            // =================== group icon ==============
            switch (e.ColumnIndex)
            {
                case 0:
                    DrawNodeIcon(e, newCellBounds, checkState, isfullremoved);
                    if (e.Value != null)
                    {
                        // The title starts at x+45, past the check box at x+5 and the 16-pixel
                        // icon at x+25.
                        Rectangle dRect = new Rectangle(newCellBounds.Left + 45, newCellBounds.Top + 6, newCellBounds.Width - 47, newCellBounds.Height - 12);
                        TextRenderer.DrawText(e.Graphics, e.Value.ToString(), Font, dRect, groupText, Color.Transparent, TextFormatFlags.EndEllipsis);
                    }
                    break;
                // Group size is right-aligned to match the file rows' size column.
                case 3:// size
                    if (e.Value != null)
                    {
                        Rectangle dRect = new Rectangle(newCellBounds.Left + 5, newCellBounds.Top + 6, newCellBounds.Width - 10, newCellBounds.Height - 12);
                        TextRenderer.DrawText(e.Graphics, e.Value.ToString(), Font, dRect, groupText, Color.Transparent, TextFormatFlags.EndEllipsis | TextFormatFlags.Right);
                    }
                    break;
                default:
                    if (e.Value != null)
                    {
                        Rectangle dRect = new Rectangle(newCellBounds.Left + 5, newCellBounds.Top + 6, newCellBounds.Width - 10, newCellBounds.Height - 12);
                        TextRenderer.DrawText(e.Graphics, e.Value.ToString(), Font, dRect, groupText, Color.Transparent, TextFormatFlags.EndEllipsis);
                    }
                    break;
            }
        }

        /// <summary>
        /// Draws the group icon at x+25, scaled to 16x16. It is red when the group is fully removed
        /// or checked, green when unchecked and yellow when indeterminate. Full removal is tested
        /// first, so it overrides the check state.
        /// </summary>
        private void DrawNodeIcon(DataGridViewCellPaintingEventArgs e, Rectangle newCellBounds, CheckState checkState, bool isfullremoved)
        {
            if (isfullremoved)
                e.Graphics.DrawImage(Settings.settings.groupIcoRed, newCellBounds.Left + 25, newCellBounds.Top + 5, 16, 16);
            else
                switch (checkState)
                {
                    case System.Windows.Forms.CheckState.Checked:
                        e.Graphics.DrawImage(Settings.settings.groupIcoRed, newCellBounds.Left + 25, newCellBounds.Top + 5, 16, 16);
                        break;
                    case System.Windows.Forms.CheckState.Unchecked:
                        e.Graphics.DrawImage(Settings.settings.groupIcoGreen, newCellBounds.Left + 25, newCellBounds.Top + 5, 16, 16);
                        break;
                    case System.Windows.Forms.CheckState.Indeterminate:
                        e.Graphics.DrawImage(Settings.settings.groupIcoYellow, newCellBounds.Left + 25, newCellBounds.Top + 5, 16, 16);
                        break;
                }
        }
    }
}
