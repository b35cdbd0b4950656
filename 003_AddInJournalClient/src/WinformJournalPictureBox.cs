/*
 * Journals mouse and size activity on a Windows Forms PictureBox. Each handler records an entry
 * named after the playback method that replays it (MouseDown, MouseUp, MouseMove, MouseWheel or
 * Size), together with its arguments. Each playback method parses those strings back and
 * reproduces the input, either through ControlMouse or by invoking the PictureBox's protected
 * OnMouseMove or OnMouseWheel. Unlike the other Windows Forms wrappers here, these handlers record
 * without a focus check.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using AddInJournalEngine;

namespace AddInJournalClient
{
    class WinformJournalPictureBox : WinformJournalControl
    {
        public override void AddEventHandlers()
        {
            AddEventHandler("MouseDown", "OnMouseDown");
            // Click, not MouseUp, is wired to OnMouseUp, so a button release is journaled only
            // when it completes a click.
            AddEventHandler("Click", "OnMouseUp");
            AddEventHandler("MouseMove", "OnMouseMove");
            AddEventHandler("MouseWheel", "OnMouseWheel");
            AddEventHandler("SizeChanged", "OnSizeChanged");
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // The argument order must match the MouseDown playback parameters: button, clicks,
                // x, y.
                Record("MouseDown", new object[]{
                    e.Button,
                    e.Clicks,
                    e.X,
                    e.Y
                });
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString(), new object[]{}); 
            }
        }

        private void OnMouseUp(object sender, EventArgs e)
        {
            try
            {
                // Windows Forms passes MouseEventArgs for mouse clicks; any other EventArgs makes
                // this cast throw, and the exception is logged as a comment.
                MouseEventArgs eargs = (MouseEventArgs)e;
                Record("MouseUp", new object[]{
                    eargs.Button,
                    eargs.X,
                    eargs.Y
                });
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString(), new object[] { });
            }
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        { 
            try
            {
                // Recorded for every move, with or without a button held, so a drag produces one
                // entry per MouseMove event.
                Record("MouseMove", new object[]{
                    e.Button,
                    e.X,
                    e.Y
                });
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString(), new object[] { });
            }
        }

        private void OnMouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                Record("MouseWheel", new object[]{
                    e.X,
                    e.Y,
                    e.Delta
                });
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString(), new object[] { });
            }
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            try
            {
                Size size = this.Get<PictureBox>().Size;
                Record("Size", new object[] {
                    size.Width,
                    size.Height
                });
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString(), new object[] { });
            }
        }

        private void MouseDown(string mouseButton, string clicks, string x, string y)
        {
            // Enum.Parse accepts the recorded names, including flag combinations such as "Left,
            // Right".
            MouseButtons eButton = (MouseButtons)Enum.Parse(typeof(MouseButtons), mouseButton);
            // Only whether the count was exactly one is passed on; e.g. a recorded double click
            // with clicks "2" gives false.
            bool isoneclick = Int32.Parse(clicks) == 1;
            int ix = Int32.Parse(x);
            int iy = Int32.Parse(y);
            int iclicks = Int32.Parse(clicks);
            ControlMouse.MouseDown(this.Get<PictureBox>(), eButton, isoneclick, ix, iy);
        }

        private void MouseUp(string mouseButton, string x, string y)
        {
            MouseButtons eButton = (MouseButtons)Enum.Parse(typeof(MouseButtons), mouseButton);
            int ix = Int32.Parse(x);
            int iy = Int32.Parse(y);
            ControlMouse.MouseUp(this.Get<PictureBox>(), eButton, ix, iy);
        }

        private void MouseMove(string mouseButton, string x, string y)
        {
            MouseButtons eButton = (MouseButtons)Enum.Parse(typeof(MouseButtons), mouseButton);
            int ix = Int32.Parse(x);
            int iy = Int32.Parse(y);
            // Clicks and delta are zero in the synthesized event. OnMouseMove is protected, so it
            // is reached through reflection and raises MouseMove on the PictureBox.
            MouseEventArgs e = new MouseEventArgs(eButton, 0, ix, iy, 0);
            ReflectionUtil.Invoke(this.Get<PictureBox>(),"OnMouseMove", new object[] { e });
        }

        private void MouseWheel(string x, string y, string delta)
        {
            int ix = Int32.Parse(x);
            int iy = Int32.Parse(y);
            int idelta = Int32.Parse(delta);
            // HandledMouseEventArgs is the argument type Windows Forms uses for wheel input. No
            // button is recorded for the wheel, so None is used.
            HandledMouseEventArgs e = new HandledMouseEventArgs(MouseButtons.None, 0, ix, iy, idelta);
            ReflectionUtil.Invoke(this.Get<PictureBox>(), "OnMouseWheel", new object[] { e });
        }

        private void Size(string width, string hight)
        {
            int i_width = Int32.Parse(width);
            int i_hight = Int32.Parse(hight);
            // Restores the recorded width and height in pixels.
            Size ssize = new Size(i_width, i_hight);
            this.Get<PictureBox>().Size = ssize; 
        }

    }
}
