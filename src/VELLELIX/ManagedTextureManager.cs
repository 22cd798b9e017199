using System.Collections.Generic;
using System.Drawing;
using Microsoft.DirectX.Direct3D;

namespace VELLELIX
{
    /// <summary>
    /// DX9 Texture manager: loads each image file once and draws it through the sprite by id
    /// </summary>
    public class ManagedTextureManager
    {
        /// <summary>
        /// One loaded file and the number of loads of it not yet released
        /// </summary>
        private class LoadedTexture
        {
            public string file;
            public Texture texture;
            public int references;
        }

        #region Members
        private static ManagedTextureManager instance = new ManagedTextureManager();
        private Device device = null;
        private Sprite sprite = null;
        /// <summary>
        /// A texture's id is its index here plus one, so 0 never names a texture; a freed texture
        /// leaves its slot null for the next file loaded.
        /// </summary>
        private List<LoadedTexture> textures = new List<LoadedTexture>();
        #endregion

        /// <summary>
        /// The one instance
        /// </summary>
        public static ManagedTextureManager Instance
        {
            get { return instance; }
        }

        private ManagedTextureManager()
        {
        }

        /// <param name="device">Device the textures are loaded on</param>
        /// <param name="sprite">Sprite the textures are drawn with</param>
        public void InitManagedTextureManager(Device device, Sprite sprite)
        {
            this.device = device;
            this.sprite = sprite;
        }

        /// <param name="file">Image file, relative to the working folder</param>
        /// <param name="colorKey">ARGB colour drawn as transparent, 0 for none</param>
        /// <returns>The texture's id; a file already loaded gives back its id and counts one more reference</returns>
        public int LoadTexture(string file, int colorKey)
        {
            for (int i = 0; i < this.textures.Count; i++)
            {
                if (this.textures[i] != null && this.textures[i].file == file)
                {
                    this.textures[i].references++;
                    return i + 1;
                }
            }

            LoadedTexture loaded = new LoadedTexture();
            loaded.file = file;
            loaded.texture = TextureLoader.FromFile(this.device, file, 0, 0, 1, Usage.None, Format.Unknown,
                Pool.Managed, Filter.None, Filter.None, colorKey);
            loaded.references = 1;

            int slot = this.textures.IndexOf(null);
            if (slot == -1)
            {
                this.textures.Add(loaded);
                slot = this.textures.Count - 1;
            }
            else
                this.textures[slot] = loaded;
            return slot + 1;
        }

        /// <summary>
        /// The texture an id names, or null
        /// </summary>
        private LoadedTexture Find(int id)
        {
            if (id < 1 || id > this.textures.Count)
                return null;
            return this.textures[id - 1];
        }

        /// <summary>
        /// Draws a section of the texture with its top-left at (x, y), scaled, turned by rotation
        /// radians about (rotCenterX, rotCenterY) and tinted by the colour, whose alpha is the opacity.
        /// An id that names no texture draws nothing.
        /// </summary>
        public void Draw(int id, int x, int y, float scaleX, float scaleY, Rectangle section,
            int rotCenterX, int rotCenterY, float rotation, int argb)
        {
            LoadedTexture loaded = Find(id);
            if (loaded == null)
                return;
            this.sprite.Draw2D(loaded.texture, section, new SizeF(section.Width * scaleX, section.Height * scaleY),
                new PointF(rotCenterX, rotCenterY), rotation, new PointF(x, y), Color.FromArgb(argb));
        }

        /// <summary>
        /// Drops one reference; the last one frees the texture
        /// </summary>
        public void ReleaseTexture(int id)
        {
            LoadedTexture loaded = Find(id);
            if (loaded == null)
                return;
            loaded.references--;
            if (loaded.references == 0)
            {
                loaded.texture.Dispose();
                this.textures[id - 1] = null;
            }
        }

        /// <summary>
        /// Frees every texture still loaded
        /// </summary>
        public void ShutdownManagedTextureManager()
        {
            foreach (LoadedTexture loaded in this.textures)
            {
                if (loaded != null)
                    loaded.texture.Dispose();
            }
            this.textures.Clear();
        }
    }
}
