/*
 * Tests the texture manager's reference counting through an Editor's Draws check. Loading one file
 * twice returns the same id, and a different file gets another id. The id keeps drawing until both
 * loads are released. Shutdown drops every loaded texture, and loading still works afterwards.
 */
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

                // One release after two loads of Health still leaves the texture drawable.
                Textures.ReleaseTexture(first);
                Assert.True(editor.Draws(first));
                Textures.ReleaseTexture(first);
                Assert.False(editor.Draws(first));
            }
        }

        [Fact]
        public void ShutdownFreesEveryTextureAndLoadingStartsAgain()
        {
            using (Editor editor = new Editor())
            {
                int health = Textures.LoadTexture(Health, 0);
                int armor = Textures.LoadTexture(Armor, 0);
                Assert.True(editor.Draws(health));

                Textures.ShutdownManagedTextureManager();
                Assert.False(editor.Draws(health));
                Assert.False(editor.Draws(armor));
                // A fresh load after shutdown gives an id that draws again, so the manager accepts
                // loads once more.
                Assert.True(editor.Draws(Textures.LoadTexture(Health, 0)));
            }
        }
    }
}
