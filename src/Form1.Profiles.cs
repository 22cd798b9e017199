/*
 * Restores the HUD editor's state from a saved profile. A click on either shown button reveals the
 * editing panels and hides the start buttons. It then stores the chosen path in Profile, calls
 * Load, and calls LoadSet after it. Load reads sixteen binary records in a fixed order, a normal
 * record then a Rambo record for each of healthBarItem, armorBarItem, sprintBar, abilityBar,
 * abilityIcon, soundBar, ammoBar and weaponIcon. In each record, the layout name picks both a
 * HudItem.Layout value and the numbered texture of that element's picture set. The integers and
 * flag after it fill in size, position, transparency and mode, written straight into the form's
 * item fields.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VELLELIX;
using Microsoft.DirectX.Direct3D;
using Microsoft.DirectX;

namespace HUD_Ed
{
public partial class Form1 : System.Windows.Forms.Form
{
	/// <summary>
	/// Resolves fileName against Application.StartupPath rather than the working directory, then
	/// overwrites the item fields in place and returns nothing. FileMode.Open makes a missing file
	/// throw FileNotFoundException before any field changes. Record order is fixed here and nothing
	/// in the file names which element a record belongs to. A file must therefore hold the same
	/// sixteen records in the same sequence, or every later record is read into the wrong element
	/// or from the wrong offset.
	/// </summary>
	void Load(string fileName)
	{
		using FileStream fs = new FileStream(Path.Combine(Application.StartupPath, fileName), FileMode.Open);
		// Every record has the same layout: an Int32 layout length, a length-prefixed string, then four
		// Int32 values (width, height, x, y), an Int32 transparency and a one-byte Boolean. A
		// record is 26 bytes plus the string's length. For example, "Three" takes 1 length byte
		// plus 5 characters, so its record is 4 + 6 + 16 + 4 + 1 = 31 bytes. A truncated file
		// makes the next read throw EndOfStreamException, and the elements already assigned keep
		// their new values.
		using BinaryReader file = new BinaryReader(fs);

		// The layout's length is read only to step over it, since ReadString reads the string's
		// own length prefix.
		file.ReadInt32(); // layout length
		// The checks are exact, case-sensitive string equality. A name matching none of the five
		// branches, such as "one" or "Six", leaves DesignLayout and BitmapID at whatever they held
		// before. The size, position, transparency and flag after it are still read and assigned,
		// so the stream stays aligned.
		string layout = file.ReadString();
		// Each branch pairs a Layout value with the picture of the same number, so "One" gives
		// Layout.One and healthBar1.png. The texture path is passed to LoadTexture as written,
		// without the StartupPath prefix used for the profile file.
		if (layout == "One")
		{
			healthBarItem.DesignLayout = HudItem.Layout.One;
			// BitmapID keeps whatever identifier LoadTexture returns. LoadTexture is called again
			// on every Load, even when the layout is unchanged.
			healthBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar1.png", 0);
		}
		else if (layout == "Two")
		{
			healthBarItem.DesignLayout = HudItem.Layout.Two;
			healthBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar2.png", 0);
		}
		else if (layout == "Three")
		{
			healthBarItem.DesignLayout = HudItem.Layout.Three;
			healthBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar3.png", 0);
		}
		else if (layout == "Four")
		{
			healthBarItem.DesignLayout = HudItem.Layout.Four;
			healthBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar4.png", 0);
		}
		else if (layout == "Five")
		{
			healthBarItem.DesignLayout = HudItem.Layout.Five;
			healthBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar5.png", 0);
		}
		// C# evaluates arguments left to right, so the first ReadInt32 in each constructor call
		// supplies width or x, and the second supplies height or y. With stored values 200, 30,
		// 10, 500 the bar becomes 200 wide and 30 high at x 10, y 500.
		healthBarItem.Size = new Size(file.ReadInt32(), file.ReadInt32());
		healthBarItem.Position = new Point(file.ReadInt32(), file.ReadInt32());
		// The Int32 is stored as read, with no clamping or range check.
		healthBarItem.Transparent = file.ReadInt32();
		// ReadBoolean consumes exactly one byte and returns true for any nonzero value. That byte
		// ends the record, and the next ReadInt32 starts the following one.
		healthBarItem.InGhostMode = file.ReadBoolean();

		// Second record: healthBarItem's Rambo settings. They go into the Rambo-prefixed
		// properties, including a layout and texture of their own, and are parsed exactly like the
		// normal record.
		file.ReadInt32(); // layout length
		layout = file.ReadString();
		// The Rambo layout is chosen independently of the normal one. One element can therefore
		// show healthBar2.png in one mode and healthBar5.png in the other, both drawn from the
		// same picture set.
		if (layout == "One")
		{
			healthBarItem.RamboDesignLayout = HudItem.Layout.One;
			healthBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar1.png", 0);
		}
		else if (layout == "Two")
		{
			healthBarItem.RamboDesignLayout = HudItem.Layout.Two;
			healthBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar2.png", 0);
		}
		else if (layout == "Three")
		{
			healthBarItem.RamboDesignLayout = HudItem.Layout.Three;
			healthBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar3.png", 0);
		}
		else if (layout == "Four")
		{
			healthBarItem.RamboDesignLayout = HudItem.Layout.Four;
			healthBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar4.png", 0);
		}
		else if (layout == "Five")
		{
			healthBarItem.RamboDesignLayout = HudItem.Layout.Five;
			healthBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/healthBar5.png", 0);
		}
		// The values are read in the same width, height, x, y order.
		healthBarItem.RamboSize = new Size(file.ReadInt32(), file.ReadInt32());
		// Position comes from the second pair of integers, after the two that made RamboSize.
		healthBarItem.RamboPosition = new Point(file.ReadInt32(), file.ReadInt32());
		// RamboTransparent is kept apart from Transparent, so the two modes can carry different
		// values.
		healthBarItem.RamboTransparent = file.ReadInt32();
		// This flag lands in InRamboMode, while the normal record's flag went to InGhostMode. If
		// the two records were stored in the opposite order, every normal setting would end up in
		// the Rambo properties and the reverse, with no error raised.
		healthBarItem.InRamboMode = file.ReadBoolean();

		// Third record: armorBarItem's normal settings, drawn from the armorBar picture set.
		file.ReadInt32(); // layout length
		layout = file.ReadString();
		if (layout == "One")
		{
			armorBarItem.DesignLayout = HudItem.Layout.One;
			armorBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar1.png", 0);
		}
		else if (layout == "Two")
		{
			armorBarItem.DesignLayout = HudItem.Layout.Two;
			armorBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar2.png", 0);
		}
		else if (layout == "Three")
		{
			armorBarItem.DesignLayout = HudItem.Layout.Three;
			armorBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar3.png", 0);
		}
		else if (layout == "Four")
		{
			armorBarItem.DesignLayout = HudItem.Layout.Four;
			armorBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar4.png", 0);
		}
		else if (layout == "Five")
		{
			armorBarItem.DesignLayout = HudItem.Layout.Five;
			armorBarItem.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar5.png", 0);
		}
		// By this point the armorBar texture has already been loaded. A read failure here leaves
		// that texture assigned while the size and position still hold their old values.
		armorBarItem.Size = new Size(file.ReadInt32(), file.ReadInt32());
		armorBarItem.Position = new Point(file.ReadInt32(), file.ReadInt32());
		armorBarItem.Transparent = file.ReadInt32();
		armorBarItem.InGhostMode = file.ReadBoolean();

		
		// Fourth record: armorBarItem's Rambo settings, parsed like the second record.
		file.ReadInt32(); // layout length
		layout = file.ReadString();
		if (layout == "One")
		{
			armorBarItem.RamboDesignLayout = HudItem.Layout.One;
			armorBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar1.png", 0);
		}
		else if (layout == "Two")
		{
			armorBarItem.RamboDesignLayout = HudItem.Layout.Two;
			armorBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar2.png", 0);
		}
		else if (layout == "Three")
		{
			armorBarItem.RamboDesignLayout = HudItem.Layout.Three;
			armorBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar3.png", 0);
		}
		else if (layout == "Four")
		{
			armorBarItem.RamboDesignLayout = HudItem.Layout.Four;
			armorBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar4.png", 0);
		}
		else if (layout == "Five")
		{
			armorBarItem.RamboDesignLayout = HudItem.Layout.Five;
			armorBarItem.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/armorBar5.png", 0);
		}
		armorBarItem.RamboSize = new Size(file.ReadInt32(), file.ReadInt32());
		armorBarItem.RamboPosition = new Point(file.ReadInt32(), file.ReadInt32());
		armorBarItem.RamboTransparent = file.ReadInt32();
		// This byte closes the armorBarItem pair; the sprintBar records come next.
		armorBarItem.InRamboMode = file.ReadBoolean();

		
		// Fifth record: the sprint bar's normal mode.
		file.ReadInt32(); // layout length
		layout = file.ReadString();
		// Only the field changes here; sprintBar uses its own sprintBar picture set with the same
		// five branches.
		if (layout == "One")
		{
			sprintBar.DesignLayout = HudItem.Layout.One;
			sprintBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar1.png", 0);
		}
		else if (layout == "Two")
		{
			sprintBar.DesignLayout = HudItem.Layout.Two;
			sprintBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar2.png", 0);
		}
		else if (layout == "Three")
		{
			sprintBar.DesignLayout = HudItem.Layout.Three;
			sprintBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar3.png", 0);
		}
		else if (layout == "Four")
		{
			sprintBar.DesignLayout = HudItem.Layout.Four;
			sprintBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar4.png", 0);
		}
		else if (layout == "Five")
		{
			sprintBar.DesignLayout = HudItem.Layout.Five;
			sprintBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar5.png", 0);
		}
		// As with the earlier elements, width and height come before x and y.
		sprintBar.Size = new Size(file.ReadInt32(), file.ReadInt32());
		sprintBar.Position = new Point(file.ReadInt32(), file.ReadInt32());
		sprintBar.Transparent = file.ReadInt32();
		// The normal record's flag again sets InGhostMode.
		sprintBar.InGhostMode = file.ReadBoolean();


		// Sixth record: sprintBar's Rambo settings.
		file.ReadInt32(); // layout length
		layout = file.ReadString();
		if (layout == "One")
		{
			sprintBar.RamboDesignLayout = HudItem.Layout.One;
			sprintBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar1.png", 0);
		}
		else if (layout == "Two")
		{
			sprintBar.RamboDesignLayout = HudItem.Layout.Two;
			sprintBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar2.png", 0);
		}
		else if (layout == "Three")
		{
			sprintBar.RamboDesignLayout = HudItem.Layout.Three;
			sprintBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar3.png", 0);
		}
		else if (layout == "Four")
		{
			sprintBar.RamboDesignLayout = HudItem.Layout.Four;
			sprintBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar4.png", 0);
		}
		else if (layout == "Five")
		{
			sprintBar.RamboDesignLayout = HudItem.Layout.Five;
			sprintBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/sprintBar5.png", 0);
		}
		sprintBar.RamboSize = new Size(file.ReadInt32(), file.ReadInt32());
		sprintBar.RamboPosition = new Point(file.ReadInt32(), file.ReadInt32());
		sprintBar.RamboTransparent = file.ReadInt32();
		// This byte ends the sprintBar pair, the sixth of the sixteen records.
		sprintBar.InRamboMode = file.ReadBoolean();

		
		// Seventh record: abilityBar's normal settings, using the abilityBar picture set.
		file.ReadInt32(); // layout length
		layout = file.ReadString();
		if (layout == "One")
		{
			abilityBar.DesignLayout = HudItem.Layout.One;
			abilityBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar1.png", 0);
		}
		else if (layout == "Two")
		{
			abilityBar.DesignLayout = HudItem.Layout.Two;
			abilityBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar2.png", 0);
		}
		else if (layout == "Three")
		{
			abilityBar.DesignLayout = HudItem.Layout.Three;
			abilityBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar3.png", 0);
		}
		else if (layout == "Four")
		{
			abilityBar.DesignLayout = HudItem.Layout.Four;
			abilityBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar4.png", 0);
		}
		else if (layout == "Five")
		{
			abilityBar.DesignLayout = HudItem.Layout.Five;
			abilityBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar5.png", 0);
		}
		// A layout name that matched no branch still reaches this line, so size and position are
		// applied over the old texture.
		abilityBar.Size = new Size(file.ReadInt32(), file.ReadInt32());
		abilityBar.Position = new Point(file.ReadInt32(), file.ReadInt32());
		abilityBar.Transparent = file.ReadInt32();
		abilityBar.InGhostMode = file.ReadBoolean();


		// Eighth record: abilityBar's Rambo settings.
		file.ReadInt32(); // layout length
		layout = file.ReadString();
		if (layout == "One")
		{
			abilityBar.RamboDesignLayout = HudItem.Layout.One;
			abilityBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar1.png", 0);
		}
		else if (layout == "Two")
		{
			abilityBar.RamboDesignLayout = HudItem.Layout.Two;
			abilityBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar2.png", 0);
		}
		else if (layout == "Three")
		{
			abilityBar.RamboDesignLayout = HudItem.Layout.Three;
			abilityBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar3.png", 0);
		}
		else if (layout == "Four")
		{
			abilityBar.RamboDesignLayout = HudItem.Layout.Four;
			abilityBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar4.png", 0);
		}
		else if (layout == "Five")
		{
			abilityBar.RamboDesignLayout = HudItem.Layout.Five;
			abilityBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityBar5.png", 0);
		}
		abilityBar.RamboSize = new Size(file.ReadInt32(), file.ReadInt32());
		abilityBar.RamboPosition = new Point(file.ReadInt32(), file.ReadInt32());
		abilityBar.RamboTransparent = file.ReadInt32();
		abilityBar.InRamboMode = file.ReadBoolean();

		
		// Ninth record: abilityIcon's normal settings. Although it is an icon, its record has the
		// same shape as a bar's, 26 bytes plus the name, and its size and position are read the
		// same way.
		file.ReadInt32(); // layout length
		layout = file.ReadString();
		if (layout == "One")
		{
			abilityIcon.DesignLayout = HudItem.Layout.One;
			abilityIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon1.png", 0);
		}
		else if (layout == "Two")
		{
			abilityIcon.DesignLayout = HudItem.Layout.Two;
			abilityIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon2.png", 0);
		}
		else if (layout == "Three")
		{
			abilityIcon.DesignLayout = HudItem.Layout.Three;
			abilityIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon3.png", 0);
		}
		else if (layout == "Four")
		{
			abilityIcon.DesignLayout = HudItem.Layout.Four;
			abilityIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon4.png", 0);
		}
		else if (layout == "Five")
		{
			abilityIcon.DesignLayout = HudItem.Layout.Five;
			abilityIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon5.png", 0);
		}
		// The icon's size comes from the file rather than from the loaded picture's dimensions.
		abilityIcon.Size = new Size(file.ReadInt32(), file.ReadInt32());
		abilityIcon.Position = new Point(file.ReadInt32(), file.ReadInt32());
		abilityIcon.Transparent = file.ReadInt32();
		abilityIcon.InGhostMode = file.ReadBoolean();


		// Tenth record: abilityIcon's Rambo settings, drawing on the same abilityIcon picture set.
		file.ReadInt32(); // layout length
		layout = file.ReadString();
		if (layout == "One")
		{
			abilityIcon.RamboDesignLayout = HudItem.Layout.One;
			abilityIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon1.png", 0);
		}
		else if (layout == "Two")
		{
			abilityIcon.RamboDesignLayout = HudItem.Layout.Two;
			abilityIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon2.png", 0);
		}
		else if (layout == "Three")
		{
			abilityIcon.RamboDesignLayout = HudItem.Layout.Three;
			abilityIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon3.png", 0);
		}
		else if (layout == "Four")
		{
			abilityIcon.RamboDesignLayout = HudItem.Layout.Four;
			abilityIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon4.png", 0);
		}
		else if (layout == "Five")
		{
			abilityIcon.RamboDesignLayout = HudItem.Layout.Five;
			abilityIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/abilityIcon5.png", 0);
		}
		abilityIcon.RamboSize = new Size(file.ReadInt32(), file.ReadInt32());
		abilityIcon.RamboPosition = new Point(file.ReadInt32(), file.ReadInt32());
		abilityIcon.RamboTransparent = file.ReadInt32();
		abilityIcon.InRamboMode = file.ReadBoolean();


		// Eleventh record: soundBar's normal settings, using the soundBar picture set.
		file.ReadInt32(); // layout length
		layout = file.ReadString();
		if (layout == "One")
		{
			soundBar.DesignLayout = HudItem.Layout.One;
			soundBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar1.png", 0);
		}
		else if (layout == "Two")
		{
			soundBar.DesignLayout = HudItem.Layout.Two;
			soundBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar2.png", 0);
		}
		else if (layout == "Three")
		{
			soundBar.DesignLayout = HudItem.Layout.Three;
			soundBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar3.png", 0);
		}
		else if (layout == "Four")
		{
			soundBar.DesignLayout = HudItem.Layout.Four;
			soundBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar4.png", 0);
		}
		else if (layout == "Five")
		{
			soundBar.DesignLayout = HudItem.Layout.Five;
			soundBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar5.png", 0);
		}
		soundBar.Size = new Size(file.ReadInt32(), file.ReadInt32());
		soundBar.Position = new Point(file.ReadInt32(), file.ReadInt32());
		soundBar.Transparent = file.ReadInt32();
		// The normal record's flag sets InGhostMode.
		soundBar.InGhostMode = file.ReadBoolean();


		// Twelfth record: soundBar's Rambo settings.
		file.ReadInt32(); // layout length
		layout = file.ReadString();
		if (layout == "One")
		{
			soundBar.RamboDesignLayout = HudItem.Layout.One;
			soundBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar1.png", 0);
		}
		else if (layout == "Two")
		{
			soundBar.RamboDesignLayout = HudItem.Layout.Two;
			soundBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar2.png", 0);
		}
		else if (layout == "Three")
		{
			soundBar.RamboDesignLayout = HudItem.Layout.Three;
			soundBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar3.png", 0);
		}
		else if (layout == "Four")
		{
			soundBar.RamboDesignLayout = HudItem.Layout.Four;
			soundBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar4.png", 0);
		}
		else if (layout == "Five")
		{
			soundBar.RamboDesignLayout = HudItem.Layout.Five;
			soundBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/soundBar5.png", 0);
		}
		soundBar.RamboSize = new Size(file.ReadInt32(), file.ReadInt32());
		soundBar.RamboPosition = new Point(file.ReadInt32(), file.ReadInt32());
		soundBar.RamboTransparent = file.ReadInt32();
		// After this byte, twelve records have been consumed and the ammoBar pair follows.
		soundBar.InRamboMode = file.ReadBoolean();


		// Thirteenth record: ammoBar's normal settings, using the ammoBar picture set.
		file.ReadInt32(); // layout length
		layout = file.ReadString();
		if (layout == "One")
		{
			ammoBar.DesignLayout = HudItem.Layout.One;
			ammoBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar1.png", 0);
		}
		else if (layout == "Two")
		{
			ammoBar.DesignLayout = HudItem.Layout.Two;
			ammoBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar2.png", 0);
		}
		else if (layout == "Three")
		{
			ammoBar.DesignLayout = HudItem.Layout.Three;
			ammoBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar3.png", 0);
		}
		else if (layout == "Four")
		{
			ammoBar.DesignLayout = HudItem.Layout.Four;
			ammoBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar4.png", 0);
		}
		else if (layout == "Five")
		{
			ammoBar.DesignLayout = HudItem.Layout.Five;
			ammoBar.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar5.png", 0);
		}
		// Same width, height, x, y order as every other record.
		ammoBar.Size = new Size(file.ReadInt32(), file.ReadInt32());
		ammoBar.Position = new Point(file.ReadInt32(), file.ReadInt32());
		ammoBar.Transparent = file.ReadInt32();
		ammoBar.InGhostMode = file.ReadBoolean();


		// Fourteenth record: ammoBar's Rambo settings.
		file.ReadInt32(); // layout length
		layout = file.ReadString();
		if (layout == "One")
		{
			ammoBar.RamboDesignLayout = HudItem.Layout.One;
			ammoBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar1.png", 0);
		}
		else if (layout == "Two")
		{
			ammoBar.RamboDesignLayout = HudItem.Layout.Two;
			ammoBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar2.png", 0);
		}
		else if (layout == "Three")
		{
			ammoBar.RamboDesignLayout = HudItem.Layout.Three;
			ammoBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar3.png", 0);
		}
		else if (layout == "Four")
		{
			ammoBar.RamboDesignLayout = HudItem.Layout.Four;
			ammoBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar4.png", 0);
		}
		else if (layout == "Five")
		{
			ammoBar.RamboDesignLayout = HudItem.Layout.Five;
			ammoBar.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/ammoBar5.png", 0);
		}
		ammoBar.RamboSize = new Size(file.ReadInt32(), file.ReadInt32());
		ammoBar.RamboPosition = new Point(file.ReadInt32(), file.ReadInt32());
		ammoBar.RamboTransparent = file.ReadInt32();
		ammoBar.InRamboMode = file.ReadBoolean();


		// Fifteenth record: weaponIcon's normal settings, using the weaponIcon picture set.
		file.ReadInt32(); // layout length
		layout = file.ReadString();
		if (layout == "One")
		{
			weaponIcon.DesignLayout = HudItem.Layout.One;
			weaponIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon1.png", 0);
		}
		else if (layout == "Two")
		{
			weaponIcon.DesignLayout = HudItem.Layout.Two;
			weaponIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon2.png", 0);
		}
		else if (layout == "Three")
		{
			weaponIcon.DesignLayout = HudItem.Layout.Three;
			weaponIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon3.png", 0);
		}
		else if (layout == "Four")
		{
			weaponIcon.DesignLayout = HudItem.Layout.Four;
			weaponIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon4.png", 0);
		}
		else if (layout == "Five")
		{
			weaponIcon.DesignLayout = HudItem.Layout.Five;
			weaponIcon.BitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon5.png", 0);
		}
		// Like abilityIcon, the weapon icon takes its size from the stored integers.
		weaponIcon.Size = new Size(file.ReadInt32(), file.ReadInt32());
		weaponIcon.Position = new Point(file.ReadInt32(), file.ReadInt32());
		weaponIcon.Transparent = file.ReadInt32();
		weaponIcon.InGhostMode = file.ReadBoolean();


		// Sixteenth and last record: weaponIcon's Rambo settings.
		file.ReadInt32(); // layout length
		layout = file.ReadString();
		if (layout == "One")
		{
			weaponIcon.RamboDesignLayout = HudItem.Layout.One;
			weaponIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon1.png", 0);
		}
		else if (layout == "Two")
		{
			weaponIcon.RamboDesignLayout = HudItem.Layout.Two;
			weaponIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon2.png", 0);
		}
		else if (layout == "Three")
		{
			weaponIcon.RamboDesignLayout = HudItem.Layout.Three;
			weaponIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon3.png", 0);
		}
		else if (layout == "Four")
		{
			weaponIcon.RamboDesignLayout = HudItem.Layout.Four;
			weaponIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon4.png", 0);
		}
		else if (layout == "Five")
		{
			weaponIcon.RamboDesignLayout = HudItem.Layout.Five;
			weaponIcon.RamboBitmapID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/weaponIcon5.png", 0);
		}
		weaponIcon.RamboSize = new Size(file.ReadInt32(), file.ReadInt32());
		weaponIcon.RamboPosition = new Point(file.ReadInt32(), file.ReadInt32());
		weaponIcon.RamboTransparent = file.ReadInt32();
		// After this byte the method stops reading. Any extra bytes left in the file are ignored,
		// since nothing checks for the end of the stream.
		weaponIcon.InRamboMode = file.ReadBoolean();
		// Closing the reader also closes the underlying FileStream. This line runs only when all
		// 16 records were read without an exception; otherwise the using declarations close them.
		file.Close();
	}


	/// <summary>
	/// Opens the first profile. The panels and menu are shown and the start buttons hidden before
	/// the file is read. If Load throws, for example on a missing file, the editor is already
	/// visible, the buttons are gone and Profile is set, and LoadSet does not run.
	/// </summary>
	private void button1_Click(object sender, EventArgs e)
	{
		splitContainer1.Visible = true;
		// Panel1 is enabled explicitly in addition to the container and the menu.
		splitContainer1.Panel1.Enabled = true;
		splitContainer1.Visible = true;
		splitContainer1.Enabled = true;
		menuStrip1.Visible = true;
		menuStrip1.Enabled = true;


		// Hiding and disabling all three start buttons removes the profile choice once one has
		// been made. A disabled control also ignores keyboard activation.
		button1.Visible = false;
		button1.Enabled = false;
		button2.Visible = false;
		button2.Enabled = false;
		button3.Visible = false;
		button3.Enabled = false;


		// The path is relative; Load joins it to Application.StartupPath. It is stored in Profile
		// before the read, so it is set even if the read fails.
		Profile = "SavedFiles/P_One.bin";
		Load(Profile);
		// LoadSet runs only after Load returns without an exception, so it sees the values Load
		// just wrote into the items.
		LoadSet();
	}

	/// <summary>
	/// Follows the same steps as button1_Click and differs only in the profile path. A change to
	/// the order of steps in one handler needs the same change in the other.
	/// </summary>
	private void button2_Click(object sender, EventArgs e)
	{
		splitContainer1.Visible = true;
		splitContainer1.Panel1.Enabled = true;
		splitContainer1.Visible = true;
		splitContainer1.Enabled = true;
		menuStrip1.Visible = true;
		menuStrip1.Enabled = true;

		button1.Visible = false;
		button1.Enabled = false;
		button2.Visible = false;
		button2.Enabled = false;
		button3.Visible = false;
		button3.Enabled = false;

		// P_Two.bin is parsed by the same Load, so it must hold the same sixteen records in the
		// same order as P_One.bin.
		Profile = "SavedFiles/P_Two.bin";
		Load(Profile);
		// As in button1_Click, LoadSet is reached only when Load finishes reading all sixteen
		// records.
		LoadSet();
	}

}
}
