using System.Drawing;
using VELLELIX;
using Xunit;

namespace HUD_Ed.Tests
{
    public class TextureManagerTests
    {
        private const string Health = "Resource/HudImages/healthBar1.png";
        private const string Armor = "Resource/HudImages/armorBar1.png";

        private static ManagedTextureManager Textures
        {
            get { return ManagedTextureManager.Instance; }
        }

        /// <summary>Whether drawing the id on the main panel shows anything.</summary>
        private static bool Draws(Editor editor, int id)
        {
            ManagedDirect3D.Instance.Clear(editor.Main, 0, 0, 0);
            ManagedDirect3D.Instance.DeviceBegin();
            ManagedDirect3D.Instance.SpriteBegin();
            Textures.Draw(id, 0, 0, 1.0f, 1.0f, new Rectangle(0, 0, 16, 16), 0, 0, 0.0f, Color.White.ToArgb());
            ManagedDirect3D.Instance.SpriteEnd();
            ManagedDirect3D.Instance.DeviceEnd();
            ManagedDirect3D.Instance.Present(editor.Main);
            return Editor.Pixel(editor.Main, 8, 8).ToArgb() != Color.Black.ToArgb();
        }

        [Fact]
        public void AFileLoadedTwiceKeepsOneIdUntilItsLastRelease()
        {
            using (Editor editor = new Editor())
            {
                // Earlier forms leave their textures loaded, so start from none.
                Textures.ShutdownManagedTextureManager();
                int first = Textures.LoadTexture(Health, 0);
                Assert.Equal(first, Textures.LoadTexture(Health, 0));
                Assert.NotEqual(first, Textures.LoadTexture(Armor, 0));

                Textures.ReleaseTexture(first);
                Assert.True(Draws(editor, first));
                Textures.ReleaseTexture(first);
                Assert.False(Draws(editor, first));
            }
        }

        [Fact]
        public void ShutdownFreesEveryTextureAndLoadingStartsAgain()
        {
            using (Editor editor = new Editor())
            {
                int health = Textures.LoadTexture(Health, 0);
                int armor = Textures.LoadTexture(Armor, 0);
                Assert.True(Draws(editor, health));

                Textures.ShutdownManagedTextureManager();
                Assert.False(Draws(editor, health));
                Assert.False(Draws(editor, armor));
                Assert.True(Draws(editor, Textures.LoadTexture(Health, 0)));
            }
        }
    }
}
