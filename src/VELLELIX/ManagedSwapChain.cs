using System.Windows.Forms;
using Microsoft.DirectX.Direct3D;

namespace VELLELIX
{
    /// <summary>
    /// DX9 Swap Chain wrapper
    /// </summary>
    public class ManagedSwapChain
    {
        #region Members
        /// <summary>
        /// presentParams is kept so the one-argument Reset can rebuild the chain with the same
        /// settings.
        /// </summary>
        private PresentParameters presentParams = null;
        private Control renderWindow = null;
        private SwapChain chain = null;
        #endregion

        /// <summary>
        /// Control the swap chain uses to get its rendering context from
        /// </summary>
        public Control RenderWindow
        {
            get { return renderWindow; }
            set { renderWindow = value; }
        }

        /// <summary>
        /// Direct3D SwapChain
        /// </summary>
        public SwapChain Chain
        {
            get { return chain; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ManagedSwapChain(Device device, PresentParameters param)
        {
            this.presentParams = param;
            // renderWindow always follows DeviceWindow of the parameters currently held.
            this.renderWindow = this.presentParams.DeviceWindow;
            this.chain = new SwapChain(device, presentParams);
        }

        /// <param name="device">Device that created this swap chain and wants to reset it</param>
        public void Reset(Device device)
        {
            // The old chain is disposed before the new one is built, so one instance never holds
            // two live chains.
            this.chain.Dispose();
            this.chain = new SwapChain(device, this.presentParams);
        }

        /// <param name="device">Device that created this swap chain and wants to reset it</param>
        /// <param name="param">New parameters to change to when resetting</param>
        public void Reset(Device device, PresentParameters param)
        {
            // Storing param first means a later Reset(device) reuses these new settings.
            this.presentParams = param;
            this.renderWindow = this.presentParams.DeviceWindow;
            this.chain.Dispose();
            this.chain = new SwapChain(device, param);
        }

        /// <summary>
        /// Release resources
        /// </summary>
        public void Release()
        {
            // After Release the chain is null, so calling Reset or Release again throws;
            // renderWindow stays set.
            this.chain.Dispose();
            this.chain = null;
            this.presentParams = null;
        }
    }
}
