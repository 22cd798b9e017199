/*
 * Checks the editing path on P_One.bin through a real Form1. Each test opens the profile with
 * button1, sends presses, moves and releases to the main preview panel, and sets the side
 * controls. It then reads back either the HudItem fields, fetched by reflection, or the colours on
 * screen after a Frame. Ghost and Rambo mode keep separate values for every item, so most tests
 * also check that a change lands only in the mode being shown.
 */
using System.Windows.Forms;
using Xunit;

namespace HUD_Ed.Tests
{
    /// <summary>
    /// Mode switch, add, select, drag, edit and remove, on P_One.bin. Its Ghost health bar is
    /// 256 x 32 at (44, 20), layout Two, opacity 255, and its Ghost armor bar 256 x 32 at (44, 60);
    /// their Rambo copies are layout Four, opacity 200, at (44, 548) and (44, 508).
    /// </summary>
    public class EditingTests
    {
        /// <summary>
        /// Compares the on-screen colour at (x, y) on the main panel with the flat colour of
        /// GameBG. A match means no item covers that point.
        /// </summary>
        private static bool ShowsBackground(Editor editor, int x, int y)
        {
            return Editor.Pixel(editor.Main, x, y).ToArgb() == Editor.Art("GameBG").ToArgb();
        }

        [Fact]
        public void ModeMenuShowsTheOtherModesItemsAndResetsTheControls()
        {
            using (Editor editor = Editor.Open("button1"))
            {
                // A right press at (100, 70) hits the Ghost armor bar (y 60 to 92) and takes it
                // out of Ghost mode. A left press at (100, 30) then selects the health bar, so the
                // armor checkbox should be clear after the frame.
                editor.Press(MouseButtons.Right, 100, 70);
                editor.Press(MouseButtons.Left, 100, 30);
                editor.Frame();
                Assert.False(editor.Get<CheckBox>("armorCheckBox").Checked);

                // Switching to Rambo clears the selection: the name box empties and X_Box is
                // disabled. The armor bar is still in Rambo mode, so its checkbox comes back on.
                editor.Menu("rambo");
                Assert.Equal("", editor.Get<TextBox>("textBox1").Text);
                Assert.False(editor.Get<NumericUpDown>("X_Box").Enabled);
                editor.Frame();
                Assert.True(editor.Get<CheckBox>("armorCheckBox").Checked);
                // The Rambo items sit lower: the health bar at y 548 to 580 and the armor bar at y
                // 508 to 540. So (100, 30) now shows background while (100, 560) lands on the
                // Rambo health bar.
                Assert.True(ShowsBackground(editor, 100, 30));
                Assert.False(ShowsBackground(editor, 100, 560));

                // Selecting in Rambo mode fills the controls from the Rambo values, y 548 and
                // opacity 200, not from the Ghost ones.
                editor.Press(MouseButtons.Left, 100, 560);
                Assert.Equal(548, editor.Get<NumericUpDown>("Y_Box").Value);
                Assert.Equal(200, editor.Get<NumericUpDown>("transparent").Value);
            }
        }

        [Fact]
        public void AddButtonPutsTheItemIntoTheCurrentModeOnly()
        {
            using (Editor editor = Editor.Open("button1"))
            {
                HudItem health = editor.Item("healthBarItem");
                // Removes the health bar from both modes: first from Ghost at (100, 30), then from
                // Rambo at (100, 560). This leaves the add button something to add back.
                editor.Press(MouseButtons.Right, 100, 30);
                editor.Menu("rambo");
                editor.Press(MouseButtons.Right, 100, 560);
                editor.Frame();
                Assert.False(editor.Get<CheckBox>("healthCheckBox").Checked);

                // The current mode is Rambo, so adding should set only InRamboMode and draw the
                // bar again at (100, 560).
                editor.Get<Button>("addHealthBar").PerformClick();
                Assert.True(health.InRamboMode);
                Assert.False(health.InGhostMode);
                editor.Frame();
                Assert.True(editor.Get<CheckBox>("healthCheckBox").Checked);
                Assert.False(ShowsBackground(editor, 100, 560));
            }
        }

        [Fact]
        public void SelectingFillsTheControlsAndLeavesEveryItemAsItWas()
        {
            using (Editor editor = Editor.Open("button1"))
            {
                HudItem health = editor.Item("healthBarItem");
                HudItem armor = editor.Item("armorBarItem");
                // Snapshots every profile value of both items. Selecting must not write the
                // controls back into an item, and the end of the test checks that.
                string healthBefore = Editor.State(health), armorBefore = Editor.State(armor);

                // Nothing selected: neither a press on an empty spot nor a control changes an item.
                editor.Press(MouseButtons.Left, 400, 300);
                // (400, 300) is outside both bars, so nothing is selected and this X_Box change
                // must leave every item as it was.
                editor.Get<NumericUpDown>("X_Box").Value = 300;
                Assert.Equal("", editor.Get<TextBox>("textBox1").Text);

                editor.Press(MouseButtons.Left, 100, 30);
                Assert.Equal("Health Bar", editor.Get<TextBox>("textBox1").Text);
                Assert.True(editor.Get<NumericUpDown>("X_Box").Enabled);
                Assert.Equal(44, editor.Get<NumericUpDown>("X_Box").Value);
                Assert.Equal(20, editor.Get<NumericUpDown>("Y_Box").Value);
                Assert.Equal(256, editor.Get<NumericUpDown>("Width_Box").Value);
                Assert.Equal(32, editor.Get<NumericUpDown>("Height_Box").Value);
                Assert.Equal(255, editor.Get<NumericUpDown>("transparent").Value);
                Assert.Equal(255, editor.Get<TrackBar>("transparentTrackBar").Value);
                // Index 1 of comboBox1 is layout Two, which is the health bar's layout in
                // P_One.bin.
                Assert.Equal(1, editor.Get<ComboBox>("comboBox1").SelectedIndex);

                editor.Press(MouseButtons.Left, 100, 70);
                Assert.Equal("Armor Bar", editor.Get<TextBox>("textBox1").Text);
                Assert.Equal(60, editor.Get<NumericUpDown>("Y_Box").Value);
                // Both items must still match their snapshots after two selections and the X_Box
                // change made with nothing selected.
                Assert.Equal(healthBefore, Editor.State(health));
                Assert.Equal(armorBefore, Editor.State(armor));
            }
        }

