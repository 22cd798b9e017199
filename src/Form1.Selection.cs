/*
 * Handles mouse clicks on the HUD preview by testing the click point against two rectangles for
 * each of seven items: one for ghost mode (Position/Size) and one for rambo mode
 * (RamboPosition/RamboSize). A right click inside a rectangle clears that item's mode flag when
 * the matching checkbox is checked, and then calls ResetValues. A left click inside a rectangle
 * whose checkbox and mode flag are both true marks the item as selected. It then copies the item's
 * position, size, transparency and layout into the shared editing controls. Every test runs on its
 * own, so overlapping rectangles all respond and the last match decides what the controls show.
 */
using System.Drawing;
using System.Windows.Forms;

namespace HUD_Ed
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// A right click on an item leaves its editing mode; a left click loads the item into the editing controls.
		/// </summary>
		private void Selection_Click(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The hit test is strict on all four sides, so a point lying exactly on an edge
			// misses. For Position (10, 20) and Size (50, 8), X must be 11 to 59 and Y must be 21
			// to 27; a click at X 10 or X 60 is ignored. Every later block repeats this test for
			// its own rectangle.
			if(e.Button == MouseButtons.Right && e.Location.X < this.healthBarItem.Position.X + this.healthBarItem.Size.Width && e.Location.Y < this.healthBarItem.Position.Y + this.healthBarItem.Size.Height && (e.Location.X > this.healthBarItem.Position.X  && e.Location.Y > this.healthBarItem.Position.Y))
			{
				// The mode flag is cleared only while the ghost checkbox is checked. ResetValues
				// below runs for any right click inside the rectangle, whatever the checkbox
				// state.
				if(ghost.Checked == true)
					this.healthBarItem.InGhostMode = false;
				// Each rectangle that contains the point calls ResetValues separately, so a right
				// click where several rectangles overlap calls it once per match.
				ResetValues();
			}
			// The rambo rectangle of the same item is tested separately from its ghost rectangle,
			// so if the two overlap, one right click reaches both blocks.
			if(e.Button == MouseButtons.Right && e.Location.X < this.healthBarItem.RamboPosition.X + this.healthBarItem.RamboSize.Width && e.Location.Y < this.healthBarItem.RamboPosition.Y + this.healthBarItem.RamboSize.Height && (e.Location.X > this.healthBarItem.RamboPosition.X  && e.Location.Y > this.healthBarItem.RamboPosition.Y))
			{
				// Only the rambo checkbox gates this flag. The ghost checkbox has no effect on
				// rambo rectangles here, and the rambo checkbox has none on ghost rectangles.
				if(rambo.Checked == true)
					this.healthBarItem.InRamboMode = false;
				ResetValues();
			}
			// None of these tests is an else-if, so the first item hit does not consume a right
			// click: the armor bar is cleared too when it overlaps the health bar at the click
			// point.
			if(e.Button == MouseButtons.Right && e.Location.X < this.armorBarItem.Position.X + this.armorBarItem.Size.Width && e.Location.Y < this.armorBarItem.Position.Y + this.armorBarItem.Size.Height && (e.Location.X > this.armorBarItem.Position.X  && e.Location.Y > this.armorBarItem.Position.Y))
			{
				if(ghost.Checked == true)
					this.armorBarItem.InGhostMode = false;
				ResetValues();
			}
			if(e.Button == MouseButtons.Right && e.Location.X < this.armorBarItem.RamboPosition.X + this.armorBarItem.RamboSize.Width && e.Location.Y < this.armorBarItem.RamboPosition.Y + this.armorBarItem.RamboSize.Height && (e.Location.X > this.armorBarItem.RamboPosition.X  && e.Location.Y > this.armorBarItem.RamboPosition.Y))
			{
				if(rambo.Checked == true)
					this.armorBarItem.InRamboMode = false;
				ResetValues();
			}
			if(e.Button == MouseButtons.Right && e.Location.X < this.sprintBar.Position.X + this.sprintBar.Size.Width && e.Location.Y < this.sprintBar.Position.Y + this.sprintBar.Size.Height && (e.Location.X > this.sprintBar.Position.X  && e.Location.Y > this.sprintBar.Position.Y))
			{
				if(ghost.Checked == true)
					this.sprintBar.InGhostMode = false;
				ResetValues();
			}
			if(e.Button == MouseButtons.Right && e.Location.X < this.sprintBar.RamboPosition.X + this.sprintBar.RamboSize.Width && e.Location.Y < this.sprintBar.RamboPosition.Y + this.sprintBar.RamboSize.Height && (e.Location.X > this.sprintBar.RamboPosition.X  && e.Location.Y > this.sprintBar.RamboPosition.Y))
			{
				if(rambo.Checked == true)
					this.sprintBar.InRamboMode = false;
				ResetValues();
			}
			if(e.Button == MouseButtons.Right && e.Location.X < this.abilityBar.Position.X + this.abilityBar.Size.Width && e.Location.Y < this.abilityBar.Position.Y + this.abilityBar.Size.Height && (e.Location.X > this.abilityBar.Position.X  && e.Location.Y > this.abilityBar.Position.Y))
			{
				if(ghost.Checked == true)
					this.abilityBar.InGhostMode = false;
				ResetValues();
			}
			if(e.Button == MouseButtons.Right && e.Location.X < this.abilityBar.RamboPosition.X + this.abilityBar.RamboSize.Width && e.Location.Y < this.abilityBar.RamboPosition.Y + this.abilityBar.RamboSize.Height && (e.Location.X > this.abilityBar.RamboPosition.X  && e.Location.Y > this.abilityBar.RamboPosition.Y))
			{
				if(rambo.Checked == true)
					this.abilityBar.InRamboMode = false;
				ResetValues();
			}
			if(e.Button == MouseButtons.Right && e.Location.X < this.weaponIcon.Position.X + this.weaponIcon.Size.Width && e.Location.Y < this.weaponIcon.Position.Y + this.weaponIcon.Size.Height && (e.Location.X > this.weaponIcon.Position.X  && e.Location.Y > this.weaponIcon.Position.Y))
			{
				if(ghost.Checked == true)
					this.weaponIcon.InGhostMode = false;
				ResetValues();
			}
			if(e.Button == MouseButtons.Right && e.Location.X < this.weaponIcon.RamboPosition.X + this.weaponIcon.RamboSize.Width && e.Location.Y < this.weaponIcon.RamboPosition.Y + this.weaponIcon.RamboSize.Height && (e.Location.X > this.weaponIcon.RamboPosition.X  && e.Location.Y > this.weaponIcon.RamboPosition.Y))
			{
				if(rambo.Checked == true)
					this.weaponIcon.InRamboMode = false;
				ResetValues();
			}
			if(e.Button == MouseButtons.Right && e.Location.X < this.ammoBar.Position.X + this.ammoBar.Size.Width && e.Location.Y < this.ammoBar.Position.Y + this.ammoBar.Size.Height && (e.Location.X > this.ammoBar.Position.X  && e.Location.Y > this.ammoBar.Position.Y))
			{
				if(ghost.Checked == true)
					this.ammoBar.InGhostMode = false;
				ResetValues();
			}
			if(e.Button == MouseButtons.Right && e.Location.X < this.ammoBar.RamboPosition.X + this.ammoBar.RamboSize.Width && e.Location.Y < this.ammoBar.RamboPosition.Y + this.ammoBar.RamboSize.Height && (e.Location.X > this.ammoBar.RamboPosition.X  && e.Location.Y > this.ammoBar.RamboPosition.Y))
			{
				if(rambo.Checked == true)
					this.ammoBar.InRamboMode = false;
				ResetValues();
			}
			if(e.Button == MouseButtons.Right && e.Location.X < this.abilityIcon.Position.X + this.abilityIcon.Size.Width && e.Location.Y < this.abilityIcon.Position.Y + this.abilityIcon.Size.Height && (e.Location.X > this.abilityIcon.Position.X  && e.Location.Y > this.abilityIcon.Position.Y))
			{
				if(ghost.Checked == true)
					this.abilityIcon.InGhostMode = false;
				ResetValues();
			}
			if(e.Button == MouseButtons.Right && e.Location.X < this.abilityIcon.RamboPosition.X + this.abilityIcon.RamboSize.Width && e.Location.Y < this.abilityIcon.RamboPosition.Y + this.abilityIcon.RamboSize.Height && (e.Location.X > this.abilityIcon.RamboPosition.X  && e.Location.Y > this.abilityIcon.RamboPosition.Y))
			{
				if(rambo.Checked == true)
					this.abilityIcon.InRamboMode = false;
				ResetValues();
			}

			// e.Button is compared with ==, so an event whose Button is Right never matches the
			// Left tests below, and a left-button event never matches the tests above.
			if(e.Button == MouseButtons.Right && e.Location.X < this.soundBar.Position.X + this.soundBar.Size.Width && e.Location.Y < this.soundBar.Position.Y + this.soundBar.Size.Height && (e.Location.X > this.soundBar.Position.X  && e.Location.Y > this.soundBar.Position.Y))
			{
				if(ghost.Checked == true)
					this.soundBar.InGhostMode = false;
				ResetValues();
			}
			if(e.Button == MouseButtons.Right && e.Location.X < this.soundBar.RamboPosition.X + this.soundBar.RamboSize.Width && e.Location.Y < this.soundBar.RamboPosition.Y + this.soundBar.RamboSize.Height && (e.Location.X > this.soundBar.RamboPosition.X  && e.Location.Y > this.soundBar.RamboPosition.Y))
			{
				if(rambo.Checked == true)
					this.soundBar.InRamboMode = false;
				ResetValues();
			}
			

			// Selection needs both the ghost checkbox and the item's InGhostMode to be true. After
			// a right click has cleared InGhostMode, left clicks on the same item load nothing
			// until the flag is true again.
			if(e.Button == MouseButtons.Left && e.Location.X < this.healthBarItem.Position.X + this.healthBarItem.Size.Width && e.Location.Y < this.healthBarItem.Position.Y + this.healthBarItem.Size.Height && (e.Location.X > this.healthBarItem.Position.X  && e.Location.Y > this.healthBarItem.Position.Y))
			{
				if(ghost.Checked == true && this.healthBarItem.InGhostMode == true)
				{
					// EnableControls is called before any value is assigned, and again for every
					// further rectangle that matches the same click.
					EnableControls();
					// Selection flags are only set to true in this handler. Where health and armor
					// overlap at the click point, both healthSelected and armorSelected end up
					// true after one click.
					this.healthSelected = true;
					// The name box is emptied first and filled only after all values have been
					// copied, so it reads empty while the controls below are being assigned.
					this.textBox1.Text = "";
					// Position.X converts implicitly to the decimal Value. NumericUpDown throws
					// ArgumentOutOfRangeException when a value lies outside its Minimum and
					// Maximum. An exception here ends the handler, leaving the later controls
					// untouched and the name box empty.
					this.X_Box.Value = this.healthBarItem.Position.X;
					this.Y_Box.Value = this.healthBarItem.Position.Y;
					this.Width_Box.Value = this.healthBarItem.Size.Width;
					this.Height_Box.Value = this.healthBarItem.Size.Height;
					// Transparency must be assigned before the next line, which reads it back.
					// Swapping the two lines would give the track bar the transparency of whatever
					// was loaded before.
					this.transparent.Value = this.healthBarItem.Transparent;
					// The track bar is set from the numeric control, not straight from the item,
					// and the cast drops any fraction: a Value of 37.6 becomes 37.
					this.transparentTrackBar.Value = (int)this.transparent.Value;
					// DesignLayout is cast to int and used directly as the combo box index, so its
					// underlying value must match the item order in comboBox1. A value of 0
					// selects the first entry, and a value at or past the item count throws.
					this.comboBox1.SelectedIndex = (int)this.healthBarItem.DesignLayout;
					this.textBox1.Text = "Health Bar";
				}
			}
			if(e.Button == MouseButtons.Left && e.Location.X < this.healthBarItem.RamboPosition.X + this.healthBarItem.RamboSize.Width && e.Location.Y < this.healthBarItem.RamboPosition.Y + this.healthBarItem.RamboSize.Height && (e.Location.X > this.healthBarItem.RamboPosition.X  && e.Location.Y > this.healthBarItem.RamboPosition.Y))
			{
				if(rambo.Checked == true && this.healthBarItem.InRamboMode == true)
				{
					EnableControls();
					// The rambo block fills the same shared controls from the Rambo fields and
					// sets a separate flag, ramboHealthSelected, so the ghost and rambo copies of
					// one item are tracked apart.
					this.ramboHealthSelected = true;
					this.textBox1.Text = "";
					this.X_Box.Value = this.healthBarItem.RamboPosition.X;
					this.Y_Box.Value = this.healthBarItem.RamboPosition.Y;
					this.Width_Box.Value = this.healthBarItem.RamboSize.Width;
					this.Height_Box.Value = this.healthBarItem.RamboSize.Height;
					this.transparent.Value = this.healthBarItem.RamboTransparent;
					this.transparentTrackBar.Value = (int)this.transparent.Value;
					this.comboBox1.SelectedIndex = (int)this.healthBarItem.RamboDesignLayout;
					// The display name is the same for both modes, so textBox1 alone does not show
					// which copy of the health bar is loaded.
					this.textBox1.Text = "Health Bar";
				}
			}
			// Blocks run in a fixed order and each one overwrites the shared controls. If the
			// click lies inside both the health and armor ghost rectangles, the armor values are
			// the ones left showing.
			if(e.Button == MouseButtons.Left && e.Location.X < this.armorBarItem.Position.X + this.armorBarItem.Size.Width && e.Location.Y < this.armorBarItem.Position.Y + this.armorBarItem.Size.Height && (e.Location.X > this.armorBarItem.Position.X  && e.Location.Y > this.armorBarItem.Position.Y))
			{
				if(ghost.Checked == true && this.armorBarItem.InGhostMode == true)
				{
					EnableControls();
					this.armorSelected= true;
					this.textBox1.Text = "";
					this.X_Box.Value = this.armorBarItem.Position.X;
					this.Y_Box.Value = this.armorBarItem.Position.Y;
					this.Width_Box.Value = this.armorBarItem.Size.Width;
					this.Height_Box.Value = this.armorBarItem.Size.Height;
					this.transparent.Value = this.armorBarItem.Transparent;
					this.transparentTrackBar.Value = (int)this.transparent.Value;
					this.comboBox1.SelectedIndex = (int)this.armorBarItem.DesignLayout;
					this.textBox1.Text = "Armor Bar";
				}
			}
			// This is the rambo counterpart for the armor bar. It sets ramboArmorSelected and
			// fills the controls from the rambo fields.
			if(e.Button == MouseButtons.Left && e.Location.X < this.armorBarItem.RamboPosition.X + this.armorBarItem.RamboSize.Width && e.Location.Y < this.armorBarItem.RamboPosition.Y + this.armorBarItem.RamboSize.Height && (e.Location.X > this.armorBarItem.RamboPosition.X  && e.Location.Y > this.armorBarItem.RamboPosition.Y))
			{
				if(rambo.Checked == true && this.armorBarItem.InRamboMode == true)
				{
					EnableControls();
					this.ramboArmorSelected = true;
					this.textBox1.Text = "";
					this.X_Box.Value = this.armorBarItem.RamboPosition.X;
					this.Y_Box.Value = this.armorBarItem.RamboPosition.Y;
					this.Width_Box.Value = this.armorBarItem.RamboSize.Width;
					this.Height_Box.Value = this.armorBarItem.RamboSize.Height;
					this.transparent.Value = this.armorBarItem.RamboTransparent;
					this.transparentTrackBar.Value = (int)this.transparent.Value;
					this.comboBox1.SelectedIndex = (int)this.armorBarItem.RamboDesignLayout;
					this.textBox1.Text = "Armor Bar";
				}
			}
			if(e.Button == MouseButtons.Left && e.Location.X < this.sprintBar.Position.X + this.sprintBar.Size.Width && e.Location.Y < this.sprintBar.Position.Y + this.sprintBar.Size.Height && (e.Location.X > this.sprintBar.Position.X  && e.Location.Y > this.sprintBar.Position.Y))
			{
				if(ghost.Checked == true && this.sprintBar.InGhostMode == true)
				{
					EnableControls();
					this.sprintSelected = true;
					this.textBox1.Text = "";
					this.X_Box.Value = this.sprintBar.Position.X;
					this.Y_Box.Value = this.sprintBar.Position.Y;
					this.Width_Box.Value = this.sprintBar.Size.Width;
					this.Height_Box.Value = this.sprintBar.Size.Height;
					this.transparent.Value = this.sprintBar.Transparent;
					this.transparentTrackBar.Value = (int)this.transparent.Value;
					this.comboBox1.SelectedIndex = (int)this.sprintBar.DesignLayout;
					this.textBox1.Text = "Sprint Bar";
					
				}
			}
			// With both checkboxes checked, a click inside both the ghost and rambo rectangles of
			// the sprint bar loads the ghost values first. The rambo values from this block then
			// replace them.
			if(e.Button == MouseButtons.Left && e.Location.X < this.sprintBar.RamboPosition.X + this.sprintBar.RamboSize.Width && e.Location.Y < this.sprintBar.RamboPosition.Y + this.sprintBar.RamboSize.Height && (e.Location.X > this.sprintBar.RamboPosition.X  && e.Location.Y > this.sprintBar.RamboPosition.Y))
			{
				if(rambo.Checked == true && this.sprintBar.InRamboMode == true)
				{
					EnableControls();
					this.ramboSprintSelected = true;
					this.textBox1.Text = "";
					this.X_Box.Value = this.sprintBar.RamboPosition.X;
					this.Y_Box.Value = this.sprintBar.RamboPosition.Y;
					this.Width_Box.Value = this.sprintBar.RamboSize.Width;
					this.Height_Box.Value = this.sprintBar.RamboSize.Height;
					this.transparent.Value = this.sprintBar.RamboTransparent;
					this.transparentTrackBar.Value = (int)this.transparent.Value;
					this.comboBox1.SelectedIndex = (int)this.sprintBar.RamboDesignLayout;
					this.textBox1.Text = "Sprint Bar";
				}
			}
			// The ability bar and the ability icon are separate items with their own rectangles,
			// mode flags and selection flags. A click where they overlap selects both, and the
			// icon, tested later, fills the controls.
			if(e.Button == MouseButtons.Left && e.Location.X < this.abilityBar.Position.X + this.abilityBar.Size.Width && e.Location.Y < this.abilityBar.Position.Y + this.abilityBar.Size.Height && (e.Location.X > this.abilityBar.Position.X  && e.Location.Y > this.abilityBar.Position.Y))
			{
				if(ghost.Checked == true && this.abilityBar.InGhostMode == true)
				{
					EnableControls();
					this.abilitySelected = true;
					this.textBox1.Text = "";
					this.X_Box.Value = this.abilityBar.Position.X;
					this.Y_Box.Value = this.abilityBar.Position.Y;
					this.Width_Box.Value = this.abilityBar.Size.Width;
					this.Height_Box.Value = this.abilityBar.Size.Height;
					this.transparent.Value = this.abilityBar.Transparent;
					this.transparentTrackBar.Value = (int)this.transparent.Value;
					this.comboBox1.SelectedIndex = (int)this.abilityBar.DesignLayout;
					this.textBox1.Text = "Ability Bar";
				}
			}
			if(e.Button == MouseButtons.Left && e.Location.X < this.abilityBar.RamboPosition.X + this.abilityBar.RamboSize.Width && e.Location.Y < this.abilityBar.RamboPosition.Y + this.abilityBar.RamboSize.Height && (e.Location.X > this.abilityBar.RamboPosition.X  && e.Location.Y > this.abilityBar.RamboPosition.Y))
			{
				if(rambo.Checked == true && this.abilityBar.InRamboMode == true)
				{
					EnableControls();
					this.ramboAbilitySelected = true;
					this.textBox1.Text = "";
					this.X_Box.Value = this.abilityBar.RamboPosition.X;
					this.Y_Box.Value = this.abilityBar.RamboPosition.Y;
					this.Width_Box.Value = this.abilityBar.RamboSize.Width;
					this.Height_Box.Value = this.abilityBar.RamboSize.Height;
					this.transparent.Value = this.abilityBar.RamboTransparent;
					this.transparentTrackBar.Value = (int)this.transparent.Value;
					this.comboBox1.SelectedIndex = (int)this.abilityBar.RamboDesignLayout;
					this.textBox1.Text = "Ability Bar";
				}
			}
			// Icons are loaded through the same Width_Box and Height_Box as the bars, so an icon's
			// Size must also fall within those controls' ranges.
			if(e.Button == MouseButtons.Left && e.Location.X < this.weaponIcon.Position.X + this.weaponIcon.Size.Width && e.Location.Y < this.weaponIcon.Position.Y + this.weaponIcon.Size.Height && (e.Location.X > this.weaponIcon.Position.X  && e.Location.Y > this.weaponIcon.Position.Y))
			{
				if(ghost.Checked == true && this.weaponIcon.InGhostMode == true)
				{
					EnableControls();
					this.weaponIconSelected = true;
					this.textBox1.Text = "";
					this.X_Box.Value = this.weaponIcon.Position.X;
					this.Y_Box.Value = this.weaponIcon.Position.Y;
					this.Width_Box.Value = this.weaponIcon.Size.Width;
					this.Height_Box.Value = this.weaponIcon.Size.Height;
					this.transparent.Value = this.weaponIcon.Transparent;
					this.transparentTrackBar.Value = (int)this.transparent.Value;
					this.comboBox1.SelectedIndex = (int)this.weaponIcon.DesignLayout;
					this.textBox1.Text = "Weapon Icon";
				}
			}
			if(e.Button == MouseButtons.Left && e.Location.X < this.weaponIcon.RamboPosition.X + this.weaponIcon.RamboSize.Width && e.Location.Y < this.weaponIcon.RamboPosition.Y + this.weaponIcon.RamboSize.Height && (e.Location.X > this.weaponIcon.RamboPosition.X  && e.Location.Y > this.weaponIcon.RamboPosition.Y))
			{
				if(rambo.Checked == true && this.weaponIcon.InRamboMode == true)
				{
					EnableControls();
					this.ramboWeaponIconSelected = true;
					this.textBox1.Text = "";
					this.X_Box.Value = this.weaponIcon.RamboPosition.X;
					this.Y_Box.Value = this.weaponIcon.RamboPosition.Y;
					this.Width_Box.Value = this.weaponIcon.RamboSize.Width;
					this.Height_Box.Value = this.weaponIcon.RamboSize.Height;
					this.transparent.Value = this.weaponIcon.RamboTransparent;
					this.transparentTrackBar.Value = (int)this.transparent.Value;
					this.comboBox1.SelectedIndex = (int)this.weaponIcon.RamboDesignLayout;
					this.textBox1.Text = "Weapon Icon";
				}
			}
			if(e.Button == MouseButtons.Left && e.Location.X < this.ammoBar.Position.X + this.ammoBar.Size.Width && e.Location.Y < this.ammoBar.Position.Y + this.ammoBar.Size.Height && (e.Location.X > this.ammoBar.Position.X  && e.Location.Y > this.ammoBar.Position.Y))
			{
				if(ghost.Checked == true && this.ammoBar.InGhostMode == true)
				{
					EnableControls();
					this.ammoSelected = true;
					this.textBox1.Text = "";
					this.X_Box.Value = this.ammoBar.Position.X;
					this.Y_Box.Value = this.ammoBar.Position.Y;
					this.Width_Box.Value = this.ammoBar.Size.Width;
					this.Height_Box.Value = this.ammoBar.Size.Height;
					this.transparent.Value = this.ammoBar.Transparent;
					this.transparentTrackBar.Value = (int)this.transparent.Value;
					this.comboBox1.SelectedIndex = (int)this.ammoBar.DesignLayout;
					this.textBox1.Text = "Ammo Bar";
				}
			}
			if(e.Button == MouseButtons.Left && e.Location.X < this.ammoBar.RamboPosition.X + this.ammoBar.RamboSize.Width && e.Location.Y < this.ammoBar.RamboPosition.Y + this.ammoBar.RamboSize.Height && (e.Location.X > this.ammoBar.RamboPosition.X  && e.Location.Y > this.ammoBar.RamboPosition.Y))
			{
				if(rambo.Checked == true && this.ammoBar.InRamboMode == true)
				{
					EnableControls();
					this.ramboAmmoSelected = true;
					this.textBox1.Text = "";
					this.X_Box.Value = this.ammoBar.RamboPosition.X;
					this.Y_Box.Value = this.ammoBar.RamboPosition.Y;
					this.Width_Box.Value = this.ammoBar.RamboSize.Width;
					this.Height_Box.Value = this.ammoBar.RamboSize.Height;
					this.transparent.Value = this.ammoBar.RamboTransparent;
					this.transparentTrackBar.Value = (int)this.transparent.Value;
					this.comboBox1.SelectedIndex = (int)this.ammoBar.RamboDesignLayout;
					this.textBox1.Text = "Ammo Bar";
				}
			}
			if(e.Button == MouseButtons.Left && e.Location.X < this.abilityIcon.Position.X + this.abilityIcon.Size.Width && e.Location.Y < this.abilityIcon.Position.Y + this.abilityIcon.Size.Height && (e.Location.X > this.abilityIcon.Position.X  && e.Location.Y > this.abilityIcon.Position.Y))
			{
				if(ghost.Checked == true && this.abilityIcon.InGhostMode == true)
				{
					EnableControls();
					this.abilityIconSelected = true;
					this.textBox1.Text = "";
					this.X_Box.Value = this.abilityIcon.Position.X;
					this.Y_Box.Value = this.abilityIcon.Position.Y;
					this.Width_Box.Value = this.abilityIcon.Size.Width;
					this.Height_Box.Value = this.abilityIcon.Size.Height;
					this.transparent.Value = this.abilityIcon.Transparent;
					this.transparentTrackBar.Value = (int)this.transparent.Value;
					this.comboBox1.SelectedIndex = (int)this.abilityIcon.DesignLayout;
					this.textBox1.Text = "Ability Icon";
				}
			}
			if(e.Button == MouseButtons.Left && e.Location.X < this.abilityIcon.RamboPosition.X + this.abilityIcon.RamboSize.Width && e.Location.Y < this.abilityIcon.RamboPosition.Y + this.abilityIcon.RamboSize.Height && (e.Location.X > this.abilityIcon.RamboPosition.X  && e.Location.Y > this.abilityIcon.RamboPosition.Y))
			{
				if(rambo.Checked == true && this.abilityIcon.InRamboMode == true)
				{
					EnableControls();
					this.ramboAbilityIconSelected = true;
					this.textBox1.Text = "";
					this.X_Box.Value = this.abilityIcon.RamboPosition.X;
					this.Y_Box.Value = this.abilityIcon.RamboPosition.Y;
					this.Width_Box.Value = this.abilityIcon.RamboSize.Width;
					this.Height_Box.Value = this.abilityIcon.RamboSize.Height;
					this.transparent.Value = this.abilityIcon.RamboTransparent;
					this.transparentTrackBar.Value = (int)this.transparent.Value;
					this.comboBox1.SelectedIndex = (int)this.abilityIcon.RamboDesignLayout;
					this.textBox1.Text = "Ability Icon";
				}
			}
			// The sound bar comes last in the left-click group, so where its ghost rectangle
			// overlaps any other matching rectangle, its values are the ones that stay in the
			// controls.
			if(e.Button == MouseButtons.Left && e.Location.X < this.soundBar.Position.X + this.soundBar.Size.Width && e.Location.Y < this.soundBar.Position.Y + this.soundBar.Size.Height && (e.Location.X > this.soundBar.Position.X  && e.Location.Y > this.soundBar.Position.Y))
			{
				if(ghost.Checked == true && this.soundBar.InGhostMode == true)
				{
					EnableControls();
					this.soundSelected = true;
					this.textBox1.Text = "";
					this.X_Box.Value = this.soundBar.Position.X;
					this.Y_Box.Value = this.soundBar.Position.Y;
					this.Width_Box.Value = this.soundBar.Size.Width;
					this.Height_Box.Value = this.soundBar.Size.Height;
					this.transparent.Value = this.soundBar.Transparent;
					this.transparentTrackBar.Value = (int)this.transparent.Value;
					this.comboBox1.SelectedIndex = (int)this.soundBar.DesignLayout;
					this.textBox1.Text = "Sound Bar";
				}
			}
			// This is the final test. When it matches, ramboSoundSelected is set alongside any
			// flags set earlier in the same click, and the controls end up showing the rambo sound
			// bar's values.
			if(e.Button == MouseButtons.Left && e.Location.X < this.soundBar.RamboPosition.X + this.soundBar.RamboSize.Width && e.Location.Y < this.soundBar.RamboPosition.Y + this.soundBar.RamboSize.Height && (e.Location.X > this.soundBar.RamboPosition.X  && e.Location.Y > this.soundBar.RamboPosition.Y))
			{
				if(rambo.Checked == true && this.soundBar.InRamboMode == true)
				{
					EnableControls();
					this.ramboSoundSelected = true;
					this.textBox1.Text = "";
					this.X_Box.Value = this.soundBar.RamboPosition.X;
					this.Y_Box.Value = this.soundBar.RamboPosition.Y;
					this.Width_Box.Value = this.soundBar.RamboSize.Width;
					this.Height_Box.Value = this.soundBar.RamboSize.Height;
					this.transparent.Value = this.soundBar.RamboTransparent;
					this.transparentTrackBar.Value = (int)this.transparent.Value;
					this.comboBox1.SelectedIndex = (int)this.soundBar.RamboDesignLayout;
					this.textBox1.Text = "Sound Bar";
				}
			}
		}
	}
}
