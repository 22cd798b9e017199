/*
 * Moves each selected element of the preview so that it follows the pointer, one guarded block per
 * selection flag. There are sixteen blocks: eight items, each with a Position/Size pair and a
 * RamboPosition/RamboSize pair. The flags and the items are Form1 fields, so other code in Form1
 * decides which blocks run. Each block centres its placement on e.Location, then runs four clamps
 * in a fixed order: left, top, right, bottom. A clamp that fires also copies the clamped
 * coordinate into X_Box or Y_Box, so those controls are written only when an edge is hit.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace HUD_Ed
{	
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles a pointer move over the preview while the button is held: each selected element,
        /// normal or alternate placement, is centred on the pointer and then clamped so it lies
        /// wholly inside splitContainer1.Panel1. The flags are tested one after another rather than
        /// as an else-if chain, so if several are set at once, every selected placement moves to the
        /// same point.
        /// </summary>
        private void MouseDown_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Each block stands alone and reads only its own flag and item, so reordering blocks
            // changes nothing except which block writes X_Box and Y_Box last.
            if(healthSelected == true)
            {
                // Centring subtracts half the size using integer division, so an odd size rounds
                // the offset down. For example, pointer (100, 50) with size 25x9 gives offsets 12
                // and 4, so Position becomes (88, 46).
                healthBarItem.Position = new System.Drawing.Point(e.Location.X - healthBarItem.Size.Width / 2, e.Location.Y - healthBarItem.Size.Height / 2);

                // This check reads the Position just written by the centring step. Pointer X 5
                // with width 40 gives 5 - 20 = -15, which this branch replaces with 0.
                if (healthBarItem.Position.X < 0)
                {
                    // Point is a value type, so each clamp builds a whole new Point and carries
                    // the other coordinate over unchanged.
                    healthBarItem.Position = new System.Drawing.Point(0, healthBarItem.Position.Y);
                    // X_Box is written only inside clamp branches. A move that hits no edge leaves
                    // X_Box holding whatever value it had before.
                    X_Box.Value = 0;
                }

                // The vertical clamps read Position again after the horizontal ones, so an X
                // correction made above is kept here. Only Y is replaced.
                if (healthBarItem.Position.Y < 0)
                {
                    healthBarItem.Position = new System.Drawing.Point(healthBarItem.Position.X, 0);
                    Y_Box.Value = 0;
                }

                // The right-edge check runs after the left one, so it has the final say when the
                // element is wider than the panel. For example, panel width 100 and element width
                // 120: the left clamp gives 0, then 0 + 120 > 100 gives X = 100 - 120 = -20.
                if ((healthBarItem.Position.X + healthBarItem.Size.Width) > splitContainer1.Panel1.Width)
                {
                    healthBarItem.Position = new System.Drawing.Point(splitContainer1.Panel1.Width - healthBarItem.Size.Width, healthBarItem.Position.Y);
                    // The box value is computed from the same expression as the new X rather than
                    // read back from Position, so both always carry the same number.
                    X_Box.Value = splitContainer1.Panel1.Width - healthBarItem.Size.Width;
                }

                // For example, panel height 300, element height 50 and pointer Y 290 give Y = 290
                // - 25 = 265. Then 265 + 50 = 315 > 300, so Y becomes 250 and Y_Box shows 250.
                if ((healthBarItem.Position.Y + healthBarItem.Size.Height) > splitContainer1.Panel1.Height)
                {
                    healthBarItem.Position = new System.Drawing.Point(healthBarItem.Position.X, splitContainer1.Panel1.Height - healthBarItem.Size.Height);
                    Y_Box.Value = splitContainer1.Panel1.Height - healthBarItem.Size.Height;
                }
            }

            // This block repeats the health steps against RamboPosition and RamboSize and leaves
            // the item's Position alone. When both health flags are set, the two placements are
            // centred on the same pointer, but each is clamped by its own size.
            if(ramboHealthSelected == true)
            {
                // With pointer (200, 120) and RamboSize 60x30, RamboPosition becomes (170, 105).
                // It can differ from Position, which is centred using Size.
                healthBarItem.RamboPosition = new System.Drawing.Point(e.Location.X - healthBarItem.RamboSize.Width / 2, e.Location.Y - healthBarItem.RamboSize.Height / 2);

                // A pointer location past the left edge, whether negative or small, ends up pinned
                // at 0 here, whatever RamboSize is.
                if (healthBarItem.RamboPosition.X < 0)
                {
                    healthBarItem.RamboPosition = new System.Drawing.Point(0, healthBarItem.RamboPosition.Y);
                    X_Box.Value = 0;
                }

                if (healthBarItem.RamboPosition.Y < 0)
                {
                    healthBarItem.RamboPosition = new System.Drawing.Point(healthBarItem.RamboPosition.X, 0);
                    Y_Box.Value = 0;
                }

                // If the alternate size is wider than the panel, the left clamp's 0 is overwritten
                // here with a negative X, so the right edge stays visible instead of the left.
                if ((healthBarItem.RamboPosition.X + healthBarItem.RamboSize.Width) > splitContainer1.Panel1.Width)
                {
                    healthBarItem.RamboPosition = new System.Drawing.Point(splitContainer1.Panel1.Width - healthBarItem.RamboSize.Width, healthBarItem.RamboPosition.Y);
                    X_Box.Value = splitContainer1.Panel1.Width - healthBarItem.RamboSize.Width;
                }

                if ((healthBarItem.RamboPosition.Y + healthBarItem.RamboSize.Height) > splitContainer1.Panel1.Height)
                {
                    healthBarItem.RamboPosition = new System.Drawing.Point(healthBarItem.RamboPosition.X, splitContainer1.Panel1.Height - healthBarItem.RamboSize.Height);
                    Y_Box.Value = splitContainer1.Panel1.Height - healthBarItem.RamboSize.Height;
                }
            }

            // When several flags are set and more than one block clamps, the later block's write
            // wins. If health and armor both hit the right edge, X_Box ends with armor's value.
            if(armorSelected == true)
            {
                // A zero-sized item is placed exactly at the pointer, because both half-size
                // offsets are 0.
                armorBarItem.Position = new System.Drawing.Point(e.Location.X - armorBarItem.Size.Width / 2, e.Location.Y - armorBarItem.Size.Height / 2);

                if (armorBarItem.Position.X < 0)
                {
                    armorBarItem.Position = new System.Drawing.Point(0, armorBarItem.Position.Y);
                    X_Box.Value = 0;
                }

                if (armorBarItem.Position.Y < 0)
                {
                    armorBarItem.Position = new System.Drawing.Point(armorBarItem.Position.X, 0);
                    Y_Box.Value = 0;
                }

                // With a zero width, this check fires only when the pointer X itself exceeds the
                // panel width. X is then set to the panel width.
                if ((armorBarItem.Position.X + armorBarItem.Size.Width) > splitContainer1.Panel1.Width)
                {
                    armorBarItem.Position = new System.Drawing.Point(splitContainer1.Panel1.Width - armorBarItem.Size.Width, armorBarItem.Position.Y);
                    X_Box.Value = splitContainer1.Panel1.Width - armorBarItem.Size.Width;
                }

                if ((armorBarItem.Position.Y + armorBarItem.Size.Height) > splitContainer1.Panel1.Height)
                {
                    armorBarItem.Position = new System.Drawing.Point(armorBarItem.Position.X, splitContainer1.Panel1.Height - armorBarItem.Size.Height);
                    Y_Box.Value = splitContainer1.Panel1.Height - armorBarItem.Size.Height;
                }
            }

            // The alternate armor placement is centred and clamped independently of armor's normal
            // placement, which is handled in the block above.
            if (ramboArmorSelected == true)
            {
                // For example, pointer (10, 10) with RamboSize 40x40 gives (-10, -10). The left
                // and top clamps below turn this into (0, 0) and set both boxes to 0.
                armorBarItem.RamboPosition = new System.Drawing.Point(e.Location.X - armorBarItem.RamboSize.Width / 2, e.Location.Y - armorBarItem.RamboSize.Height / 2);

                if (armorBarItem.RamboPosition.X < 0)
                {
                    armorBarItem.RamboPosition = new System.Drawing.Point(0, armorBarItem.RamboPosition.Y);
                    X_Box.Value = 0;
                }

                if (armorBarItem.RamboPosition.Y < 0)
                {
                    armorBarItem.RamboPosition = new System.Drawing.Point(armorBarItem.RamboPosition.X, 0);
                    Y_Box.Value = 0;
                }

                if ((armorBarItem.RamboPosition.X + armorBarItem.RamboSize.Width) > splitContainer1.Panel1.Width)
                {
                    armorBarItem.RamboPosition = new System.Drawing.Point(splitContainer1.Panel1.Width - armorBarItem.RamboSize.Width, armorBarItem.RamboPosition.Y);
                    X_Box.Value = splitContainer1.Panel1.Width - armorBarItem.RamboSize.Width;
                }

                if ((armorBarItem.RamboPosition.Y + armorBarItem.RamboSize.Height) > splitContainer1.Panel1.Height)
                {
                    armorBarItem.RamboPosition = new System.Drawing.Point(armorBarItem.RamboPosition.X, splitContainer1.Panel1.Height - armorBarItem.RamboSize.Height);
                    Y_Box.Value = splitContainer1.Panel1.Height - armorBarItem.RamboSize.Height;
                }
            }

            // Corner case: pointer (0, 0) with Size 30x10 gives (-15, -5). The left clamp gives
            // (0, -5) and the top clamp gives (0, 0). The right and bottom checks pass, so both
            // boxes end at 0.
            if (sprintSelected == true)
            {
                sprintBar.Position = new System.Drawing.Point(e.Location.X - sprintBar.Size.Width / 2, e.Location.Y - sprintBar.Size.Height / 2);

                if (sprintBar.Position.X < 0)
                {
                    sprintBar.Position = new System.Drawing.Point(0, sprintBar.Position.Y);
                    X_Box.Value = 0;
                }

                if (sprintBar.Position.Y < 0)
                {
                    sprintBar.Position = new System.Drawing.Point(sprintBar.Position.X, 0);
                    Y_Box.Value = 0;
                }

                // The bounds come from splitContainer1.Panel1 at the time of this call. Resizing
                // the panel changes the limits for later moves but does not re-clamp positions
                // already stored.
                if ((sprintBar.Position.X + sprintBar.Size.Width) > splitContainer1.Panel1.Width)
                {
                    sprintBar.Position = new System.Drawing.Point(splitContainer1.Panel1.Width - sprintBar.Size.Width, sprintBar.Position.Y);
                    X_Box.Value = splitContainer1.Panel1.Width - sprintBar.Size.Width;
                }

                if ((sprintBar.Position.Y + sprintBar.Size.Height) > splitContainer1.Panel1.Height)
                {
                    sprintBar.Position = new System.Drawing.Point(sprintBar.Position.X, splitContainer1.Panel1.Height - sprintBar.Size.Height);
                    Y_Box.Value = splitContainer1.Panel1.Height - sprintBar.Size.Height;
                }
            }

            // The alternate sprint placement follows the same four clamps, but every bound uses
            // RamboSize, so it can sit closer to an edge than the normal placement when it is
            // smaller.
            if (ramboSprintSelected == true)
            {
                sprintBar.RamboPosition = new System.Drawing.Point(e.Location.X - sprintBar.RamboSize.Width / 2, e.Location.Y - sprintBar.RamboSize.Height / 2);

                if (sprintBar.RamboPosition.X < 0)
                {
                    sprintBar.RamboPosition = new System.Drawing.Point(0, sprintBar.RamboPosition.Y);
                    X_Box.Value = 0;
                }

                if (sprintBar.RamboPosition.Y < 0)
                {
                    sprintBar.RamboPosition = new System.Drawing.Point(sprintBar.RamboPosition.X, 0);
                    Y_Box.Value = 0;
                }

                if ((sprintBar.RamboPosition.X + sprintBar.RamboSize.Width) > splitContainer1.Panel1.Width)
                {
                    sprintBar.RamboPosition = new System.Drawing.Point(splitContainer1.Panel1.Width - sprintBar.RamboSize.Width, sprintBar.RamboPosition.Y);
                    X_Box.Value = splitContainer1.Panel1.Width - sprintBar.RamboSize.Width;
                }

                if ((sprintBar.RamboPosition.Y + sprintBar.RamboSize.Height) > splitContainer1.Panel1.Height)
                {
                    sprintBar.RamboPosition = new System.Drawing.Point(sprintBar.RamboPosition.X, splitContainer1.Panel1.Height - sprintBar.RamboSize.Height);
                    Y_Box.Value = splitContainer1.Panel1.Height - sprintBar.RamboSize.Height;
                }
            }

            // Bottom-right example: panel 400x300, Size 60x20 and pointer (395, 298) give (365,
            // 288). The right clamp gives 400 - 60 = 340 and the bottom clamp gives 300 - 20 =
            // 280. X_Box shows 340 and Y_Box shows 280.
            if (abilitySelected == true)
            {
                abilityBar.Position = new System.Drawing.Point(e.Location.X - abilityBar.Size.Width / 2, e.Location.Y - abilityBar.Size.Height / 2);

                if (abilityBar.Position.X < 0)
                {
                    abilityBar.Position = new System.Drawing.Point(0, abilityBar.Position.Y);
                    X_Box.Value = 0;
                }

                if (abilityBar.Position.Y < 0)
                {
                    abilityBar.Position = new System.Drawing.Point(abilityBar.Position.X, 0);
                    Y_Box.Value = 0;
                }

                // The left and right checks are both plain ifs, not else-if. An element wider than
                // the panel goes through both, and this check's result is the one kept.
                if ((abilityBar.Position.X + abilityBar.Size.Width) > splitContainer1.Panel1.Width)
                {
                    abilityBar.Position = new System.Drawing.Point(splitContainer1.Panel1.Width - abilityBar.Size.Width, abilityBar.Position.Y);
                    X_Box.Value = splitContainer1.Panel1.Width - abilityBar.Size.Width;
                }

                if ((abilityBar.Position.Y + abilityBar.Size.Height) > splitContainer1.Panel1.Height)
                {
                    abilityBar.Position = new System.Drawing.Point(abilityBar.Position.X, splitContainer1.Panel1.Height - abilityBar.Size.Height);
                    Y_Box.Value = splitContainer1.Panel1.Height - abilityBar.Size.Height;
                }
            }

            // This block moves only the alternate placement of the ability bar. The bar's normal
            // Position changes only through the block above.
            if (ramboAbilitySelected == true)
            {
                // Centring with an even RamboSize, such as 50x20 at pointer (80, 40), gives (55,
                // 30). The pointer then sits exactly at the middle of the rectangle.
                abilityBar.RamboPosition = new System.Drawing.Point(e.Location.X - abilityBar.RamboSize.Width / 2, e.Location.Y - abilityBar.RamboSize.Height / 2);

                if (abilityBar.RamboPosition.X < 0)
                {
                    abilityBar.RamboPosition = new System.Drawing.Point(0, abilityBar.RamboPosition.Y);
                    X_Box.Value = 0;
                }

                if (abilityBar.RamboPosition.Y < 0)
                {
                    abilityBar.RamboPosition = new System.Drawing.Point(abilityBar.RamboPosition.X, 0);
                    Y_Box.Value = 0;
                }

                if ((abilityBar.RamboPosition.X + abilityBar.RamboSize.Width) > splitContainer1.Panel1.Width)
                {
                    abilityBar.RamboPosition = new System.Drawing.Point(splitContainer1.Panel1.Width - abilityBar.RamboSize.Width, abilityBar.RamboPosition.Y);
                    X_Box.Value = splitContainer1.Panel1.Width - abilityBar.RamboSize.Width;
                }

                if ((abilityBar.RamboPosition.Y + abilityBar.RamboSize.Height) > splitContainer1.Panel1.Height)
                {
                    abilityBar.RamboPosition = new System.Drawing.Point(abilityBar.RamboPosition.X, splitContainer1.Panel1.Height - abilityBar.RamboSize.Height);
                    Y_Box.Value = splitContainer1.Panel1.Height - abilityBar.RamboSize.Height;
                }
            }

            // The icon is clamped the same way as the bars. Only its Size matters here, not what
            // is drawn inside it.
            if (weaponIconSelected == true)
            {
                weaponIcon.Position = new System.Drawing.Point(e.Location.X - weaponIcon.Size.Width / 2, e.Location.Y - weaponIcon.Size.Height / 2);

                if (weaponIcon.Position.X < 0)
                {
                    weaponIcon.Position = new System.Drawing.Point(0, weaponIcon.Position.Y);
                    X_Box.Value = 0;
                }

                if (weaponIcon.Position.Y < 0)
                {
                    weaponIcon.Position = new System.Drawing.Point(weaponIcon.Position.X, 0);
                    Y_Box.Value = 0;
                }

                // With panel width 500, width 64 and pointer X 480, X becomes 448. Then 448 + 64 =
                // 512 > 500, so X becomes 436.
                if ((weaponIcon.Position.X + weaponIcon.Size.Width) > splitContainer1.Panel1.Width)
                {
                    weaponIcon.Position = new System.Drawing.Point(splitContainer1.Panel1.Width - weaponIcon.Size.Width, weaponIcon.Position.Y);
                    X_Box.Value = splitContainer1.Panel1.Width - weaponIcon.Size.Width;
                }

                if ((weaponIcon.Position.Y + weaponIcon.Size.Height) > splitContainer1.Panel1.Height)
                {
                    weaponIcon.Position = new System.Drawing.Point(weaponIcon.Position.X, splitContainer1.Panel1.Height - weaponIcon.Size.Height);
                    Y_Box.Value = splitContainer1.Panel1.Height - weaponIcon.Size.Height;
                }
            }

            // The alternate icon placement is clamped against the same panel as the normal one, so
            // both placements share one coordinate frame.
            if (ramboWeaponIconSelected == true)
            {
                weaponIcon.RamboPosition = new System.Drawing.Point(e.Location.X - weaponIcon.RamboSize.Width / 2, e.Location.Y - weaponIcon.RamboSize.Height / 2);

                if (weaponIcon.RamboPosition.X < 0)
                {
                    weaponIcon.RamboPosition = new System.Drawing.Point(0, weaponIcon.RamboPosition.Y);
                    X_Box.Value = 0;
                }

                if (weaponIcon.RamboPosition.Y < 0)
                {
                    weaponIcon.RamboPosition = new System.Drawing.Point(weaponIcon.RamboPosition.X, 0);
                    Y_Box.Value = 0;
                }

                // Integer arithmetic keeps every result whole. No rounding happens here beyond the
                // truncating halving done in the centring step.
                if ((weaponIcon.RamboPosition.X + weaponIcon.RamboSize.Width) > splitContainer1.Panel1.Width)
                {
                    weaponIcon.RamboPosition = new System.Drawing.Point(splitContainer1.Panel1.Width - weaponIcon.RamboSize.Width, weaponIcon.RamboPosition.Y);
                    X_Box.Value = splitContainer1.Panel1.Width - weaponIcon.RamboSize.Width;
                }

                if ((weaponIcon.RamboPosition.Y + weaponIcon.RamboSize.Height) > splitContainer1.Panel1.Height)
                {
                    weaponIcon.RamboPosition = new System.Drawing.Point(weaponIcon.RamboPosition.X, splitContainer1.Panel1.Height - weaponIcon.RamboSize.Height);
                    Y_Box.Value = splitContainer1.Panel1.Height - weaponIcon.RamboSize.Height;
                }
            }

            // The ammo bar runs the same four clamps. A pointer inside the panel whose centred
            // rectangle already fits leaves all four branches skipped and both boxes untouched.
            if (ammoSelected == true)
            {
                ammoBar.Position = new System.Drawing.Point(e.Location.X - ammoBar.Size.Width / 2, e.Location.Y - ammoBar.Size.Height / 2);

                if (ammoBar.Position.X < 0)
                {
                    ammoBar.Position = new System.Drawing.Point(0, ammoBar.Position.Y);
                    X_Box.Value = 0;
                }

                if (ammoBar.Position.Y < 0)
                {
                    ammoBar.Position = new System.Drawing.Point(ammoBar.Position.X, 0);
                    Y_Box.Value = 0;
                }

                // Panel width 320, width 100 and pointer X 300 give 250, which becomes 220 because
                // 350 > 320.
                if ((ammoBar.Position.X + ammoBar.Size.Width) > splitContainer1.Panel1.Width)
                {
                    ammoBar.Position = new System.Drawing.Point(splitContainer1.Panel1.Width - ammoBar.Size.Width, ammoBar.Position.Y);
                    X_Box.Value = splitContainer1.Panel1.Width - ammoBar.Size.Width;
                }

                if ((ammoBar.Position.Y + ammoBar.Size.Height) > splitContainer1.Panel1.Height)
                {
                    ammoBar.Position = new System.Drawing.Point(ammoBar.Position.X, splitContainer1.Panel1.Height - ammoBar.Size.Height);
                    Y_Box.Value = splitContainer1.Panel1.Height - ammoBar.Size.Height;
                }
            }

            // The alternate ammo placement may be on at the same time as the normal one. Each
            // clamps separately, and the later write here wins the boxes.
            if (ramboAmmoSelected == true)
            {
                ammoBar.RamboPosition = new System.Drawing.Point(e.Location.X - ammoBar.RamboSize.Width / 2, e.Location.Y - ammoBar.RamboSize.Height / 2);

                if (ammoBar.RamboPosition.X < 0)
                {
                    ammoBar.RamboPosition = new System.Drawing.Point(0, ammoBar.RamboPosition.Y);
                    X_Box.Value = 0;
                }

                if (ammoBar.RamboPosition.Y < 0)
                {
                    ammoBar.RamboPosition = new System.Drawing.Point(ammoBar.RamboPosition.X, 0);
                    Y_Box.Value = 0;
                }

                // If RamboSize.Width equals the panel width, this check can fire for any centred X
                // above 0, and the result is X = 0.
                if ((ammoBar.RamboPosition.X + ammoBar.RamboSize.Width) > splitContainer1.Panel1.Width)
                {
                    ammoBar.RamboPosition = new System.Drawing.Point(splitContainer1.Panel1.Width - ammoBar.RamboSize.Width, ammoBar.RamboPosition.Y);
                    X_Box.Value = splitContainer1.Panel1.Width - ammoBar.RamboSize.Width;
                }

                if ((ammoBar.RamboPosition.Y + ammoBar.RamboSize.Height) > splitContainer1.Panel1.Height)
                {
                    ammoBar.RamboPosition = new System.Drawing.Point(ammoBar.RamboPosition.X, splitContainer1.Panel1.Height - ammoBar.RamboSize.Height);
                    Y_Box.Value = splitContainer1.Panel1.Height - ammoBar.RamboSize.Height;
                }
            }

            // The ability icon is separate from the ability bar handled earlier. Each has its own
            // flag and item, so both can be dragged together.
            if (abilityIconSelected == true)
            {
                abilityIcon.Position = new System.Drawing.Point(e.Location.X - abilityIcon.Size.Width / 2, e.Location.Y - abilityIcon.Size.Height / 2);

                if (abilityIcon.Position.X < 0)
                {
                    abilityIcon.Position = new System.Drawing.Point(0, abilityIcon.Position.Y);
                    X_Box.Value = 0;
                }

                if (abilityIcon.Position.Y < 0)
                {
                    abilityIcon.Position = new System.Drawing.Point(abilityIcon.Position.X, 0);
                    Y_Box.Value = 0;
                }

                // The right and bottom limits subtract the element's size from the panel size, so
                // a placement stays fully inside only when it is no larger than the panel.
                if ((abilityIcon.Position.X + abilityIcon.Size.Width) > splitContainer1.Panel1.Width)
                {
                    abilityIcon.Position = new System.Drawing.Point(splitContainer1.Panel1.Width - abilityIcon.Size.Width, abilityIcon.Position.Y);
                    X_Box.Value = splitContainer1.Panel1.Width - abilityIcon.Size.Width;
                }

                if ((abilityIcon.Position.Y + abilityIcon.Size.Height) > splitContainer1.Panel1.Height)
                {
                    abilityIcon.Position = new System.Drawing.Point(abilityIcon.Position.X, splitContainer1.Panel1.Height - abilityIcon.Size.Height);
                    Y_Box.Value = splitContainer1.Panel1.Height - abilityIcon.Size.Height;
                }
            }

            // The alternate ability icon repeats the same steps. Its box writes overwrite any made
            // by earlier blocks in this call.
            if (ramboAbilityIconSelected == true)
            {
                // For example, pointer (150, 75) with RamboSize 32x32 gives (134, 59).
                abilityIcon.RamboPosition = new System.Drawing.Point(e.Location.X - abilityIcon.RamboSize.Width / 2, e.Location.Y - abilityIcon.RamboSize.Height / 2);

                if (abilityIcon.RamboPosition.X < 0)
                {
                    abilityIcon.RamboPosition = new System.Drawing.Point(0, abilityIcon.RamboPosition.Y);
                    X_Box.Value = 0;
                }

                if (abilityIcon.RamboPosition.Y < 0)
                {
                    abilityIcon.RamboPosition = new System.Drawing.Point(abilityIcon.RamboPosition.X, 0);
                    Y_Box.Value = 0;
                }

                if ((abilityIcon.RamboPosition.X + abilityIcon.RamboSize.Width) > splitContainer1.Panel1.Width)
                {
                    abilityIcon.RamboPosition = new System.Drawing.Point(splitContainer1.Panel1.Width - abilityIcon.RamboSize.Width, abilityIcon.RamboPosition.Y);
                    X_Box.Value = splitContainer1.Panel1.Width - abilityIcon.RamboSize.Width;
                }

                if ((abilityIcon.RamboPosition.Y + abilityIcon.RamboSize.Height) > splitContainer1.Panel1.Height)
                {
                    abilityIcon.RamboPosition = new System.Drawing.Point(abilityIcon.RamboPosition.X, splitContainer1.Panel1.Height - abilityIcon.RamboSize.Height);
                    Y_Box.Value = splitContainer1.Panel1.Height - abilityIcon.RamboSize.Height;
                }
            }

            // The sound bar block comes near the end, so any clamp it makes determines the final
            // X_Box or Y_Box value unless the alternate sound block clamps after it.
            if (soundSelected == true)
            {
                soundBar.Position = new System.Drawing.Point(e.Location.X - soundBar.Size.Width / 2, e.Location.Y - soundBar.Size.Height / 2);

                if (soundBar.Position.X < 0)
                {
                    soundBar.Position = new System.Drawing.Point(0, soundBar.Position.Y);
                    X_Box.Value = 0;
                }

                if (soundBar.Position.Y < 0)
                {
                    soundBar.Position = new System.Drawing.Point(soundBar.Position.X, 0);
                    Y_Box.Value = 0;
                }

                if ((soundBar.Position.X + soundBar.Size.Width) > splitContainer1.Panel1.Width)
                {
                    soundBar.Position = new System.Drawing.Point(splitContainer1.Panel1.Width - soundBar.Size.Width, soundBar.Position.Y);
                    X_Box.Value = splitContainer1.Panel1.Width - soundBar.Size.Width;
                }

                // Pointer Y 600 in a 480-high panel, with height 24, gives 588, then 480 - 24 =
                // 456.
                if ((soundBar.Position.Y + soundBar.Size.Height) > splitContainer1.Panel1.Height)
                {
                    soundBar.Position = new System.Drawing.Point(soundBar.Position.X, splitContainer1.Panel1.Height - soundBar.Size.Height);
                    Y_Box.Value = splitContainer1.Panel1.Height - soundBar.Size.Height;
                }
            }

            // This is the last block, so its clamp writes are the final box values for this call.
            // The handler itself calls no repaint.
            if (ramboSoundSelected == true)
            {
                soundBar.RamboPosition = new System.Drawing.Point(e.Location.X - soundBar.RamboSize.Width / 2, e.Location.Y - soundBar.RamboSize.Height / 2);

                if (soundBar.RamboPosition.X < 0)
                {
                    soundBar.RamboPosition = new System.Drawing.Point(0, soundBar.RamboPosition.Y);
                    X_Box.Value = 0;
                }

                if (soundBar.RamboPosition.Y < 0)
                {
                    soundBar.RamboPosition = new System.Drawing.Point(soundBar.RamboPosition.X, 0);
                    Y_Box.Value = 0;
                }

                // A RamboSize larger than the panel in either direction yields a negative
                // coordinate here, because this right-edge clamp runs after the left one.
                if ((soundBar.RamboPosition.X + soundBar.RamboSize.Width) > splitContainer1.Panel1.Width)
                {
                    soundBar.RamboPosition = new System.Drawing.Point(splitContainer1.Panel1.Width - soundBar.RamboSize.Width, soundBar.RamboPosition.Y);
                    X_Box.Value = splitContainer1.Panel1.Width - soundBar.RamboSize.Width;
                }

                if ((soundBar.RamboPosition.Y + soundBar.RamboSize.Height) > splitContainer1.Panel1.Height)
                {
                    soundBar.RamboPosition = new System.Drawing.Point(soundBar.RamboPosition.X, splitContainer1.Panel1.Height - soundBar.RamboSize.Height);
                    Y_Box.Value = splitContainer1.Panel1.Height - soundBar.RamboSize.Height;
                }
            }
        }
    }
}
