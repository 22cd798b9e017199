/*
 * Applies the values in the form's shared editing controls to whichever HUD element is named in
 * textBox1, through the single handler Modifing. The handler compares textBox1.Text against eight
 * fixed labels. For the matching element it writes size, position, transparency and layout either
 * into the plain properties or into their Rambo-prefixed counterparts, chosen by ghost.Checked.
 * Each element keeps these two sets apart, so an edit in one mode leaves the other untouched. With
 * each new size it recomputes that element's pair of scale fields by dividing by a per-mode
 * reference rectangle, and it reloads a bitmap whose file name ends in the layout number.
 */
using System;
using VELLELIX;
using System.Drawing;
using System.Windows.Forms;

namespace HUD_Ed
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Event handler; sender and e are never read. The checks below are separate ifs, not
		/// else-if, but textBox1.Text holds one string, so at most one block runs. Text matching
		/// none of the eight labels, empty text included, changes nothing. The comparison is exact
		/// and case sensitive, so a label with a different case or extra spaces is ignored.
		/// </summary>
		private void Modifing(object sender, System.EventArgs e)
		{

			if (textBox1.Text == "Health Bar")
			{

				// ghost.Checked chooses the target: checked writes Size, Position, Transparent,
				// DesignLayout and BitmapID plus the health ghost scales; unchecked writes the
				// Rambo-prefixed set instead.
				if (ghost.Checked)
				{

					// Size must be assigned first, because the two scale lines below read it back
					// from healthBarItem.Size; swapping the order would compute the scale from the
					// previous size. The box values are cast straight to int.
					healthBarItem.Size = new Size((int)Width_Box.Value, (int)Height_Box.Value);
					// Scale is the new size over the reference rectangle, both cast to float so
					// the division keeps its fraction: Width 150 over healthRECT.Width 100 gives
					// 1.5, where integer division would give 1. A zero reference width yields
					// infinity or NaN rather than an exception.
					healthGhostScaleX = (float)healthBarItem.Size.Width / (float)healthRECT.Width;
					healthGhostScaleY = (float)healthBarItem.Size.Height / (float)healthRECT.Height;
					healthBarItem.Position = new Point((int)X_Box.Value, (int)Y_Box.Value);
					healthBarItem.Transparent = (int)transparent.Value;
					// The track bar is set from the value just stored in the item, so it shows the
					// same transparency the transparent control entered.
					transparentTrackBar.Value = healthBarItem.Transparent;
					// SelectedIndex is cast directly to the enum, so the combo box's item order
					// must match the numeric values of HudItem.Layout. An index equal to none of
					// One to Five skips every branch below and leaves BitmapID as it was.
					healthBarItem.DesignLayout = (HudItem.Layout)comboBox1.SelectedIndex;

					if (healthBarItem.DesignLayout == HudItem.Layout.One)
					{
						// The file number follows the layout: One loads healthBar1.png, Two loads
						// healthBar2.png, up to Five. The returned ID replaces BitmapID, and the
						// load runs on every pass through this branch, even when the layout did
						// not change.
						healthBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar1.png", 0);
					}
					else if (healthBarItem.DesignLayout == HudItem.Layout.Two)
					{
						healthBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar2.png", 0);
					}
					else if (healthBarItem.DesignLayout == HudItem.Layout.Three)
					{
						healthBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar3.png", 0);
					}
					else if (healthBarItem.DesignLayout == HudItem.Layout.Four)
					{
						healthBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar4.png", 0);
					}
					else if (healthBarItem.DesignLayout == HudItem.Layout.Five)
					{
						healthBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar5.png", 0);
					}
				}
				else
				{

					// Same steps against the Rambo properties, with ramboHealthRECT as the
					// reference size; the ghost values of healthBarItem are not touched here.
					healthBarItem.RamboSize = new Size((int)Width_Box.Value, (int)Height_Box.Value);
					// RamboSize.Width 200 over ramboHealthRECT.Width 100 gives healthRamboScaleX
					// 2.0; the Y scale below is computed the same way from the heights.
					healthRamboScaleX = (float)healthBarItem.RamboSize.Width / (float)ramboHealthRECT.Width;
					healthRamboScaleY = (float)healthBarItem.RamboSize.Height / (float)ramboHealthRECT.Height;
					healthBarItem.RamboPosition = new Point((int)X_Box.Value, (int)Y_Box.Value);
					healthBarItem.RamboTransparent = (int)transparent.Value;
					// The track bar is refreshed from RamboTransparent here, so it shows the Rambo
					// value rather than the ghost one.
					transparentTrackBar.Value = healthBarItem.RamboTransparent;
					healthBarItem.RamboDesignLayout = (HudItem.Layout)comboBox1.SelectedIndex;

					// Rambo mode loads from the same healthBar1 to healthBar5 files as ghost mode;
					// only the property receiving the ID, RamboBitmapID, differs.
					if (healthBarItem.RamboDesignLayout == HudItem.Layout.One)
					{
						healthBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar1.png", 0);
					}
					else if (healthBarItem.RamboDesignLayout == HudItem.Layout.Two)
					{
						healthBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar2.png", 0);
					}
					else if (healthBarItem.RamboDesignLayout == HudItem.Layout.Three)
					{
						healthBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar3.png", 0);
					}
					else if (healthBarItem.RamboDesignLayout == HudItem.Layout.Four)
					{
						healthBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar4.png", 0);
					}
					else if (healthBarItem.RamboDesignLayout == HudItem.Layout.Five)
					{
						healthBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar5.png", 0);
					}
				}
			}

			// Armor bar: the same pattern as the health bar, on armorBarItem, with armorRECT as
			// the ghost reference size and the armorBar image files.
			if (textBox1.Text == "Armor Bar")
			{
				if (ghost.Checked)
				{
					// Set before the scale lines, which read the size back from armorBarItem.Size.
					armorBarItem.Size = new Size((int)Width_Box.Value, (int)Height_Box.Value);
					// A Width of 75 over an armorRECT.Width of 150 gives armorGhostScaleX 0.5, so
					// a bar smaller than its reference gets a scale below 1.
					armorGhostScaleX = (float)armorBarItem.Size.Width / (float)armorRECT.Width;
					armorGhostScaleY = (float)armorBarItem.Size.Height / (float)armorRECT.Height;
					armorBarItem.Position = new Point((int)X_Box.Value, (int)Y_Box.Value);
					armorBarItem.Transparent = (int)transparent.Value;
					// Mirrors the stored transparency back to the track bar, as in the health
					// block.
					transparentTrackBar.Value = armorBarItem.Transparent;
					// As in the health block, a cast index matching no layout leaves the previous
					// BitmapID in place.
					armorBarItem.DesignLayout = (HudItem.Layout)comboBox1.SelectedIndex;

					if (armorBarItem.DesignLayout == HudItem.Layout.One)
					{
						// The number in armorBarN.png follows the layout, One to Five.
						armorBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar1.png", 0);
					}
					else if (armorBarItem.DesignLayout == HudItem.Layout.Two)
					{
						armorBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar2.png", 0);
					}
					else if (armorBarItem.DesignLayout == HudItem.Layout.Three)
					{
						armorBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar3.png", 0);
					}
					else if (armorBarItem.DesignLayout == HudItem.Layout.Four)
					{
						armorBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar4.png", 0);
					}
					else if (armorBarItem.DesignLayout == HudItem.Layout.Five)
					{
						armorBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar5.png", 0);
					}
				}
				else
				{
					// RamboSize is stored first; the Rambo scales below are derived from it.
					armorBarItem.RamboSize = new Size((int)Width_Box.Value, (int)Height_Box.Value);
					// The Rambo scale here divides by ramboArmorRECT, not armorRECT. Each mode
					// keeps its own reference size.
					armorRamboScaleX = (float)armorBarItem.RamboSize.Width / (float)ramboArmorRECT.Width;
					armorRamboScaleY = (float)armorBarItem.RamboSize.Height / (float)ramboArmorRECT.Height;
					armorBarItem.RamboPosition = new Point((int)X_Box.Value, (int)Y_Box.Value);
					armorBarItem.RamboTransparent = (int)transparent.Value;
					// The track bar shows RamboTransparent while the Rambo set is being edited.
					transparentTrackBar.Value = armorBarItem.RamboTransparent;
					// RamboDesignLayout is set from the same combo box as DesignLayout; which
					// property receives it depends only on ghost.Checked.
					armorBarItem.RamboDesignLayout = (HudItem.Layout)comboBox1.SelectedIndex;

					if (armorBarItem.RamboDesignLayout == HudItem.Layout.One)
					{
						// Same armorBar image files as ghost mode, stored in RamboBitmapID.
						armorBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar1.png", 0);
					}
					else if (armorBarItem.RamboDesignLayout == HudItem.Layout.Two)
					{
						armorBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar2.png", 0);
					}
					else if (armorBarItem.RamboDesignLayout == HudItem.Layout.Three)
					{
						armorBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar3.png", 0);
					}
					else if (armorBarItem.RamboDesignLayout == HudItem.Layout.Four)
					{
						armorBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar4.png", 0);
					}
					else if (armorBarItem.RamboDesignLayout == HudItem.Layout.Five)
					{
						armorBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar5.png", 0);
					}
				}
			}

			// Sprint bar: the item field is sprintBar, and its reference sizes are sprintRECT and
			// ramboSprintRECT.
			if (textBox1.Text == "Sprint Bar")
			{
				if (ghost.Checked)
				{
					// Size precedes the scale computation, which divides sprintBar.Size by
					// sprintRECT.
					sprintBar.Size = new Size((int)Width_Box.Value, (int)Height_Box.Value);
					// Height 30 over a sprintRECT.Height of 20 would give the Y scale 1.5; here
					// the X scale is computed the same way from the widths.
					sprintGhostScaleX = (float)sprintBar.Size.Width / (float)sprintRECT.Width;
					sprintGhostScaleY = (float)sprintBar.Size.Height / (float)sprintRECT.Height;
					sprintBar.Position = new Point((int)X_Box.Value, (int)Y_Box.Value);
					sprintBar.Transparent = (int)transparent.Value;
					transparentTrackBar.Value = sprintBar.Transparent;
					// Layout comes from the combo box index; an unmatched value skips the loads
					// below.
					sprintBar.DesignLayout = (HudItem.Layout)comboBox1.SelectedIndex;
					if (sprintBar.DesignLayout == HudItem.Layout.One)
					{
						// sprintBarN.png, where N follows the layout from One to Five.
						sprintBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar1.png", 0);
					}
					else if (sprintBar.DesignLayout == HudItem.Layout.Two)
					{
						sprintBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar2.png", 0);
					}
					else if (sprintBar.DesignLayout == HudItem.Layout.Three)
					{
						sprintBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar3.png", 0);
					}
					else if (sprintBar.DesignLayout == HudItem.Layout.Four)
					{
						sprintBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar4.png", 0);
					}
					else if (sprintBar.DesignLayout == HudItem.Layout.Five)
					{
						sprintBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar5.png", 0);
					}
				}
				else
				{
					// Rambo set for the sprint bar, scaled against ramboSprintRECT.
					sprintBar.RamboSize = new Size((int)Width_Box.Value, (int)Height_Box.Value);
					sprintRamboScaleX = (float)sprintBar.RamboSize.Width / (float)ramboSprintRECT.Width;
					sprintRamboScaleY = (float)sprintBar.RamboSize.Height / (float)ramboSprintRECT.Height;
					sprintBar.RamboPosition = new Point((int)X_Box.Value, (int)Y_Box.Value);
					sprintBar.RamboTransparent = (int)transparent.Value;
					// The track bar follows the Rambo transparency in this branch.
					transparentTrackBar.Value = sprintBar.RamboTransparent;
					sprintBar.RamboDesignLayout = (HudItem.Layout)comboBox1.SelectedIndex;

					if (sprintBar.RamboDesignLayout == HudItem.Layout.One)
					{
						// Same sprintBar files as ghost mode; only RamboBitmapID is updated.
						sprintBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar1.png", 0);
					}
					else if (sprintBar.RamboDesignLayout == HudItem.Layout.Two)
					{
						sprintBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar2.png", 0);
					}
					else if (sprintBar.RamboDesignLayout == HudItem.Layout.Three)
					{
						sprintBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar3.png", 0);
					}
					else if (sprintBar.RamboDesignLayout == HudItem.Layout.Four)
					{
						sprintBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar4.png", 0);
					}
					else if (sprintBar.RamboDesignLayout == HudItem.Layout.Five)
					{
						sprintBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar5.png", 0);
					}
				}
			}

			// Ability bar: a separate item from Ability Icon, with its own fields
			// abilityBarGhostScaleX/Y and abilityBarRamboScaleX/Y, so editing one never changes
			// the other.
			if (textBox1.Text == "Ability Bar")
			{
				if (ghost.Checked)
				{

					// Stored first because abilityBarGhostScaleX and Y read abilityBar.Size.
					abilityBar.Size = new Size((int)Width_Box.Value, (int)Height_Box.Value);
					// The reference size is abilityRECT, shared by no other block in this handler.
					abilityBarGhostScaleX = (float)abilityBar.Size.Width / (float)abilityRECT.Width;
					abilityBarGhostScaleY = (float)abilityBar.Size.Height / (float)abilityRECT.Height;
					abilityBar.Position = new Point((int)X_Box.Value, (int)Y_Box.Value);
					abilityBar.Transparent = (int)transparent.Value;
					// The track bar is set from the stored value, keeping it in step with the
					// transparent control.
					transparentTrackBar.Value = abilityBar.Transparent;
					// An index matching no layout leaves BitmapID as it was.
					abilityBar.DesignLayout = (HudItem.Layout)comboBox1.SelectedIndex;

					if (abilityBar.DesignLayout == HudItem.Layout.One)
					{
						// abilityBarN.png, with N following the layout.
						abilityBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar1.png", 0);
					}
					else if (abilityBar.DesignLayout == HudItem.Layout.Two)
					{
						abilityBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar2.png", 0);
					}
					else if (abilityBar.DesignLayout == HudItem.Layout.Three)
					{
						abilityBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar3.png", 0);
					}
					else if (abilityBar.DesignLayout == HudItem.Layout.Four)
					{
						abilityBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar4.png", 0);
					}
					else if (abilityBar.DesignLayout == HudItem.Layout.Five)
					{
						abilityBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar5.png", 0);
					}
				}
				else
				{
					// Rambo set for the ability bar, scaled against ramboAbilityRECT.
					abilityBar.RamboSize = new Size((int)Width_Box.Value, (int)Height_Box.Value);
					abilityBarRamboScaleX = (float)abilityBar.RamboSize.Width / (float)ramboAbilityRECT.Width;
					abilityBarRamboScaleY = (float)abilityBar.RamboSize.Height / (float)ramboAbilityRECT.Height;
					abilityBar.RamboPosition = new Point((int)X_Box.Value, (int)Y_Box.Value);
					abilityBar.RamboTransparent = (int)transparent.Value;
					// The track bar shows RamboTransparent while this branch runs.
					transparentTrackBar.Value = abilityBar.RamboTransparent;
					abilityBar.RamboDesignLayout = (HudItem.Layout)comboBox1.SelectedIndex;

					if (abilityBar.RamboDesignLayout == HudItem.Layout.One)
					{
						// Same abilityBar files as ghost mode, stored in RamboBitmapID.
						abilityBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar1.png", 0);
					}
					else if (abilityBar.RamboDesignLayout == HudItem.Layout.Two)
					{
						abilityBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar2.png", 0);
					}
					else if (abilityBar.RamboDesignLayout == HudItem.Layout.Three)
					{
						abilityBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar3.png", 0);
					}
					else if (abilityBar.RamboDesignLayout == HudItem.Layout.Four)
					{
						abilityBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar4.png", 0);
					}
					else if (abilityBar.RamboDesignLayout == HudItem.Layout.Five)
					{
						abilityBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar5.png", 0);
					}
				}
			}

			// Weapon icon: the same steps on weaponIcon, with weaponIconRECT and
			// ramboWeaponIconRECT as reference sizes.
			if (textBox1.Text == "Weapon Icon")
			{
				if (ghost.Checked)
				{

					// Size goes first; the scale lines read weaponIcon.Size.
					weaponIcon.Size = new Size((int)Width_Box.Value, (int)Height_Box.Value);
					// Width 64 over a weaponIconRECT.Width of 32 gives weaponIconGhostScaleX 2.0.
					weaponIconGhostScaleX = (float)weaponIcon.Size.Width / (float)weaponIconRECT.Width;
					weaponIconGhostScaleY = (float)weaponIcon.Size.Height / (float)weaponIconRECT.Height;
					weaponIcon.Position = new Point((int)X_Box.Value, (int)Y_Box.Value);
					weaponIcon.Transparent = (int)transparent.Value;
					// The track bar mirrors the stored transparency.
					transparentTrackBar.Value = weaponIcon.Transparent;
					// The combo box index cast to the layout; an unmatched value skips every load.
					weaponIcon.DesignLayout = (HudItem.Layout)comboBox1.SelectedIndex;

					if (weaponIcon.DesignLayout == HudItem.Layout.One)
					{
						// weaponIconN.png, with N following the layout, One to Five.
						weaponIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon1.png", 0);
					}
					else if (weaponIcon.DesignLayout == HudItem.Layout.Two)
					{
						weaponIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon2.png", 0);
					}
					else if (weaponIcon.DesignLayout == HudItem.Layout.Three)
					{
						weaponIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon3.png", 0);
					}
					else if (weaponIcon.DesignLayout == HudItem.Layout.Four)
					{
						weaponIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon4.png", 0);
					}
					else if (weaponIcon.DesignLayout == HudItem.Layout.Five)
					{
						weaponIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon5.png", 0);
					}
				}
				else
				{

					// Rambo set for the weapon icon; ghost values are kept.
					weaponIcon.RamboSize = new Size((int)Width_Box.Value, (int)Height_Box.Value);
					// Scaled against ramboWeaponIconRECT, not weaponIconRECT.
					weaponIconRamboScaleX = (float)weaponIcon.RamboSize.Width / (float)ramboWeaponIconRECT.Width;
					weaponIconRamboScaleY = (float)weaponIcon.RamboSize.Height / (float)ramboWeaponIconRECT.Height;
					weaponIcon.RamboPosition = new Point((int)X_Box.Value, (int)Y_Box.Value);
					weaponIcon.RamboTransparent = (int)transparent.Value;
					// The track bar follows the Rambo transparency here.
					transparentTrackBar.Value = weaponIcon.RamboTransparent;
					weaponIcon.RamboDesignLayout = (HudItem.Layout)comboBox1.SelectedIndex;

					if (weaponIcon.RamboDesignLayout == HudItem.Layout.One)
					{
						// Same weaponIcon files as ghost mode, stored in RamboBitmapID.
						weaponIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon1.png", 0);
					}
					else if (weaponIcon.RamboDesignLayout == HudItem.Layout.Two)
					{
						weaponIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon2.png", 0);
					}
					else if (weaponIcon.RamboDesignLayout == HudItem.Layout.Three)
					{
						weaponIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon3.png", 0);
					}
					else if (weaponIcon.RamboDesignLayout == HudItem.Layout.Four)
					{
						weaponIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon4.png", 0);
					}
					else if (weaponIcon.RamboDesignLayout == HudItem.Layout.Five)
					{
						weaponIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon5.png", 0);
					}
				}
			}

			// Ammo bar: reference sizes are ammoRECT and ramboAmmoRECT, and the fields use the
			// ammoBar prefix.
			if (textBox1.Text == "Ammo Bar")
			{
				if (ghost.Checked)
				{
					// Set before the scales, which read ammoBar.Size.
					ammoBar.Size = new Size((int)Width_Box.Value, (int)Height_Box.Value);
					// A Width of 120 over an ammoRECT.Width of 80 gives ammoBarGhostScaleX 1.5.
					ammoBarGhostScaleX = (float)ammoBar.Size.Width / (float)ammoRECT.Width;
					ammoBarGhostScaleY = (float)ammoBar.Size.Height / (float)ammoRECT.Height;
					ammoBar.Position = new Point((int)X_Box.Value, (int)Y_Box.Value);
					ammoBar.Transparent = (int)transparent.Value;
					// The track bar shows the value stored in ammoBar.
					transparentTrackBar.Value = ammoBar.Transparent;
					// An index matching no layout leaves the old BitmapID.
					ammoBar.DesignLayout = (HudItem.Layout)comboBox1.SelectedIndex;

					if (ammoBar.DesignLayout == HudItem.Layout.One)
					{
						// ammoBarN.png, with N following the layout.
						ammoBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar1.png", 0);
					}
					else if (ammoBar.DesignLayout == HudItem.Layout.Two)
					{
						ammoBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar2.png", 0);
					}
					else if (ammoBar.DesignLayout == HudItem.Layout.Three)
					{
						ammoBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar3.png", 0);
					}
					else if (ammoBar.DesignLayout == HudItem.Layout.Four)
					{
						ammoBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar4.png", 0);
					}
					else if (ammoBar.DesignLayout == HudItem.Layout.Five)
					{
						ammoBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar5.png", 0);
					}
				}
				else
				{
					// Rambo set for the ammo bar; the ghost set is untouched.
					ammoBar.RamboSize = new Size((int)Width_Box.Value, (int)Height_Box.Value);
					// Scaled against ramboAmmoRECT, not ammoRECT.
					ammoBarRamboScaleX = (float)ammoBar.RamboSize.Width / (float)ramboAmmoRECT.Width;
					ammoBarRamboScaleY = (float)ammoBar.RamboSize.Height / (float)ramboAmmoRECT.Height;
					ammoBar.RamboPosition = new Point((int)X_Box.Value, (int)Y_Box.Value);
					ammoBar.RamboTransparent = (int)transparent.Value;
					// The track bar follows RamboTransparent in this branch.
					transparentTrackBar.Value = ammoBar.RamboTransparent;
					ammoBar.RamboDesignLayout = (HudItem.Layout)comboBox1.SelectedIndex;

					if (ammoBar.RamboDesignLayout == HudItem.Layout.One)
					{
						// Same ammoBar files as ghost mode, stored in RamboBitmapID.
						ammoBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar1.png", 0);
					}
					else if (ammoBar.RamboDesignLayout == HudItem.Layout.Two)
					{
						ammoBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar2.png", 0);
					}
					else if (ammoBar.RamboDesignLayout == HudItem.Layout.Three)
					{
						ammoBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar3.png", 0);
					}
					else if (ammoBar.RamboDesignLayout == HudItem.Layout.Four)
					{
						ammoBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar4.png", 0);
					}
					else if (ammoBar.RamboDesignLayout == HudItem.Layout.Five)
					{
						ammoBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar5.png", 0);
					}
				}
			}

			// Ability icon: distinct from the ability bar, with its own item, its own scale fields
			// and the abilityIconRECT and ramboAbilityIconRECT references.
			if (textBox1.Text == "Ability Icon")
			{
				if (ghost.Checked)
				{
					// Set first, since abilityIconGhostScaleX and Y are derived from
					// abilityIcon.Size.
					abilityIcon.Size = new Size((int)Width_Box.Value, (int)Height_Box.Value);
					// Width 48 over an abilityIconRECT.Width of 48 gives 1.0, meaning the icon
					// keeps its reference width.
					abilityIconGhostScaleX = (float)abilityIcon.Size.Width / (float)abilityIconRECT.Width;
					abilityIconGhostScaleY = (float)abilityIcon.Size.Height / (float)abilityIconRECT.Height;
					abilityIcon.Position = new Point((int)X_Box.Value, (int)Y_Box.Value);
					abilityIcon.Transparent = (int)transparent.Value;
					// The track bar mirrors the stored transparency.
					transparentTrackBar.Value = abilityIcon.Transparent;
					// The cast index picks the file below; an unmatched value loads nothing.
					abilityIcon.DesignLayout = (HudItem.Layout)comboBox1.SelectedIndex;

					if (abilityIcon.DesignLayout == HudItem.Layout.One)
					{
						// abilityIconN.png, with N following the layout.
						abilityIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon1.png", 0);
					}
					else if (abilityIcon.DesignLayout == HudItem.Layout.Two)
					{
						abilityIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon2.png", 0);
					}
					else if (abilityIcon.DesignLayout == HudItem.Layout.Three)
					{
						abilityIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon3.png", 0);
					}
					else if (abilityIcon.DesignLayout == HudItem.Layout.Four)
					{
						abilityIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon4.png", 0);
					}
					else if (abilityIcon.DesignLayout == HudItem.Layout.Five)
					{
						abilityIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon5.png", 0);
					}
				}
				else
				{
					// Rambo set for the ability icon, scaled against ramboAbilityIconRECT.
					abilityIcon.RamboSize = new Size((int)Width_Box.Value, (int)Height_Box.Value);
					abilityIconRamboScaleX = (float)abilityIcon.RamboSize.Width / (float)ramboAbilityIconRECT.Width;
					abilityIconRamboScaleY = (float)abilityIcon.RamboSize.Height / (float)ramboAbilityIconRECT.Height;
					abilityIcon.RamboPosition = new Point((int)X_Box.Value, (int)Y_Box.Value);
					abilityIcon.RamboTransparent = (int)transparent.Value;
					// The track bar follows the Rambo transparency here.
					transparentTrackBar.Value = abilityIcon.RamboTransparent;
					abilityIcon.RamboDesignLayout = (HudItem.Layout)comboBox1.SelectedIndex;

					if (abilityIcon.RamboDesignLayout == HudItem.Layout.One)
					{
						// Same abilityIcon files as ghost mode, stored in RamboBitmapID.
						abilityIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon1.png", 0);
					}
					else if (abilityIcon.RamboDesignLayout == HudItem.Layout.Two)
					{
						abilityIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon2.png", 0);
					}
					else if (abilityIcon.RamboDesignLayout == HudItem.Layout.Three)
					{
						abilityIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon3.png", 0);
					}
					else if (abilityIcon.RamboDesignLayout == HudItem.Layout.Four)
					{
						abilityIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon4.png", 0);
					}
					else if (abilityIcon.RamboDesignLayout == HudItem.Layout.Five)
					{
						abilityIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon5.png", 0);
					}
				}
			}

			// Sound bar, the last label checked; reference sizes are soundRECT and ramboSoundRECT.
			if (textBox1.Text == "Sound Bar")
			{
				if (ghost.Checked)
				{
					// Stored first because the scale lines read soundBar.Size.
					soundBar.Size = new Size((int)Width_Box.Value, (int)Height_Box.Value);
					// A Width of 50 over a soundRECT.Width of 100 gives soundBarGhostScaleX 0.5.
					soundBarGhostScaleX = (float)soundBar.Size.Width / (float)soundRECT.Width;
					soundBarGhostScaleY = (float)soundBar.Size.Height / (float)soundRECT.Height;
					soundBar.Position = new Point((int)X_Box.Value, (int)Y_Box.Value);
					soundBar.Transparent = (int)transparent.Value;
					// The track bar shows the value stored in soundBar.
					transparentTrackBar.Value = soundBar.Transparent;
					// An index matching no layout leaves the old BitmapID.
					soundBar.DesignLayout = (HudItem.Layout)comboBox1.SelectedIndex;

					if (soundBar.DesignLayout == HudItem.Layout.One)
					{
						// soundBarN.png, with N following the layout.
						soundBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar1.png", 0);
					}
					else if (soundBar.DesignLayout == HudItem.Layout.Two)
					{
						soundBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar2.png", 0);
					}
					else if (soundBar.DesignLayout == HudItem.Layout.Three)
					{
						soundBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar3.png", 0);
					}
					else if (soundBar.DesignLayout == HudItem.Layout.Four)
					{
						soundBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar4.png", 0);
					}
					else if (soundBar.DesignLayout == HudItem.Layout.Five)
					{
						soundBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar5.png", 0);
					}
				}
				else
				{
					// Rambo set for the sound bar; the ghost values are kept.
					soundBar.RamboSize = new Size((int)Width_Box.Value, (int)Height_Box.Value);
					// Scaled against ramboSoundRECT, not soundRECT.
					soundBarRamboScaleX = (float)soundBar.RamboSize.Width / (float)ramboSoundRECT.Width;
					soundBarRamboScaleY = (float)soundBar.RamboSize.Height / (float)ramboSoundRECT.Height;
					soundBar.RamboPosition = new Point((int)X_Box.Value, (int)Y_Box.Value);
					soundBar.RamboTransparent = (int)transparent.Value;
					// The track bar follows RamboTransparent in this branch.
					transparentTrackBar.Value = soundBar.RamboTransparent;
					soundBar.RamboDesignLayout = (HudItem.Layout)comboBox1.SelectedIndex;

					if (soundBar.RamboDesignLayout == HudItem.Layout.One)
					{
						// Same soundBar files as ghost mode, stored in RamboBitmapID; the handler
						// ends after this block with no shared step for all elements.
						soundBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar1.png", 0);
					}
					else if (soundBar.RamboDesignLayout == HudItem.Layout.Two)
					{
						soundBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar2.png", 0);
					}
					else if (soundBar.RamboDesignLayout == HudItem.Layout.Three)
					{
						soundBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar3.png", 0);
					}
					else if (soundBar.RamboDesignLayout == HudItem.Layout.Four)
					{
						soundBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar4.png", 0);
					}
					else if (soundBar.RamboDesignLayout == HudItem.Layout.Five)
					{
						soundBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar5.png", 0);
					}
				}
			}
		}
	}
}
