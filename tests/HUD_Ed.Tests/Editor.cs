using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using HUD_Ed;
using Xunit;

// The editor's controls and the program's frame share one display and one Direct3D wrapper.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HUD_Ed.Tests
{
    /// <summary>
    /// Drives a real Form1 the way Program and a user do: controls are found by name and clicked,
    /// the preview panel gets its mouse events, and a frame is Update then Render.
    /// </summary>
    public sealed class Editor : IDisposable
    {
        public readonly Form1 Form = new Form1();

        public Editor()
        {
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>An editor with the profile of button1, button2 or button3 open.</summary>
        public static Editor Open(string profileButton)
        {
            Editor editor = new Editor();
            editor.Get<Button>(profileButton).PerformClick();
            return editor;
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public void Menu(string name)
        {
            MenuStrip menu = Get<MenuStrip>("menuStrip1");
            ((ToolStripMenuItem)menu.Items.Find(name, true)[0]).PerformClick();
        }

        /// <summary>A private field of the form, such as an item or the profile path.</summary>
        public T Field<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public HudItem Item(string name)
        {
            return Field<HudItem>(name);
        }

        public Control Main
        {
            get { return Get<SplitContainer>("splitContainer1").Panel1; }
        }

        public void Press(MouseButtons button, int x, int y)
        {
            Raise("OnMouseDown", button, x, y);
        }

        public void Move(int x, int y)
        {
            Raise("OnMouseMove", MouseButtons.Left, x, y);
        }

        public void Release(int x, int y)
        {
            Raise("OnMouseUp", MouseButtons.Left, x, y);
        }

        private void Raise(string handler, MouseButtons button, int x, int y)
        {
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Main, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }

        /// <summary>One pass of Program's loop.</summary>
        public void Frame()
        {
            Application.DoEvents();
            Form.Update();
            Form.Render();
        }

        /// <summary>The colour shown on screen at a point of a control.</summary>
        public static Color Pixel(Control control, int x, int y)
        {
            using (Bitmap pixel = new Bitmap(1, 1))
            {
                using (Graphics graphics = Graphics.FromImage(pixel))
                    graphics.CopyFromScreen(control.PointToScreen(new Point(x, y)), Point.Empty, new Size(1, 1));
                return pixel.GetPixel(0, 0);
            }
        }

        /// <summary>The colour of a shipped image, which is flat.</summary>
        public static Color Art(string name)
        {
            using (Bitmap image = new Bitmap("Resource/HudImages/" + name + ".png"))
                return image.GetPixel(0, 0);
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
                Form.Dispose();
            Application.DoEvents();
        }
    }
}
