/*
 * Checks that each profile button opens its own .bin file, that the preset list reloads the items
 * from the shipped presets, and that saving, from the menu or on exit, writes a file that
 * reopening the profile reads back. Two tests overwrite SavedFiles/P_One.bin, so they keep its
 * shipped bytes and write them back in finally. That leaves later tests the file their expected
 * values rest on.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace HUD_Ed.Tests
{
    /// <summary>
    /// The profile buttons, presets, save and exit. The shipped files differ in where their Ghost
    /// health bar stands: Default, Whitmore, Small, Hood, Joker, Dara, P_One, P_Two and P_Three
    /// put it at x = 20, 24, 28 ... 52.
    /// </summary>
    public class ProfileTests
    {
        private const string ProfileOne = "SavedFiles/P_One.bin";

        [Fact]
        public void ProfileButtonsOpenTheirOwnFileInTheEditor()
        {
            string[] buttons = { "button1", "button2", "button3" };
            string[] files = { "SavedFiles/P_One.bin", "SavedFiles/P_Two.bin", "SavedFiles/P_Three.bin" };
            for (int i = 0; i < 3; i++)
            {
                using (Editor editor = Editor.Open(buttons[i]))
                {
                    Assert.Equal(files[i], editor.Field<string>("Profile"));
                    // For i = 0, 1, 2 this gives x 44, 48 and 52 for P_One, P_Two and P_Three.
                    Assert.Equal(44 + 4 * i, editor.Item("healthBarItem").Position.X);
                    Assert.Equal(2.0f, editor.Field<float>("healthGhostScaleX"));
                    Assert.True(editor.Get<SplitContainer>("splitContainer1").Visible);
                    Assert.True(editor.Get<MenuStrip>("menuStrip1").Visible);
                    // Once a profile is open the profile buttons are hidden or disabled, and the
                    // editor and the menu are shown.
                    Assert.False(editor.Get<Button>("button1").Visible);
                    Assert.False(editor.Get<Button>("button3").Enabled);
                }
            }
        }

        [Fact]
        public void PresetListLoadsEachPresetAndKeepsTheProfile()
        {
            using (Editor editor = Editor.Open("button2"))
            {
                ComboBox preset = editor.Get<ComboBox>("Preset");
                for (int i = 0; i < 6; i++)
                {
                    preset.SelectedIndex = i;
                    // Indices 0 to 5 give x 20, 24 ... 40, the first six shipped files in order.
                    Assert.Equal(20 + 4 * i, editor.Item("healthBarItem").Position.X);
                }
                // Index 2 is Small, whose health bar is 128 x 16.
                preset.SelectedIndex = 2;
                Assert.Equal(new System.Drawing.Size(128, 16), editor.Item("healthBarItem").Size);
                // A preset replaces the item values but not the open profile's path. It also sets
                // modSave.
                Assert.Equal("SavedFiles/P_Two.bin", editor.Field<string>("Profile"));
                Assert.True(editor.Form.modSave);
            }
        }

        [Fact]
        public void SaveWritesTheProfileThatLoadReadsBack()
        {
            byte[] shipped = File.ReadAllBytes(ProfileOne);
            try
            {
                // The private HudItem fields of Form1 whose full state the save must round-trip.
                string[] names = { "healthBarItem", "armorBarItem", "sprintBar", "abilityBar", "abilityIcon", "soundBar", "ammoBar", "weaponIcon" };
                string[] saved = new string[names.Length];
                using (Editor editor = Editor.Open("button1"))
                {
                    editor.Press(MouseButtons.Left, 100, 30);
                    editor.Get<NumericUpDown>("X_Box").Value = 300;
                    editor.Get<NumericUpDown>("transparent").Value = 90;
                    editor.Get<ComboBox>("comboBox1").SelectedIndex = 4;
                    editor.Menu("rambo");
                    // In Rambo mode (100, 520) hits the Rambo armor bar (y 508 to 540) and removes
                    // it from Rambo mode. After reopening, InRamboMode must be false.
                    editor.Press(MouseButtons.Right, 100, 520);
                    editor.Menu("saveToolStripMenuItem");
                    // Saving clears modSave.
                    Assert.False(editor.Form.modSave);
                    for (int i = 0; i < names.Length; i++)
                        saved[i] = Editor.State(editor.Item(names[i]));
                }

                // A fresh form reopens P_One.bin from disk, so every item must equal the state
                // captured before the first form closed.
                using (Editor editor = Editor.Open("button1"))
                {
                    for (int i = 0; i < names.Length; i++)
                        Assert.Equal(saved[i], Editor.State(editor.Item(names[i])));
                    Assert.Equal(300, editor.Item("healthBarItem").Position.X);
                    Assert.False(editor.Item("armorBarItem").InRamboMode);
                }
            }
            finally
            {
                // Puts back the shipped profile even when an assertion fails.
                File.WriteAllBytes(ProfileOne, shipped);
            }
        }

        [Fact]
        public void ExitOnANewProfileSavesReleasesTheTexturesAndEndsTheLoop()
        {
            byte[] shipped = File.ReadAllBytes(ProfileOne);
            try
            {
                int healthTexture;
                using (Editor editor = Editor.Open("button1"))
                {
                    // What /PROFILE_ONE_NEW sets: the profile saves on exit without asking.
                    editor.Form.newAutoSave = true;
                    editor.Press(MouseButtons.Left, 100, 30);
                    editor.Get<NumericUpDown>("X_Box").Value = 300;
                    healthTexture = editor.Item("healthBarItem").BitmapID;

                    editor.Menu("exitToolStripMenuItem");
                    Assert.True(editor.Form.ExitCondition);
                    // Exit must end the loop flag and dispose the form.
                    Assert.True(editor.Form.IsDisposed);
                }

                using (Editor editor = new Editor())
                {
                    // A new form without a profile open draws the old id. Drawing it must leave
                    // the panel black, because releasing freed the slot and an id with no texture
                    // draws nothing.
                    Assert.False(editor.Draws(healthTexture));
                    editor.Get<Button>("button1").PerformClick();
                    // The X value of 300 set before exit was saved, and the reopened profile reads
                    // it back.
                    Assert.Equal(300, editor.Item("healthBarItem").Position.X);
                }
            }
            finally
            {
                File.WriteAllBytes(ProfileOne, shipped);
            }
        }
    }
}
