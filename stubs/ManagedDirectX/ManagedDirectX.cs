// Stand-in for Managed DirectX 9 (Microsoft.DirectX.Direct3D), which no package registry serves
// and which needs Windows. It is not a renderer: it holds only the members that src/VELLELIX
// calls, under their Managed DirectX names and shapes, and draws with System.Drawing so that the
// preview can be seen. Each window gets a back buffer the size of its client area; Clear fills
// it, the sprite draws texture sections into it, and Present copies it onto the window.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Microsoft.DirectX.Direct3D
{
    public enum DeviceType { Hardware = 1 }

    [Flags]
    public enum CreateFlags { SoftwareVertexProcessing = 0x20 }

    public enum SwapEffect { Discard = 1 }

    public enum BackBufferType { Mono = 0 }

    [Flags]
    public enum ClearFlags { Target = 1 }

    [Flags]
    public enum SpriteFlags { AlphaBlend = 0x10 }

    public enum Usage { None = 0 }

    public enum Format { Unknown = 0 }

    public enum Pool { Managed = 1 }

    [Flags]
    public enum Filter { None = 1 }

    public class PresentParameters
    {
        public bool Windowed;
        public SwapEffect SwapEffect;
        public Control DeviceWindow;
    }

    /// <summary>
    /// A back buffer: a bitmap the size of its window's client area when it was made.
    /// </summary>
    public class Surface
    {
        internal readonly Control Window;
        internal readonly Bitmap Buffer;

        internal Surface(Control window)
        {
            Window = window;
            Buffer = new Bitmap(Math.Max(1, window.ClientSize.Width), Math.Max(1, window.ClientSize.Height));
        }

        internal void Present()
        {
            // A window that is hidden, not shown yet or gone has nothing to show the frame on.
            if (!Window.IsHandleCreated || !Window.Visible)
                return;
            using (Graphics graphics = Window.CreateGraphics())
                graphics.DrawImageUnscaled(Buffer, 0, 0);
        }
    }

    public class Device
    {
        private readonly Surface backBuffer;
        internal Surface RenderTarget;

        public Device(int adapter, DeviceType deviceType, Control renderWindow, CreateFlags behaviorFlags,
            params PresentParameters[] presentationParameters)
        {
            backBuffer = new Surface(renderWindow);
            RenderTarget = backBuffer;
        }

        public Surface GetBackBuffer(int swapChain, int backBuffer, BackBufferType backBufferType)
        {
            return this.backBuffer;
        }

        public void SetRenderTarget(int renderTargetIndex, Surface renderTarget)
        {
            RenderTarget = renderTarget;
        }

        public void Clear(ClearFlags flags, Color color, float zdepth, int stencil)
        {
            if ((flags & ClearFlags.Target) != 0)
                using (Graphics graphics = Graphics.FromImage(RenderTarget.Buffer))
                    graphics.Clear(color);
        }

        // Drawing into a bitmap needs no scene bracket.
        public void BeginScene() { }

        public void EndScene() { }

        public void Present()
        {
            backBuffer.Present();
        }
    }

    public class SwapChain : IDisposable
    {
        private readonly Surface backBuffer;

        public SwapChain(Device device, PresentParameters presentationParameters)
        {
            backBuffer = new Surface(presentationParameters.DeviceWindow);
        }

        public Surface GetBackBuffer(int backBuffer, BackBufferType backBufferType)
        {
            return this.backBuffer;
        }

        public void Present()
        {
            backBuffer.Present();
        }

        public void Dispose()
        {
            backBuffer.Buffer.Dispose();
        }
    }

    public class Texture : IDisposable
    {
        internal readonly Bitmap Image;

        internal Texture(Bitmap image)
        {
            Image = image;
        }

        public void Dispose()
        {
            Image.Dispose();
        }
    }

    public static class TextureLoader
    {
        /// <summary>
        /// Loads an image file; colorKey is the ARGB colour that becomes transparent, 0 for none.
        /// </summary>
        public static Texture FromFile(Device device, string srcFile, int width, int height, int mipLevels,
            Usage usage, Format format, Pool pool, Filter filter, Filter mipFilter, int colorKey)
        {
            Bitmap image;
            using (Image file = System.Drawing.Image.FromFile(srcFile))
                image = new Bitmap(file);
            if (colorKey != 0)
                image.MakeTransparent(Color.FromArgb(colorKey));
            return new Texture(image);
        }
    }

    public class Sprite
    {
        private readonly Device device;
        private Graphics graphics;

        public Sprite(Device device)
        {
            this.device = device;
        }

        /// <summary>
        /// Starts drawing into the device's current render target; System.Drawing always blends by
        /// alpha, which is what SpriteFlags.AlphaBlend asks for.
        /// </summary>
        public void Begin(SpriteFlags flags)
        {
            graphics = Graphics.FromImage(device.RenderTarget.Buffer);
            graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
        }

        /// <summary>
        /// Draws a section of the texture stretched to destinationSize with its top-left at position,
        /// turned by rotationAngle radians about rotationCenter (measured from that top-left), each
        /// colour channel scaled by color's and the opacity by its alpha.
        /// </summary>
        public void Draw2D(Texture srcTexture, Rectangle srcRectangle, SizeF destinationSize, PointF rotationCenter,
            float rotationAngle, PointF position, Color color)
        {
            graphics.ResetTransform();
            graphics.TranslateTransform(position.X + rotationCenter.X, position.Y + rotationCenter.Y);
            graphics.RotateTransform(rotationAngle * 180.0f / (float)Math.PI);
            graphics.TranslateTransform(-rotationCenter.X, -rotationCenter.Y);

            ColorMatrix tint = new ColorMatrix();
            tint.Matrix00 = color.R / 255.0f;
            tint.Matrix11 = color.G / 255.0f;
            tint.Matrix22 = color.B / 255.0f;
            tint.Matrix33 = color.A / 255.0f;
            using (ImageAttributes attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(tint);
                Rectangle destination = new Rectangle(0, 0, (int)Math.Round(destinationSize.Width), (int)Math.Round(destinationSize.Height));
                graphics.DrawImage(srcTexture.Image, destination, srcRectangle.X, srcRectangle.Y,
                    srcRectangle.Width, srcRectangle.Height, GraphicsUnit.Pixel, attributes);
            }
        }

        public void End()
        {
            graphics.Dispose();
            graphics = null;
        }
    }
}
