using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.DirectX.Direct3D;

namespace VELLELIX
{
    /// <summary>
    /// DX9 Device wrapper: one device and one sprite that draw to any number of controls
    /// </summary>
    public class ManagedDirect3D
    {
        #region Members
        private static ManagedDirect3D instance = new ManagedDirect3D();
        private Device device = null;
        private Sprite sprite = null;
        /// <summary>
        /// The first control draws through the device's own back buffer; every later one draws
        /// through a swap chain of its own on the same device.
        /// </summary>
        private List<ManagedSwapChain> swapChains = new List<ManagedSwapChain>();
        #endregion

        /// <summary>
        /// The one instance
        /// </summary>
        public static ManagedDirect3D Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Direct3D Device
        /// </summary>
        public Device Device
        {
            get { return device; }
        }

        /// <summary>
        /// Direct3D Sprite
        /// </summary>
        public Sprite Sprite
        {
            get { return sprite; }
        }

        private ManagedDirect3D()
        {
        }

        /// <param name="renderWindow">Control to render to</param>
        /// <param name="windowed">Whether the device runs in a window</param>
        public void InitManagedDirect3D(Control renderWindow, bool windowed)
        {
            PresentParameters presentParams = new PresentParameters();
            presentParams.Windowed = windowed;
            presentParams.SwapEffect = SwapEffect.Discard;
            presentParams.DeviceWindow = renderWindow;

            if (this.device == null)
            {
                this.device = new Device(0, DeviceType.Hardware, renderWindow, CreateFlags.SoftwareVertexProcessing, presentParams);
                this.sprite = new Sprite(this.device);
            }
            else
                this.swapChains.Add(new ManagedSwapChain(this.device, presentParams));
        }

        /// <summary>
        /// The swap chain of a control, or null for the device's own control
        /// </summary>
        private ManagedSwapChain FindSwapChain(Control renderWindow)
        {
            foreach (ManagedSwapChain swapChain in this.swapChains)
            {
                if (swapChain.RenderWindow == renderWindow)
                    return swapChain;
            }
            return null;
        }

        /// <summary>
        /// Makes the control's surface the render target and clears it to the colour
        /// </summary>
        public void Clear(Control renderWindow, int red, int green, int blue)
        {
            ManagedSwapChain swapChain = FindSwapChain(renderWindow);
            if (swapChain == null)
                this.device.SetRenderTarget(0, this.device.GetBackBuffer(0, 0, BackBufferType.Mono));
            else
                this.device.SetRenderTarget(0, swapChain.Chain.GetBackBuffer(0, BackBufferType.Mono));
            this.device.Clear(ClearFlags.Target, Color.FromArgb(red, green, blue), 1.0f, 0);
        }

        public void DeviceBegin()
        {
            this.device.BeginScene();
        }

        public void DeviceEnd()
        {
            this.device.EndScene();
        }

        public void SpriteBegin()
        {
            this.sprite.Begin(SpriteFlags.AlphaBlend);
        }

        public void SpriteEnd()
        {
            this.sprite.End();
        }

        /// <summary>
        /// Shows the control's surface on it
        /// </summary>
        public void Present(Control renderWindow)
        {
            ManagedSwapChain swapChain = FindSwapChain(renderWindow);
            if (swapChain == null)
                this.device.Present();
            else
                swapChain.Chain.Present();
        }
    }
}
