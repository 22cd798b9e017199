/*
 * Handles the mouse-up release, the exit command and the two mode menu items of a Windows Forms
 * HUD editor. A mouse-up clears every per-element selection flag, both the normal and the rambo
 * variant, so no element stays selected once the button is released. The exit handler saves or
 * asks to save depending on newAutoSave and modSave. Unless the user cancels, it then releases
 * each HUD item's textures, shuts the texture manager down and closes the form. The ghost and
 * rambo menu items act as a pair of exclusive checks, and choosing either one calls ResetValues.
 */
using System;
using System.Windows.Forms;
using VELLELIX;
using Microsoft.Win32;

namespace HUD_Ed
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Mode menu items. The two click handlers below always leave exactly one of them checked.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem ghost;
        private System.Windows.Forms.ToolStripMenuItem rambo;

        /// <summary>
        /// Set to true by the exit handler before any texture is released, so it is already true by
        /// the time Close runs.
        /// </summary>
        public bool ExitCondition;
        /// <summary>
        /// When true and newAutoSave is false, exiting asks whether to save first.
        /// </summary>
        public bool modSave;
        /// <summary>
        /// When true, exiting saves without asking, and the save prompt is skipped entirely.
        /// </summary>
        public bool newAutoSave;

        /// <summary>
        /// Clears each selection flag, normal and rambo alike. Checking a flag before setting it to
        /// false gives the same result as setting it unconditionally.
        /// </summary>
        private void MouseUp_Click(object sender, MouseEventArgs e)
        {
            if(healthSelected)
                healthSelected = false;

            if(ramboHealthSelected)
                ramboHealthSelected = false;

            if(armorSelected)
                armorSelected = false;

            if(ramboArmorSelected)
                ramboArmorSelected = false;

            if(sprintSelected)
                sprintSelected = false;

            if(ramboSprintSelected)
                ramboSprintSelected = false;

            if(abilitySelected)
                abilitySelected = false;

            if(ramboAbilitySelected)
                ramboAbilitySelected = false;

            if(weaponIconSelected)
                weaponIconSelected = false;

            if(ramboWeaponIconSelected)
                ramboWeaponIconSelected = false;

            if(ammoSelected)
                ammoSelected = false;

            if(ramboAmmoSelected)
                ramboAmmoSelected = false;

            if(abilityIconSelected)
                abilityIconSelected = false;

            if(ramboAbilityIconSelected)
                ramboAbilityIconSelected = false;

            if(soundSelected)
                soundSelected = false;

            if(ramboSoundSelected)
                ramboSoundSelected = false;


        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // outcome decides whether the exit goes ahead, and only Cancel stops it. Example: with
            // modSave true and newAutoSave false, the user picks No, nothing is saved, outcome
            // stays No, and the exit proceeds.
            DialogResult outcome;

            // Auto-save runs first. With newAutoSave true the condition below fails, so the else
            // branch sets outcome to No and the form exits after saving.
            if (newAutoSave)
                Save_Click(sender, e);


            // The prompt appears only when there are changes to save and auto-save is off. In
            // every other case outcome is forced to No, so the exit goes ahead without asking.
            if (modSave && !newAutoSave)
            {
                outcome = MessageBox.Show("Would you like to save?", "Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (outcome == DialogResult.Yes)
                    Save_Click(sender, e);
            }

            else
                outcome = DialogResult.No;

            if (outcome != DialogResult.Cancel)
            {

                ExitCondition = true;
                // When an item's normal and rambo textures share one ID, that ID is released only
                // once. When the IDs differ, each is released separately. An ID of 0 is never
                // passed to ReleaseTexture.
                if (healthBarItem.BitmapID == healthBarItem.RamboBitmapID)
                {
                    if (healthBarItem.BitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(healthBarItem.BitmapID);
                }
                else
                {
                    if (healthBarItem.BitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(healthBarItem.BitmapID);
                    if (healthBarItem.RamboBitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(healthBarItem.RamboBitmapID);


                }

                // Same single-or-double release rule as the health bar, applied to the armor bar.
                if (armorBarItem.BitmapID == armorBarItem.RamboBitmapID)
                {
                    if (armorBarItem.BitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(armorBarItem.BitmapID);
                }
                else
                {
                    if (armorBarItem.BitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(armorBarItem.BitmapID);
                    if (armorBarItem.RamboBitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(armorBarItem.RamboBitmapID);


                }

                if (sprintBar.BitmapID == sprintBar.RamboBitmapID)
                {
                    if (sprintBar.BitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(sprintBar.BitmapID);
                }
                else
                {
                    if (sprintBar.BitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(sprintBar.BitmapID);
                    if (sprintBar.RamboBitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(sprintBar.RamboBitmapID);


                }

                if (soundBar.BitmapID == soundBar.RamboBitmapID)
                {
                    if (soundBar.BitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(soundBar.BitmapID);
                }
                else
                {
                    if (soundBar.BitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(soundBar.BitmapID);
                    if (soundBar.RamboBitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(soundBar.RamboBitmapID);


                }

                // The ammo bar follows the same rule. Each item needs its own equality check,
                // because one item sharing an ID says nothing about another.
                if (ammoBar.BitmapID == ammoBar.RamboBitmapID)
                {
                    if (ammoBar.BitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(ammoBar.BitmapID);
                }
                else
                {
                    if (ammoBar.BitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(ammoBar.BitmapID);
                    if (ammoBar.RamboBitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(ammoBar.RamboBitmapID);


                }


                if (weaponIcon.BitmapID == weaponIcon.RamboBitmapID)
                {
                    if (weaponIcon.BitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(weaponIcon.BitmapID);
                }
                else
                {
                    if (weaponIcon.BitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(weaponIcon.BitmapID);
                    if (weaponIcon.RamboBitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(weaponIcon.RamboBitmapID);


                }

                if (abilityBar.BitmapID == abilityBar.RamboBitmapID)
                {
                    if (abilityBar.BitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(abilityBar.BitmapID);
                }
                else
                {
                    if (abilityBar.BitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(abilityBar.BitmapID);
                    if (abilityBar.RamboBitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(abilityBar.RamboBitmapID);

                }

                // The ability icon is the last of the eight items checked before shutdown.
                if (abilityIcon.BitmapID == abilityIcon.RamboBitmapID)
                {
                    if (abilityIcon.BitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(abilityIcon.BitmapID);
                }
                else
                {
                    if (abilityIcon.BitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(abilityIcon.BitmapID);
                    if (abilityIcon.RamboBitmapID != 0)
                        VELLELIX.ManagedTextureManager.Instance.ReleaseTexture(abilityIcon.RamboBitmapID);
                }




                // Shutdown comes after every ReleaseTexture call, since all of those calls go
                // through this same Instance.
                VELLELIX.ManagedTextureManager.Instance.ShutdownManagedTextureManager();


                // Close is reached only when the user did not choose Cancel.
                Close();
            }
        }


        /// <summary>
        /// Checks ghost and unchecks rambo before calling ResetValues, so both checkmarks are
        /// already updated when the reset runs.
        /// </summary>
        private void modeMenuItem_ClickGhost(object sender, EventArgs e)
        {
            ghost.Checked = true;
            rambo.Checked = false;
            ResetValues();
        }

        /// <summary>
        /// Mirror of the ghost handler: rambo is checked, ghost is cleared, then ResetValues runs.
        /// </summary>
        private void modeMenuItem_ClickRambo(object sender, EventArgs e)
        {
            ghost.Checked = false;
            rambo.Checked = true;
            ResetValues();
        }
    }
}
