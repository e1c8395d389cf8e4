/*
 * A custom WinForms control that paints the image assigned to FromImage at its top-left corner,
 * unscaled. Each paint copies the image into a fresh bitmap, draws that copy and disposes it, and
 * moving the control forces an immediate repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdeVel.Forms
{
    public class PicControl : Control
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Setting this does not invalidate the control, so a new image appears only on the next
        /// repaint, such as after a move.
        /// </summary>
        public Image FromImage { get; set; }

        public PicControl()
        {
            this.DoubleBuffered = true;
            this.Size = new System.Drawing.Size(207, 146);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (FromImage == null)
            {
                return;
            }
            using (Bitmap dem = GenerateImage(FromImage))
            {
                pe.Graphics.DrawImageUnscaled(dem, 0, 0);
            }
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            Invalidate();
            // Update paints synchronously after Invalidate, so the image follows the control
            // without waiting for queued paint messages.
            Update();
        }

        private Bitmap GenerateImage(Image image)
        {
            // The bitmap is one pixel wider and taller than the source and that extra row and
            // column stay blank, so a 100x50 image gives a 101x51 bitmap.
            Bitmap dem = new Bitmap(image.Width + 1, image.Height + 1);
            using (var graph = Graphics.FromImage(dem))
            {
                graph.DrawImage(image, 0, 0, image.Width, image.Height);
            }

            return dem;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

    }
}
