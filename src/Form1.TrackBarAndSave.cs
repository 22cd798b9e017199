/*
 * Copies the transparency track bar's value into whichever HUD item is selected, shows a help box,
 * and writes every HUD item's layout to a binary profile file. Modifing_UsingTrackBar picks the
 * item by the exact text in textBox1 and the mode by ghost.Checked, then stores the value in
 * either the ghost or the rambo transparency. Save_Click writes eight items in a fixed order, each
 * as a ghost record followed by a rambo record, then a block of 32 scale values. Anything that
 * reads the profile back must consume the same fields, in the same order, with the same types.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace HUD_Ed
{
	public partial class Form1 : Form
    {
        /// <summary>
        /// Runs when the transparency track bar changes. textBox1 names the selected item, and
        /// ghost.Checked chooses between the item's Transparent and RamboTransparent fields. The
        /// transparent control is then set from the stored field rather than from the track bar, so
        /// it shows what the item now holds. If textBox1 matches none of the eight names, nothing
        /// changes.
        /// </summary>
        private void Modifing_UsingTrackBar(object sender, EventArgs e)
        {
            // The tests are separate ifs, not else-if, so all eight run on every change. At most
            // one can match, because the eight names differ and string == compares exactly and
            // case-sensitively. For example, with "Health Bar" selected, ghost unchecked and the
            // track bar at 40, only healthBarItem.RamboTransparent becomes 40.
            if (textBox1.Text == "Health Bar") 
                if (ghost.Checked) { healthBarItem.Transparent = transparentTrackBar.Value; transparent.Value = healthBarItem.Transparent; } else { healthBarItem.RamboTransparent = transparentTrackBar.Value; transparent.Value = healthBarItem.RamboTransparent; } //Health

            if (textBox1.Text == "Armor Bar")
                if (ghost.Checked) { armorBarItem.Transparent = transparentTrackBar.Value; transparent.Value = armorBarItem.Transparent; }  else { armorBarItem.RamboTransparent = transparentTrackBar.Value; transparent.Value = armorBarItem.RamboTransparent; } //Armor

            if (textBox1.Text == "Sprint Bar")
                if (ghost.Checked) { sprintBar.Transparent = transparentTrackBar.Value; transparent.Value = sprintBar.Transparent; }  else { sprintBar.RamboTransparent = transparentTrackBar.Value; transparent.Value = sprintBar.RamboTransparent; } //Sprint

            if (textBox1.Text == "Ability Bar")
                if (ghost.Checked) { abilityBar.Transparent = transparentTrackBar.Value; transparent.Value = abilityBar.Transparent; } else { abilityBar.RamboTransparent = transparentTrackBar.Value; transparent.Value = abilityBar.RamboTransparent; } //Ability 

            // The order of these checks differs from the save order, which is harmless because
            // each branch stands alone.
            if (textBox1.Text == "Weapon Icon")
                if (ghost.Checked) { weaponIcon.Transparent = transparentTrackBar.Value; transparent.Value = weaponIcon.Transparent; } else { weaponIcon.RamboTransparent = transparentTrackBar.Value; transparent.Value = weaponIcon.RamboTransparent; } //Weapon Icon

            if (textBox1.Text == "Ammo Bar")
                if (ghost.Checked) { ammoBar.Transparent = transparentTrackBar.Value; transparent.Value = ammoBar.Transparent; } else { ammoBar.RamboTransparent = transparentTrackBar.Value; transparent.Value = ammoBar.RamboTransparent; } //Ammo Bar

            if (textBox1.Text == "Ability Icon")
                if (ghost.Checked) { abilityIcon.Transparent = transparentTrackBar.Value; transparent.Value = abilityIcon.Transparent; } else { abilityIcon.RamboTransparent = transparentTrackBar.Value; transparent.Value = abilityIcon.RamboTransparent; } //Ability Icon

            if (textBox1.Text == "Sound Bar")
                if (ghost.Checked) { soundBar.Transparent = transparentTrackBar.Value; transparent.Value = soundBar.Transparent; } else { soundBar.RamboTransparent = transparentTrackBar.Value; transparent.Value = soundBar.RamboTransparent; } //Sound Bar
        }

        #region Menus

        /// <summary>
        /// Help menu handler that lists the mouse controls of the editor.
        /// </summary>
        private void Instructions(object sender, EventArgs e)
        {
            MessageBox.Show("Left Mouse Click/Hold -- Select/Move\n" +
                            "Right Mouse Click -- Remove", "Instructions", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Save

        /// <summary>
        /// Writes the whole HUD layout to the profile file, replacing any earlier contents. The
        /// record layout here is the file format, so adding, removing or reordering a write changes
        /// what every reader of the file must expect.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            // Clears modSave at the start, before the file is opened.
            modSave = false;
                                                    
            // FileMode.Create truncates an existing file or creates a new one. Path.Combine places
            // Profile under the application's startup folder, but if Profile is an absolute path,
            // Combine returns Profile unchanged.
            FileStream fs = new FileStream(System.IO.Path.Combine(Application.StartupPath, Profile), FileMode.Create);
            // BinaryWriter with no encoding argument writes strings as UTF-8 and numbers in
            // little-endian order.
            BinaryWriter w = new BinaryWriter(fs);

            // Each record starts with the layout as text. An int holding the string's character
            // count comes first, and then Write(string) adds its own 7-bit encoded byte-length
            // prefix before the UTF-8 bytes. For a layout text of "ABC", that gives four bytes of
            // 3, one byte of 3, then three bytes. A reader must therefore call ReadInt32 before
            // ReadString.
            string Life_Layout = healthBarItem.DesignLayout.ToString();
            int len = Life_Layout.Length;
            w.Write(len);
            w.Write(Life_Layout);
            // Size, position, transparency and mode flag follow, each written with the
            // BinaryWriter overload for its declared type. The number of bytes each takes in the
            // file therefore depends on that type.
            w.Write(healthBarItem.Size.Width);
            w.Write(healthBarItem.Size.Height);
            w.Write(healthBarItem.Position.X);
            w.Write(healthBarItem.Position.Y);
            w.Write(healthBarItem.Transparent);
            w.Write(healthBarItem.InGhostMode);

            // The rambo record repeats the ghost record's shape from the Rambo-prefixed fields,
            // ending with InRamboMode instead of InGhostMode.
            string LifeRam_Layout = healthBarItem.RamboDesignLayout.ToString();
            len = LifeRam_Layout.Length;
            w.Write(len);
            w.Write(LifeRam_Layout);
            w.Write(healthBarItem.RamboSize.Width);
            w.Write(healthBarItem.RamboSize.Height);
            w.Write(healthBarItem.RamboPosition.X);
            w.Write(healthBarItem.RamboPosition.Y);
            w.Write(healthBarItem.RamboTransparent);
            w.Write(healthBarItem.InRamboMode);

            // Item order in the file is health, armor, sprint, ability bar, ability icon, sound,
            // ammo, weapon icon. A reader must follow this order, not the order used in the track
            // bar handler.
            string Armor_Layout = armorBarItem.DesignLayout.ToString();
            len = Armor_Layout.Length;
            w.Write(len);
            w.Write(Armor_Layout);
            w.Write(armorBarItem.Size.Width);
            w.Write(armorBarItem.Size.Height);
            w.Write(armorBarItem.Position.X);
            w.Write(armorBarItem.Position.Y);
            w.Write(armorBarItem.Transparent);
            w.Write(armorBarItem.InGhostMode);

            string ArmorRam_Layout = armorBarItem.RamboDesignLayout.ToString();
            len = ArmorRam_Layout.Length;
            w.Write(len);
            w.Write(ArmorRam_Layout);
            w.Write(armorBarItem.RamboSize.Width);
            w.Write(armorBarItem.RamboSize.Height);
            w.Write(armorBarItem.RamboPosition.X);
            w.Write(armorBarItem.RamboPosition.Y);
            w.Write(armorBarItem.RamboTransparent);
            w.Write(armorBarItem.InRamboMode);

            string Sprint_Layout = sprintBar.DesignLayout.ToString();
            len = Sprint_Layout.Length;
            w.Write(len);
            w.Write(Sprint_Layout);
            w.Write(sprintBar.Size.Width);
            w.Write(sprintBar.Size.Height);
            w.Write(sprintBar.Position.X);
            w.Write(sprintBar.Position.Y);
            w.Write(sprintBar.Transparent);
            w.Write(sprintBar.InGhostMode);

            string SprintRam_Layout = sprintBar.RamboDesignLayout.ToString();
            len = SprintRam_Layout.Length;
            w.Write(len);
            w.Write(SprintRam_Layout);
            w.Write(sprintBar.RamboSize.Width);
            w.Write(sprintBar.RamboSize.Height);
            w.Write(sprintBar.RamboPosition.X);
            w.Write(sprintBar.RamboPosition.Y);
            w.Write(sprintBar.RamboTransparent);
            w.Write(sprintBar.InRamboMode);

            string Ability_Layout = abilityBar.DesignLayout.ToString();
            len = Ability_Layout.Length;
            w.Write(len);
            w.Write(Ability_Layout);
            w.Write(abilityBar.Size.Width);
            w.Write(abilityBar.Size.Height);
            w.Write(abilityBar.Position.X);
            w.Write(abilityBar.Position.Y);
            w.Write(abilityBar.Transparent);
            w.Write(abilityBar.InGhostMode);

            string AbilityRam_Layout = abilityBar.RamboDesignLayout.ToString();
            len = AbilityRam_Layout.Length;
            w.Write(len);
            w.Write(AbilityRam_Layout);
            w.Write(abilityBar.RamboSize.Width);
            w.Write(abilityBar.RamboSize.Height);
            w.Write(abilityBar.RamboPosition.X);
            w.Write(abilityBar.RamboPosition.Y);
            w.Write(abilityBar.RamboTransparent);
            w.Write(abilityBar.InRamboMode);

            // The ability icon is saved fifth, right after the ability bar and before the sound
            // bar.
            string AbilIcon_Layout = abilityIcon.DesignLayout.ToString();
            len = AbilIcon_Layout.Length;
            w.Write(len);
            w.Write(AbilIcon_Layout);
            w.Write(abilityIcon.Size.Width);
            w.Write(abilityIcon.Size.Height);
            w.Write(abilityIcon.Position.X);
            w.Write(abilityIcon.Position.Y);
            w.Write(abilityIcon.Transparent);
            w.Write(abilityIcon.InGhostMode);

            string AbilIconRam_Layout = abilityIcon.RamboDesignLayout.ToString();
            len = AbilIconRam_Layout.Length;
            w.Write(len);
            w.Write(AbilIconRam_Layout);
            w.Write(abilityIcon.RamboSize.Width);
            w.Write(abilityIcon.RamboSize.Height);
            w.Write(abilityIcon.RamboPosition.X);
            w.Write(abilityIcon.RamboPosition.Y);
            w.Write(abilityIcon.RamboTransparent);
            w.Write(abilityIcon.InRamboMode);

            // The sound bar comes before the ammo bar here, even though the track bar handler
            // checks ammo first.
            string Sound_Layout = soundBar.DesignLayout.ToString();
            len = Sound_Layout.Length;
            w.Write(len);
            w.Write(Sound_Layout);
            w.Write(soundBar.Size.Width);
            w.Write(soundBar.Size.Height);
            w.Write(soundBar.Position.X);
            w.Write(soundBar.Position.Y);
            w.Write(soundBar.Transparent);
            w.Write(soundBar.InGhostMode);

            string SoundRam_Layout = soundBar.RamboDesignLayout.ToString();
            len = SoundRam_Layout.Length;
            w.Write(len);
            w.Write(SoundRam_Layout);
            w.Write(soundBar.RamboSize.Width);
            w.Write(soundBar.RamboSize.Height);
            w.Write(soundBar.RamboPosition.X);
            w.Write(soundBar.RamboPosition.Y);
            w.Write(soundBar.RamboTransparent);
            w.Write(soundBar.InRamboMode);

            string Ammo_Layout = ammoBar.DesignLayout.ToString();
            len = Ammo_Layout.Length;
            w.Write(len);
            w.Write(Ammo_Layout);
            w.Write(ammoBar.Size.Width);
            w.Write(ammoBar.Size.Height);
            w.Write(ammoBar.Position.X);
            w.Write(ammoBar.Position.Y);
            w.Write(ammoBar.Transparent);
            w.Write(ammoBar.InGhostMode);

            string AmmoRam_Layout = ammoBar.RamboDesignLayout.ToString();
            len = AmmoRam_Layout.Length;
            w.Write(len);
            w.Write(AmmoRam_Layout);
            w.Write(ammoBar.RamboSize.Width);
            w.Write(ammoBar.RamboSize.Height);
            w.Write(ammoBar.RamboPosition.X);
            w.Write(ammoBar.RamboPosition.Y);
            w.Write(ammoBar.RamboTransparent);
            w.Write(ammoBar.InRamboMode);

            // The weapon icon is the eighth and last item, so its rambo record is the sixteenth
            // record in the file.
            string WeapIcon_Layout = weaponIcon.DesignLayout.ToString();
            len = WeapIcon_Layout.Length;
            w.Write(len);
            w.Write(WeapIcon_Layout);
            w.Write(weaponIcon.Size.Width);
            w.Write(weaponIcon.Size.Height);
            w.Write(weaponIcon.Position.X);
            w.Write(weaponIcon.Position.Y);
            w.Write(weaponIcon.Transparent);
            w.Write(weaponIcon.InGhostMode);

            string WeapIconRam_Layout = weaponIcon.RamboDesignLayout.ToString();
            len = WeapIconRam_Layout.Length;
            w.Write(len);
            w.Write(WeapIconRam_Layout);
            w.Write(weaponIcon.RamboSize.Width);
            w.Write(weaponIcon.RamboSize.Height);
            w.Write(weaponIcon.RamboPosition.X);
            w.Write(weaponIcon.RamboPosition.Y);
            w.Write(weaponIcon.RamboTransparent);
            // The scale block that follows has no separator or count. A reader reaches it only by
            // consuming all sixteen records exactly.
            w.Write(weaponIcon.InRamboMode);
           
            //Scales
            w.Write(healthGhostScaleX);
            // Each item adds four scale values in this order: ghost X, ghost Y, rambo X, rambo Y.
            // This gives 32 values, listed in the same item order as the records.
            w.Write(healthGhostScaleY);
            w.Write(healthRamboScaleX);
            w.Write(healthRamboScaleY);

            // Armor's four scales are values five to eight of the block.
            w.Write(armorGhostScaleX);
            w.Write(armorGhostScaleY);
            w.Write(armorRamboScaleX);
            w.Write(armorRamboScaleY);

            w.Write(sprintGhostScaleX);
            w.Write(sprintGhostScaleY);
            w.Write(sprintRamboScaleX);
            w.Write(sprintRamboScaleY);

            // The ability bar's scales come before the ability icon's, matching the record order
            // above.
            w.Write(abilityBarGhostScaleX);
            w.Write(abilityBarGhostScaleY);
            w.Write(abilityBarRamboScaleX);
            w.Write(abilityBarRamboScaleY);

            w.Write(abilityIconGhostScaleX);
            w.Write(abilityIconGhostScaleY);
            w.Write(abilityIconRamboScaleX);
            w.Write(abilityIconRamboScaleY);

            // The sound bar's scales come before the ammo bar's, as in the records.
            w.Write(soundBarGhostScaleX);
            w.Write(soundBarGhostScaleY);
            w.Write(soundBarRamboScaleX);
            w.Write(soundBarRamboScaleY);

            w.Write(ammoBarGhostScaleX);
            w.Write(ammoBarGhostScaleY);
            w.Write(ammoBarRamboScaleX);
            w.Write(ammoBarRamboScaleY);

            // The weapon icon's scales are the last four values in the file.
            w.Write(weaponIconGhostScaleX);
            w.Write(weaponIconGhostScaleY);
            w.Write(weaponIconRamboScaleX);
            w.Write(weaponIconRamboScaleY);

            // Close flushes the writer's buffered bytes and closes the underlying FileStream, so
            // the profile is complete on disk only after this call.
            w.Close();
        }

        #endregion
    }
}
