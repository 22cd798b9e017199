/*
 * Handles three Form1 events: a button that shows the editor controls, hides the three start
 * buttons and loads a fixed profile, a preset list that loads one of six stored layouts, and the
 * About menu item. Every load path calls Load with a file path and then LoadSet, in that order.
 */
using System;
using System.Windows.Forms;
using VELLELIX;

namespace HUD_Ed
{
    public partial class Form1 : Form
    {
        private void button3_Click(object sender, EventArgs e)
        {
            splitContainer1.Visible = true;
            splitContainer1.Panel1.Enabled = true;

            splitContainer1.Visible = true;
            splitContainer1.Enabled = true;

            menuStrip1.Visible = true;
            menuStrip1.Enabled = true;

            // Hiding and disabling button1, button2 and button3 together leaves only the editor
            // panels and menu usable.
            button1.Visible = false;
            button1.Enabled = false;

            button2.Visible = false;
            button2.Enabled = false;

            button3.Visible = false;
            button3.Enabled = false;

            // Profile keeps the chosen path so the same file name is passed to Load.
            Profile = "SavedFiles/P_Three.bin";

            Load(Profile);
            LoadSet();
        }

        private void Preset_Click(object sender, EventArgs e)
        {
            // modSave is set before the index is checked, so it becomes true even when no branch
            // below runs.
            modSave = true;
            // Indexes 0 to 5 each pick one file, and any other index, such as -1 with nothing
            // selected, loads nothing.
            if (Preset.SelectedIndex == 0)
            {
                Load("SavedFiles/Default.bin");
                LoadSet();
                return;
            }
            if (Preset.SelectedIndex == 1)
            {
                Load("SavedFiles/Whitmore.bin");
                LoadSet();
                return;
            }
            if (Preset.SelectedIndex == 2)
            {
                Load("SavedFiles/Small.bin");
                LoadSet();
                return;
            }
            if (Preset.SelectedIndex == 3)
            {
                Load("SavedFiles/Hood.bin");
                LoadSet();
                return;
            }

            if (Preset.SelectedIndex == 4)
            {
                Load("SavedFiles/Joker.bin");
                LoadSet();
                return;
            }
            if (Preset.SelectedIndex == 5)
            {
                Load("SavedFiles/Dara.bin");
                LoadSet();
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Created by: Alex Morgan\nemail: alex.morgan@mail.example", "About", MessageBoxButtons.OK);
        }
    }
}
