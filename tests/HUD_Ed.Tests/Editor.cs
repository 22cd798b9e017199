using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using VELLELIX;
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

        /// <summary>Clicks the item of a menu on the menu strip: File, Mode or Help.</summary>
        public void Menu(string name)
        {
            foreach (ToolStripMenuItem menu in Get<MenuStrip>("menuStrip1").Items)
                foreach (ToolStripItem item in menu.DropDownItems)
                    if (item.Name == name)
                    {
                        item.PerformClick();
                        return;
                    }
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

        /// <summary>Every value of an item that a profile holds.</summary>
        public static string State(HudItem item)
        {
            return string.Join(" ", item.Position, item.Size, item.Transparent, item.DesignLayout, item.InGhostMode,
                item.RamboPosition, item.RamboSize, item.RamboTransparent, item.RamboDesignLayout, item.InRamboMode);
        }

        /// <summary>Whether the texture manager shows anything for the id on the main panel.</summary>
        public bool Draws(int id)
        {
            ManagedDirect3D.Instance.Clear(Main, 0, 0, 0);
            ManagedDirect3D.Instance.DeviceBegin();
            ManagedDirect3D.Instance.SpriteBegin();
            ManagedTextureManager.Instance.Draw(id, 0, 0, 1.0f, 1.0f, new Rectangle(0, 0, 16, 16), 0, 0, 0.0f, Color.White.ToArgb());
            ManagedDirect3D.Instance.SpriteEnd();
            ManagedDirect3D.Instance.DeviceEnd();
            ManagedDirect3D.Instance.Present(Main);
            return Pixel(Main, 8, 8).ToArgb() != Color.Black.ToArgb();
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
