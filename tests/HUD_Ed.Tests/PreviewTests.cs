/*
 * Checks what one Frame puts on screen for P_One.bin. It samples pixels of the main panel and of
 * the side panel and matches them against the flat colour of each shipped image.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace HUD_Ed.Tests
{
    public class PreviewTests
    {
        [Fact]
        public void RenderDrawsTheBackgroundAndTheProfilesItemsOverIt()
        {
            using (Editor editor = Editor.Open("button1"))
            {
                // P_One.bin: the Ghost health bar is layout Two, 256 x 32 at (44, 20), opaque.
                editor.Frame();
                Assert.Equal(Editor.Art("GameBG").ToArgb(), Editor.Pixel(editor.Main, 400, 300).ToArgb());
                // The bar covers x 44 to 300 and y 20 to 52. (46, 22) and (297, 49) sit just
                // inside opposite corners, and (302, 36) just past the right edge, which is why it
                // shows background.
                Assert.Equal(Editor.Art("healthBar2").ToArgb(), Editor.Pixel(editor.Main, 46, 22).ToArgb());
                Assert.Equal(Editor.Art("healthBar2").ToArgb(), Editor.Pixel(editor.Main, 297, 49).ToArgb());
                Assert.Equal(Editor.Art("GameBG").ToArgb(), Editor.Pixel(editor.Main, 302, 36).ToArgb());
                Assert.True(editor.Get<CheckBox>("healthCheckBox").Checked);

                // The side panel shows the selected item at its source size.
                editor.Press(MouseButtons.Left, 100, 30);
                editor.Frame();
                Control side = editor.Get<Panel>("panel1");
                // After a selection and a frame, (120, 120) on the side panel shows the health
                // bar's image.
                Assert.Equal(Editor.Art("healthBar2").ToArgb(), Editor.Pixel(side, 120, 120).ToArgb());
            }
        }
    }
}