        [Fact]
        public void DraggingCentresTheItemOnThePointerInsideThePanelUntilRelease()
        {
            using (Editor editor = Editor.Open("button1"))
            {
                HudItem health = editor.Item("healthBarItem");
                editor.Press(MouseButtons.Left, 100, 30);
                // Dragging centres the 256 x 32 bar on the pointer: 400 - 128 = 272 and 300 - 16 =
                // 284.
                editor.Move(400, 300);
                Assert.Equal(new System.Drawing.Point(272, 284), health.Position);

                // At x 795 centring gives 795 - 128 = 667, but x is held to 800 - 256 = 544 so the
                // bar's right edge stays at 800. y is 36 - 16 = 20.
                editor.Move(795, 36);
                Assert.Equal(new System.Drawing.Point(800 - 256, 20), health.Position);

                // After release, moving the pointer no longer drags, so the bar stays at (544,
                // 20).
                editor.Release(795, 36);
                editor.Move(400, 300);
                Assert.Equal(new System.Drawing.Point(544, 20), health.Position);
            }
        }

        [Fact]
        public void EditingControlsChangeTheSelectedItemInTheCurrentMode()
        {
            using (Editor editor = Editor.Open("button1"))
            {
                HudItem health = editor.Item("healthBarItem");
                editor.Press(MouseButtons.Left, 100, 30);
                editor.Get<NumericUpDown>("X_Box").Value = 100;
                editor.Get<NumericUpDown>("Y_Box").Value = 200;
                editor.Get<NumericUpDown>("Width_Box").Value = 128;
                editor.Get<NumericUpDown>("Height_Box").Value = 64;
                // Index 4 selects layout Five.
                editor.Get<ComboBox>("comboBox1").SelectedIndex = 4;
                editor.Get<NumericUpDown>("transparent").Value = 100;
                Assert.Equal(100, health.Transparent);
                Assert.Equal(100, editor.Get<TrackBar>("transparentTrackBar").Value);
                // The opacity box and the track bar follow each other both ways. Setting the track
                // bar to 255 moves the box and the item back to 255.
                editor.Get<TrackBar>("transparentTrackBar").Value = 255;
                Assert.Equal(255, editor.Get<NumericUpDown>("transparent").Value);

                Assert.Equal(new System.Drawing.Point(100, 200), health.Position);
                Assert.Equal(new System.Drawing.Size(128, 64), health.Size);
                Assert.Equal(HudItem.Layout.Five, health.DesignLayout);
                Assert.Equal(255, health.Transparent);
                // The Rambo values must stay as P_One.bin has them, because only Ghost mode is
                // being edited.
                Assert.Equal(new System.Drawing.Point(44, 548), health.RamboPosition);
                Assert.Equal(200, health.RamboTransparent);

                editor.Frame();
                // The bar now covers x 100 to 228 and y 200 to 264. So (225, 260) shows healthBar5
                // and (232, 260), just past the right edge, shows background.
                Assert.Equal(Editor.Art("healthBar5").ToArgb(), Editor.Pixel(editor.Main, 225, 260).ToArgb());
                Assert.True(ShowsBackground(editor, 232, 260));
            }
        }

        [Fact]
        public void RightPressRemovesTheItemFromTheCurrentModeOnly()
        {
            using (Editor editor = Editor.Open("button1"))
            {
                HudItem health = editor.Item("healthBarItem");
                HudItem armor = editor.Item("armorBarItem");
                editor.Press(MouseButtons.Left, 100, 30);
                // A right press on the selected item removes it from Ghost mode only and clears
                // the selection.
                editor.Press(MouseButtons.Right, 100, 30);
                Assert.False(health.InGhostMode);
                Assert.True(health.InRamboMode);
                Assert.Equal("", editor.Get<TextBox>("textBox1").Text);
                Assert.False(editor.Get<NumericUpDown>("X_Box").Enabled);
                editor.Frame();
                Assert.True(ShowsBackground(editor, 100, 30));
                Assert.False(editor.Get<CheckBox>("healthCheckBox").Checked);

                // A removed item can no longer be selected in that mode.
                editor.Press(MouseButtons.Left, 100, 30);
                // The press at (100, 30) must select nothing, because the health bar no longer
                // counts as a hit in Ghost mode.
                Assert.Equal("", editor.Get<TextBox>("textBox1").Text);

                // In Rambo mode a press on a Ghost rectangle leaves the Ghost item in place.
                editor.Menu("rambo");
                // (100, 70) misses both Rambo rectangles, so the Ghost armor bar must stay in both
                // modes.
                editor.Press(MouseButtons.Right, 100, 70);
                Assert.True(armor.InGhostMode);
                Assert.True(armor.InRamboMode);
            }
        }
    }
}
