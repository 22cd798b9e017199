using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELLELIX;
using System.IO;
using System.Xml.Serialization;
using System.Timers;

namespace HUD_Ed
{
    /// <summary>
    /// This is the HUD Editor Class which will implement C#.Net to create
    /// an editing interface that will allow us to export our HUD as an XML file 
    /// so we don't have to code the entire application by hand every single time
    /// we want different hud graphics, positions, transparency, and even Elemental
    /// magic attacks!
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private bool healthSelected = false;//Is the health control Selected
        private bool ramboHealthSelected = false;//Is the healthin Rambo Mode Selected
        private HudItem healthBarItem = new HudItem();//HealthBar Class Object
        private float healthGhostScaleX = 1.0f; //Default Health GhostScale Float x
        private float healthGhostScaleY = 1.0f; //Default Health GhostScale Float y
        private float healthRamboScaleX = 1.0f; //Default Health RamboScale Float x
        private float healthRamboScaleY = 1.0f;//Default Health RamboScale Float y

        private bool armorSelected = false;//Is the armor control Selected
        private bool ramboArmorSelected = false;//Is the armor in Rambo Mode Selected
        private HudItem armorBarItem = new HudItem();//ArmorBar Class Object
        private float armorGhostScaleX = 1.0f; //Default Armor GhostScale Float x
        private float armorGhostScaleY = 1.0f; //Default Armor GhostScale Float y
        private float armorRamboScaleX = 1.0f; //Default Armor RamboScale Float x
        private float armorRamboScaleY = 1.0f;//Default Armor RamboScale Float y

        private bool sprintSelected = false;//Is the sprint control Selected
        private bool ramboSprintSelected = false;//Is the sprint in Rambo Mode Selected
        private HudItem sprintBar = new HudItem();//Sprintbar Class Object
        private float sprintGhostScaleX = 1.0f; //Default Sprint GhostScale Float x
        private float sprintGhostScaleY = 1.0f; //Default Sprint GhostScale Float y
        private float sprintRamboScaleX = 1.0f; //Default Sprint RamboScale Float x
        private float sprintRamboScaleY = 1.0f; //Default Sprint RamboScale Float y

        private bool abilitySelected = false;//Is the ability control Selected
        private bool ramboAbilitySelected = false;//Is the ability in Rambo Mode Selected
        private HudItem abilityBar = new HudItem();//Abilitybar Class Object
        private float abilityBarGhostScaleX = 1.0f; //Default Ability GhostScale Float x
        private float abilityBarGhostScaleY = 1.0f; //Default Ability GhostScale Float y
        private float abilityBarRamboScaleX = 1.0f; //Default Ability RamboScale Float x
        private float abilityBarRamboScaleY = 1.0f; //Default Ability RamboScale Float y

        private bool abilityIconSelected = false;//Is the abilityicon control Selected
        private bool ramboAbilityIconSelected = false;//Is the abilityicon in Rambo Mode Selected
        private HudItem abilityIcon = new HudItem();//AbilityIcon Class Object
        private float abilityIconGhostScaleX = 1.0f; //Default AbilityIcon GhostScale Float x
        private float abilityIconGhostScaleY = 1.0f; //Default AbilityIcon GhostScale Float y
        private float abilityIconRamboScaleX = 1.0f; //Default AbilityIcon RamboScale Float x
        private float abilityIconRamboScaleY = 1.0f; //Default AbilityIcon RamboScale Float y
        
        private bool weaponIconSelected = false;//Is the weaponicon control Selected
        private bool ramboWeaponIconSelected = false;//Is the weaponicon in Rambo Mode Selected
        private HudItem weaponIcon = new HudItem();//weaponIcon Class Object
        private float weaponIconGhostScaleX = 1.0f; //Default weaponIcon GhostScale Float x
        private float weaponIconGhostScaleY = 1.0f; //Default weaponIcon GhostScale Float y
        private float weaponIconRamboScaleX = 1.0f; //Default weaponIcon RamboScale Float x
        private float weaponIconRamboScaleY = 1.0f; //Default weaponIcon RamboScale Float y

        private bool ammoSelected = false;//Is the ammo control Selected
        private bool ramboAmmoSelected = false;//Is the ammo in Rambo Mode Selected
        private HudItem ammoBar = new HudItem();//AmmoBar Class Object
        private float ammoBarGhostScaleX = 1.0f; //Default Ammo GhostScale Float x
        private float ammoBarGhostScaleY = 1.0f; //Default Ammo GhostScale Float y
        private float ammoBarRamboScaleX = 1.0f; //Default Ammo RamboScale Float x
        private float ammoBarRamboScaleY = 1.0f; //Default Ammo RamboScale Float y

        private bool soundSelected = false;//Is the sound control Selected
        private bool ramboSoundSelected = false;//Is the sound in Rambo Mode Selected
        private HudItem soundBar = new HudItem();//SoundBar Class Object
        private float soundBarGhostScaleX = 1.0f; //Default Sound GhostScale Float x
        private float soundBarGhostScaleY = 1.0f; //Default Sound GhostScale Float y
        private float soundBarRamboScaleX = 1.0f; //Default Sound RamboScale Float x
        private float soundBarRamboScaleY = 1.0f; //Default Sound RamboScale Float y

        private string Profile;//The profile file being edited
        private int bgID;//Game Background Texture ID
        private Rectangle bgRect;//Game Background Source Rectangle

        private Rectangle healthRECT;//Health Bar Source Rectangle
        private Rectangle ramboHealthRECT;//Rambo Health Bar Source Rectangle
        private Rectangle armorRECT;//Armor Bar Source Rectangle
        private Rectangle ramboArmorRECT;//Rambo Armor Bar Source Rectangle
        private Rectangle sprintRECT;//Sprint Bar Source Rectangle
        private Rectangle ramboSprintRECT;//Rambo Sprint Bar Source Rectangle
        private Rectangle abilityRECT;//Ability Bar Source Rectangle
        private Rectangle ramboAbilityRECT;//Rambo Ability Bar Source Rectangle
        private Rectangle abilityIconRECT;//Ability Icon Source Rectangle
        private Rectangle ramboAbilityIconRECT;//Rambo Ability Icon Source Rectangle
        private Rectangle weaponIconRECT;//Weapon Icon Source Rectangle
        private Rectangle ramboWeaponIconRECT;//Rambo Weapon Icon Source Rectangle
        private Rectangle ammoRECT;//Ammo Bar Source Rectangle
        private Rectangle ramboAmmoRECT;//Rambo Ammo Bar Source Rectangle
        private Rectangle soundRECT;//Sound Bar Source Rectangle
        private Rectangle ramboSoundRECT;//Rambo Sound Bar Source Rectangle

        //**********************************************************************************
        //Form Initialization Function
        //Initializes Most of the controls
        //Make sure our form is always on top.  We don't want any old programs overlapping
        //our Editor
        //AutoLoad Information
        //This will allow our editor to automatically load the profile that the game
        //currently has loaded when our editor is launched
        //If the command line has arguments, we can then perform the functions
        //listed within the quotation marks
        //This Feature will allow us to work asynchronously, meaning that
        //we don't have to base changes off of "Guessing".
        //**********************************************************************************
        public Form1()
        {
            //Starter Stuff
            InitializeComponent();


            //Start our Direct3D Device
            ManagedDirect3D.Instance.InitManagedDirect3D(splitContainer1.Panel1, true);

            //Start our Direct3D Device
            ManagedDirect3D.Instance.InitManagedDirect3D(panel1, true);

            // The texture manager is bound to whatever device and sprite ManagedDirect3D holds
            // once both panels have been initialised, so it must run after those two calls; Render
            // draws to both panels through this one device by clearing and presenting each panel
            // in turn.
            ManagedTextureManager.Instance.InitManagedTextureManager(ManagedDirect3D.Instance.Device,
                ManagedDirect3D.Instance.Sprite);




            //Our Form Is always on the top, We don't want the application to lose paint focus
            TopMost = true;
            //Our Form Cannot end the program initially, so we are setting our exit conditions
            //to false.  This is to prevent a major loss of data in case we "Screw up" while saving
            ExitCondition = false;
            //Our GameBackground Image is specified, and loaded in memory here
            //Its overall size is made equal to our Managed DirectX Device, so theres no stretch
            //or skewing.  1:1 ratio allowed, anytime one dimension is changed, theres a skewing of the whole.
            //So its impractical to change the dimensions of this element
            modSave = false;//Set this Bool to false, since the editor was just launched....
            // This starts false and is set to true only by the new profile branches below.
            newAutoSave = false;
            // The background is drawn at scale 1.0 from a fixed 800 by 600 source rectangle, so
            // the image on disk is expected to be at least that size; a smaller file would be
            // sampled past its edge.
            bgID = ManagedTextureManager.Instance.LoadTexture("Resource/HudImages/GameBG.png", 0);
            // This rectangle is the source region of the background texture, not a screen
            // position; changing one dimension alone stretches the whole preview out of its 1:1
            // ratio.
            bgRect = new Rectangle(0, 0, 800, 600 );

            //Dropdown Menu/ Combo Box for the HUD layouts
            //You can choose which layout you would like to use here
            
            for (int i = 0; i < (int)HudItem.Layout.LayoutCount; i++)
            {
                // Adds every value of HudItem.Layout before LayoutCount as an entry, in the order
                // the combo box should show them.
                this.comboBox1.Items.Add((HudItem.Layout)i);
            }

            //Set The Dropdown Menu position to "Off"
            this.comboBox1.SelectedIndex = 0;
            //Disable this Dropdown until all is set bo be modified
            this.comboBox1.Enabled = false;
            //Disable the Integer Objects until checkboxes are attached to Items
            this.X_Box.Enabled = false;
            // The numeric and transparency controls stay disabled until an item is chosen;
            // EnableControls turns them on and ResetValues turns them off again.
            this.Y_Box.Enabled = false;
            this.Width_Box.Enabled = false;
            this.Height_Box.Enabled = false;
            //Disable Transparency Controls until ready to edit
            this.transparent.Enabled = false;
            this.transparentTrackBar.Enabled = false;

            //Our "Preset" Dropdown box is loaded with the names of the presets loaded into our save data
            this.Preset.Items.Add("Default");
            this.Preset.Items.Add("The Super Marlow");
            this.Preset.Items.Add("It's A Small World");
            this.Preset.Items.Add("I'm So Hood");
            this.Preset.Items.Add("Joker J");
            this.Preset.Items.Add("Queen B");

            //Our Command Line Argument is set here
            string[] arguments = System.Environment.GetCommandLineArgs();

            //Argument Check To determine if a profile was selected from our game
            if (arguments.Length > 1)
            {
                //If the file is "P_One.bin" for Profile 1 and its set!!
                if(Array.IndexOf(arguments, "/PROFILE_ONE") != -1)
                {
                   
                    //Make our Editor visible
                    this.splitContainer1.Visible = true;
                    //Hide our profile buttons
                    this.button1.Visible = false;
                    // The same six lines hide and disable the three profile picker buttons in
                    // every launch branch, so the user cannot switch profiles while one is already
                    // loaded.
                    this.button1.Enabled = false;
                    this.button2.Visible = false;
                    this.button2.Enabled = false;
                    this.button3.Visible = false;
                    this.button3.Enabled = false;

                    //Since its an existing profile, disable autosave, we dont want overwritten
                    //information in our backup data file...

                    newAutoSave = false;
                    //Our Save Profile to load (Profile 1 in this case)
                    Profile = "SavedFiles/P_One.bin";

                    //Our function to load the Data found in P_One.bin into our editor...
                    Load(Profile);
                    //Our Function to check for sizes and position buttons properly
                    LoadSet();
                }
                //CHECK FOR NEW FILES
                //If the file is "P_One.bin" for Profile 1 and its new!!
                if (Array.IndexOf(arguments, "/PROFILE_ONE_NEW") != -1)
                {

                    //Make our Editor visible
                    this.splitContainer1.Visible = true;
                    //Hide our profile buttons
                    this.button1.Visible = false;
                    this.button1.Enabled = false;
                    this.button2.Visible = false;
                    this.button2.Enabled = false;
                    this.button3.Visible = false;
                    this.button3.Enabled = false;
                    //If its new, Set AutoSave to a new backup file
                    newAutoSave = true;

                    //Set out file to use the DEFAULT profile for this new data
                    Profile = "SavedFiles/Default.bin";
                    // New profiles take their starting layout from the default file. Profile is
                    // switched to the real slot only after Load has run, so later saves go to the
                    // player's slot and the default file is not overwritten.
                    Load(Profile);

                    //Set this backup data to the profile which contains the new data
                    Profile = "SavedFiles/P_One.bin";
                    // LoadSet must follow Load, since it derives the scales from the sizes Load
                    // has just put into the HudItems.
                    LoadSet();
                }
                //If the file is "P_Two.bin" for Profile 2 and its set!!
                if (Array.IndexOf(arguments, "/PROFILE_TWO") != -1)
                {
                    //Make our editor visible
                    this.splitContainer1.Visible = true;
                    //Hide our profile buttons
                    this.button1.Visible = false;
                    this.button1.Enabled = false;
                    this.button2.Visible = false;
                    this.button2.Enabled = false;
                    this.button3.Visible = false;
                    this.button3.Enabled = false;
                    //We dont want any autosave changes, since its an existing file
                    newAutoSave = false;

                    //Set the Saved File to use as P_Two.bin
                    Profile = "SavedFiles/P_Two.bin";
                    // Existing profiles load their own file, and Profile keeps that same path for
                    // saving.
                    Load(Profile);
                    LoadSet();
                }
                //If the file is "P_Two.bin" for Profile 2 and its new!!
                if (Array.IndexOf(arguments, "/PROFILE_TWO_NEW") != -1)
                {
                    //Make our editor visible
                    this.splitContainer1.Visible = true;
                    //Hide our profile buttons
                    this.button1.Visible = false;
                    this.button1.Enabled = false;
                    this.button2.Visible = false;
                    this.button2.Enabled = false;
                    this.button3.Visible = false;
                    this.button3.Enabled = false;
                    //If its new, save the new data to autosave
                    newAutoSave = true;

                    //We'll uss the DEFAULT profile until we save this profile
                    Profile = "SavedFiles/Default.bin";
                    // This is the same default-then-switch order as the new profile one branch,
                    // here for slot two.
                    Load(Profile);

                    //Set our new file to save to the P_Two.bin backup
                    Profile = "SavedFiles/P_Two.bin";
                    // The scales are computed from the default data, because Profile was changed
                    // only after Load.
                    LoadSet();

                }
                //If the file is "P_Three.bin" for Profile 3 and its set!!
                if (Array.IndexOf(arguments, "/PROFILE_THREE") != -1)
                {
                    //Make our editor visible
                    this.splitContainer1.Visible = true;
                    //Hide our profile buttons
                    this.button1.Visible = false;
                    this.button1.Enabled = false;
                    this.button2.Visible = false;
                    this.button2.Enabled = false;
                    this.button3.Visible = false;
                    this.button3.Enabled = false;
                    //Since its an existing profile, no autosave needed
                    newAutoSave = false;

                    //Proceed to use Profile 3's data
                    Profile = "SavedFiles/P_Three.bin";
                    Load(Profile);
                    LoadSet();
                }
                //If the file is "P_Three.bin" for Profile 3 and its new!!
                if (Array.IndexOf(arguments, "/PROFILE_THREE_NEW") != -1)
                {
                    //Make the Editor visible
                    this.splitContainer1.Visible = true;
                    //Hide our profile buttons
                    this.button1.Visible = false;
                    this.button1.Enabled = false;
                    this.button2.Visible = false;
                    this.button2.Enabled = false;
                    this.button3.Visible = false;
                    this.button3.Enabled = false;
                    //Since its new, proceed to Autosave
                    newAutoSave = true;

                    //Change our profile to the default....
                    Profile = "SavedFiles/Default.bin";

                    // This is the same default-then-switch order, here for slot three; if more
                    // than one profile flag is passed, each matching branch runs in turn and the
                    // last one wins.
                    Load(Profile);

                    //Now Autosave to profile 3.bin
                    Profile = "SavedFiles/P_Three.bin";
                    // LoadSet runs last, after the default data has been loaded and the slot
                    // chosen.
                    LoadSet();

                }
            }
            else
            {
                //Not enough arguments, have the user to select a Profile
                //Hide the Editor
                this.splitContainer1.Visible = false;
                //Hide once again, more than would be neccessary.....
                this.splitContainer1.Enabled = false;
                // With no profile argument the menu is hidden as well, so nothing can be saved or
                // loaded until a profile button is chosen.
                this.menuStrip1.Visible = false;
                this.menuStrip1.Enabled = false;
                //Show our profile buttons
                this.button1.Visible = true;
                this.button1.Enabled = true;
                this.button2.Visible = true;
                this.button2.Enabled = true;
                this.button3.Visible = true;
                this.button3.Enabled = true;
            }
        }//End of Form Initialization
        //**********************************************************************************
        //Initial Size Values for the Sliders and Checkboxes
        //These values will match our size values for the default images
        //The default values will be used if a Profile File is not loaded into our
        //HUD Editor.  It will confirm that the default hud items will appear appropriatly size
        //With their saved Position.
        //**********************************************************************************
        private void LoadSet()
        {
            //Initial value of the Health Bar
            healthRECT = new Rectangle(0, 0, 128, 128);
            //Initial Value of the Rambo Health Bar
            ramboHealthRECT = new Rectangle(0, 0, 128, 128);
            //Initial Value of the Armor
            armorRECT = new Rectangle(0, 0, 128, 128);
            //Initial Value of the Rambo Armor
            ramboArmorRECT = new Rectangle(0, 0, 128, 128);
            //Initial Value of the Sprint Bar
            sprintRECT = new Rectangle(0, 0, 128, 128);
            //Initial Value of the Rambo Sprint Bar
            ramboSprintRECT = new Rectangle(0, 0, 128, 128);
            //Initial Value of the Ability Bar
            abilityRECT = new Rectangle(0, 0, 128, 128);
            //Initial Value of the Rambo Ability 
            ramboAbilityRECT = new Rectangle(0, 0, 128, 128);
            //Initial Value of the Icon 
            abilityIconRECT = new Rectangle(0, 0, 128, 128);
            //Initial Value of the Rambo Icon 
            ramboAbilityIconRECT = new Rectangle(0, 0, 128, 128);
            //Initial Value of the Weapon Icon
            weaponIconRECT = new Rectangle(0, 0, 32, 32);
            //Initial Value of the rambo weapon
            ramboWeaponIconRECT = new Rectangle(0, 0, 32, 32);
            //Initial Value of the Ammo Bar
            ammoRECT = new Rectangle(0, 0, 128, 32);
            //Initial Value of the Rambo Ammo Bar
            ramboAmmoRECT = new Rectangle(0, 0, 128, 32);
            //Initial Value of the Sound Bar
            soundRECT = new Rectangle(0, 0, 128, 64);
            //Initial Value for Rambo Sound Bar
            ramboSoundRECT = new Rectangle(0, 0, 128, 64);

            // Each scale is the saved size divided by the fixed source rectangle from above, so
            // Draw stretches the texture to the stored size. For example, a saved health size of
            // 192 by 64 over the 128 by 128 source gives scales of 1.5 and 0.5. These lines must
            // run after Load has filled the HudItem sizes, otherwise the scales come from whatever
            // sizes the items had when they were created.
            healthGhostScaleX = (float)healthBarItem.Size.Width / (float)healthRECT.Width;
            healthGhostScaleY = (float)healthBarItem.Size.Height / (float)healthRECT.Height;

            // The Rambo mode has its own size and scale pair, so the same bar can be drawn at
            // different sizes in the two modes.
            healthRamboScaleX = (float)healthBarItem.RamboSize.Width / (float)ramboHealthRECT.Width;
            healthRamboScaleY = (float)healthBarItem.RamboSize.Height / (float)ramboHealthRECT.Height;

            armorGhostScaleX = (float)armorBarItem.Size.Width / (float)armorRECT.Width;
            armorGhostScaleY = (float)armorBarItem.Size.Height / (float)armorRECT.Height;

            armorRamboScaleX = (float)armorBarItem.RamboSize.Width / (float)ramboArmorRECT.Width;
            armorRamboScaleY = (float)armorBarItem.RamboSize.Height / (float)ramboArmorRECT.Height;

            sprintGhostScaleX = (float)sprintBar.Size.Width / (float)sprintRECT.Width;
            sprintGhostScaleY = (float)sprintBar.Size.Height / (float)sprintRECT.Height;

            sprintRamboScaleX = (float)sprintBar.RamboSize.Width / (float)ramboSprintRECT.Width;
            sprintRamboScaleY = (float)sprintBar.RamboSize.Height / (float)ramboSprintRECT.Height;

            abilityBarGhostScaleX = (float)abilityBar.Size.Width / (float)abilityRECT.Width;
            abilityBarGhostScaleY = (float)abilityBar.Size.Height / (float)abilityRECT.Height;

            abilityBarRamboScaleX = (float)abilityBar.RamboSize.Width / (float)ramboAbilityRECT.Width;
            abilityBarRamboScaleY = (float)abilityBar.RamboSize.Height / (float)ramboAbilityRECT.Height;

            abilityIconGhostScaleX = (float)abilityIcon.Size.Width / (float)abilityIconRECT.Width;
            abilityIconGhostScaleY = (float)abilityIcon.Size.Height / (float)abilityIconRECT.Height;

            abilityIconRamboScaleX = (float)abilityIcon.RamboSize.Width / (float)ramboAbilityIconRECT.Width;
            abilityIconRamboScaleY = (float)abilityIcon.RamboSize.Height / (float)ramboAbilityIconRECT.Height;

            // The weapon icon source is only 32 by 32, so a saved size of 64 by 64 gives a scale
            // of 2.0, not 0.5 as it would against the 128 source used by most of the other items.
            weaponIconGhostScaleX = (float)weaponIcon.Size.Width / (float)weaponIconRECT.Width;
            weaponIconGhostScaleY = (float)weaponIcon.Size.Height / (float)weaponIconRECT.Height;

            weaponIconRamboScaleX = (float)weaponIcon.RamboSize.Width / (float)ramboWeaponIconRECT.Width;
            weaponIconRamboScaleY = (float)weaponIcon.RamboSize.Height / (float)ramboWeaponIconRECT.Height;


            // The ammo source is 128 by 32, so a saved size of 128 by 32 gives a scale of 1.0 on
            // both axes, while a saved size of 256 by 32 doubles only the width.
            ammoBarGhostScaleX = (float)ammoBar.Size.Width / (float)ammoRECT.Width;
            ammoBarGhostScaleY = (float)ammoBar.Size.Height / (float)ammoRECT.Height;

            ammoBarRamboScaleX = (float)ammoBar.RamboSize.Width / (float)ramboAmmoRECT.Width;
            ammoBarRamboScaleY = (float)ammoBar.RamboSize.Height / (float)ramboAmmoRECT.Height;

            // The sound source is 128 by 64; a saved height of 32 gives a Y scale of 0.5.
            soundBarGhostScaleX = (float)soundBar.Size.Width / (float)soundRECT.Width;
            soundBarGhostScaleY = (float)soundBar.Size.Height / (float)soundRECT.Height;

            soundBarRamboScaleX = (float)soundBar.RamboSize.Width / (float)ramboSoundRECT.Width;
            soundBarRamboScaleY = (float)soundBar.RamboSize.Height / (float)ramboSoundRECT.Height;

        


        }//End of LoadSet Function
        //**********************************************************************************
        //Update Function, this will check to see which Items are on the screen, and 
        //render them appropriatly based on their existance to the form
        //**********************************************************************************
        public void Update()
        {
            // Each checkbox is made to show whether its item is in the mode being edited: the
            // Ghost flags are used when ghost is checked, and the Rambo flags in every other case.
            if (ghost.Checked == true)
            {
                // Setting Checked in code can raise the checkbox's CheckedChanged handler, so each
                // of these assignments may cause side effects.
                if (healthBarItem.InGhostMode == true)
                    healthCheckBox.Checked = true;
                else
                    healthCheckBox.Checked = false;

                if (armorBarItem.InGhostMode == true)
                    armorCheckBox.Checked = true;
                else
                    armorCheckBox.Checked = false;

                if (sprintBar.InGhostMode == true)
                    sprintCheckBox.Checked = true;
                else
                    sprintCheckBox.Checked = false;

                if (abilityBar.InGhostMode == true)
                    abilityCheckBox.Checked = true;
                else
                    abilityCheckBox.Checked = false;

                if (weaponIcon.InGhostMode == true)
                    weaponCheckBox.Checked = true;
                else
                    weaponCheckBox.Checked = false;

                if (ammoBar.InGhostMode == true)
                    ammoCheckBox.Checked = true;
                else
                    ammoCheckBox.Checked = false;

                if (abilityIcon.InGhostMode == true)
                    abilityIconCheckBox.Checked = true;
                else
                    abilityIconCheckBox.Checked = false;

                if (soundBar.InGhostMode == true)
                    soundCheckBox.Checked = true;
                else
                    soundCheckBox.Checked = false;

            }
            else
            {
                // In this branch the Rambo flags are used, even if the rambo button itself is not
                // checked.
                if (healthBarItem.InRamboMode == true)
                    healthCheckBox.Checked = true;
                else
                    healthCheckBox.Checked = false;

                if (armorBarItem.InRamboMode == true)
                    armorCheckBox.Checked = true;
                else
                    armorCheckBox.Checked = false;
                
                if (sprintBar.InRamboMode == true)
                    sprintCheckBox.Checked = true;
                else
                    sprintCheckBox.Checked = false;
                
                if (abilityBar.InRamboMode == true)
                    abilityCheckBox.Checked = true;
                else
                    abilityCheckBox.Checked = false;
                
                if (weaponIcon.InRamboMode == true)
                    weaponCheckBox.Checked = true;
                else
                    weaponCheckBox.Checked = false;
                
                if (ammoBar.InRamboMode == true)
                    ammoCheckBox.Checked = true;
                else
                    ammoCheckBox.Checked = false;
                
                if (abilityIcon.InRamboMode == true)
                    abilityIconCheckBox.Checked = true;
                else
                    abilityIconCheckBox.Checked = false;
                
                if (soundBar.InRamboMode == true)
                    soundCheckBox.Checked = true;
                else
                    soundCheckBox.Checked = false;
                
            }
        }//End of Update Function

        //Render Function, based on our boolean values that we have checked, we can render all of the 
        //HUD items that are checked in our HUD Items Box
        public void Render()
        {
            // The main view is cleared to a mid grey before anything is drawn, so an item that is
            // switched off simply disappears on the next frame.
            ManagedDirect3D.Instance.Clear(splitContainer1.Panel1, 120, 120, 120);
            ManagedDirect3D.Instance.DeviceBegin();
            ManagedDirect3D.Instance.SpriteBegin();

            //Render the Background Image Of the Game...
            ManagedTextureManager.Instance.Draw(bgID, 0, 0, 1.0f, 1.0f, bgRect, 0, 0, 0.0f,
                System.Drawing.Color.FromArgb(255, 255, 255, 255).ToArgb());
            //HEALTH RENDERING CONDITIONS
            //If the Health is in game:
            if (healthBarItem.InGhostMode == true && ghost.Checked == true)
            {
                //If Ghost IS checked
                //Render the Ghost Health Bar
                ManagedTextureManager.Instance.Draw(healthBarItem.BitmapID, healthBarItem.Position.X,
                    healthBarItem.Position.Y, healthGhostScaleX,
                    healthGhostScaleY, healthRECT, 0, 0, 0.0f,
                    System.Drawing.Color.FromArgb(healthBarItem.Transparent, 255, 255, 255).ToArgb());
            }
            else
            {
                // An item is drawn in only one mode per frame. If it is in Ghost mode and ghost is
                // checked, its Rambo copy is skipped; the Rambo copy is drawn only when the ghost
                // path was not taken and rambo is checked.
                if (healthBarItem.InRamboMode == true &&
                    rambo.Checked == true)
                {
                    // The alpha value comes from RamboTransparent, with white tint, so only the
                    // opacity of the texture changes and its colours stay the same. Color.FromArgb
                    // throws if that value lies outside 0 to 255.
                    ManagedTextureManager.Instance.Draw(healthBarItem.RamboBitmapID, healthBarItem.RamboPosition.X,
                        healthBarItem.RamboPosition.Y, healthRamboScaleX,
                        healthRamboScaleY, ramboHealthRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(healthBarItem.RamboTransparent, 255, 255, 255).ToArgb());
                }
            }//END OF HEALTH RENDERING CONDITIONS
            //ARMOR RENDERING CONDITIONS
            //If the Armor is in game:
            if (armorBarItem.InGhostMode == true && ghost.Checked == true)
            {
                //If Ghost IS checked
                //Render the Ghost Armor Bar
                ManagedTextureManager.Instance.Draw(armorBarItem.BitmapID, armorBarItem.Position.X,
                    armorBarItem.Position.Y, armorGhostScaleX,
                    armorGhostScaleY, armorRECT, 0, 0, 0.0f,
                    System.Drawing.Color.FromArgb(armorBarItem.Transparent, 255, 255, 255).ToArgb());
            }
            else
            {
                if (armorBarItem.InRamboMode == true &&
                    rambo.Checked == true)
                {
                    ManagedTextureManager.Instance.Draw(armorBarItem.RamboBitmapID, armorBarItem.RamboPosition.X,
                        armorBarItem.RamboPosition.Y, armorRamboScaleX,
                        armorRamboScaleY, ramboArmorRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(armorBarItem.RamboTransparent, 255, 255, 255).ToArgb());
                }
            }//END OF ARMOR RENDERING CONDITIONS

            //SPRINT RENDERING CONDITIONS
            //If the Sprint is in game:
            if (sprintBar.InGhostMode == true && ghost.Checked == true)
            {
                //If Ghost IS checked
                //Render the Ghost Sprint Bar
                ManagedTextureManager.Instance.Draw(sprintBar.BitmapID, sprintBar.Position.X,
                    sprintBar.Position.Y, sprintGhostScaleX,
                    sprintGhostScaleY, sprintRECT, 0, 0, 0.0f,
                    System.Drawing.Color.FromArgb(sprintBar.Transparent, 255, 255, 255).ToArgb());
            }
            else
            {
                if (sprintBar.InRamboMode == true &&
                    rambo.Checked == true)
                {
                    ManagedTextureManager.Instance.Draw(sprintBar.RamboBitmapID, sprintBar.RamboPosition.X,
                        sprintBar.RamboPosition.Y, sprintRamboScaleX,
                        sprintRamboScaleY, ramboSprintRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(sprintBar.RamboTransparent, 255, 255, 255).ToArgb());
                }
            }//END OF SPRINT RENDERING CONDITIONS

            //ABILITY RENDERING CONDITIONS
            //If the Ability Bar is in game:
            if (abilityBar.InGhostMode == true && ghost.Checked == true)
            {
                //If Ghost IS checked
                //Render the Ghost Ability Bar
                ManagedTextureManager.Instance.Draw(abilityBar.BitmapID, abilityBar.Position.X,
                    abilityBar.Position.Y, abilityBarGhostScaleX,
                    abilityBarGhostScaleY, abilityRECT, 0, 0, 0.0f,
                    System.Drawing.Color.FromArgb(abilityBar.Transparent, 255, 255, 255).ToArgb());
            }
            else
            {
                if (abilityBar.InRamboMode == true &&
                    rambo.Checked == true)
                {
                    ManagedTextureManager.Instance.Draw(abilityBar.RamboBitmapID, abilityBar.RamboPosition.X,
                        abilityBar.RamboPosition.Y, abilityBarRamboScaleX,
                        abilityBarRamboScaleY, ramboAbilityRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(abilityBar.RamboTransparent, 255, 255, 255).ToArgb());
                }
            }//END OF ABILITY RENDERING CONDITIONS

            //WEAPONICON RENDERING CONDITIONS
            //If the Weapon Icon is in game:
            if (weaponIcon.InGhostMode == true && ghost.Checked == true)
            {
                //If Ghost IS checked
                //Render the Ghost Weapon Icon
                ManagedTextureManager.Instance.Draw(weaponIcon.BitmapID, weaponIcon.Position.X,
                    weaponIcon.Position.Y, weaponIconGhostScaleX,
                    weaponIconGhostScaleY, weaponIconRECT, 0, 0, 0.0f,
                    System.Drawing.Color.FromArgb(weaponIcon.Transparent, 255, 255, 255).ToArgb());
            }
            else
            {
                if (weaponIcon.InRamboMode == true &&
                    rambo.Checked == true)
                {
                    ManagedTextureManager.Instance.Draw(weaponIcon.RamboBitmapID, weaponIcon.RamboPosition.X,
                        weaponIcon.RamboPosition.Y, weaponIconRamboScaleX,
                        weaponIconRamboScaleY, ramboWeaponIconRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(weaponIcon.RamboTransparent, 255, 255, 255).ToArgb());
                }
            }//END OF WEAPONICON RENDERING CONDITIONS


            //AMMO RENDERING CONDITIONS
            //If the Ammo Bar is In Game
            if (ammoBar.InGhostMode == true && ghost.Checked == true)
            {
                //If Ghost IS checked
                //Render the Ghost Ammo Bar
                ManagedTextureManager.Instance.Draw(ammoBar.BitmapID, ammoBar.Position.X,
                    ammoBar.Position.Y, ammoBarGhostScaleX,
                    ammoBarGhostScaleY, ammoRECT, 0, 0, 0.0f,
                    System.Drawing.Color.FromArgb(ammoBar.Transparent, 255, 255, 255).ToArgb());
            }
            else
            {
                if (ammoBar.InRamboMode == true &&
                    rambo.Checked == true)
                {
                    ManagedTextureManager.Instance.Draw(ammoBar.RamboBitmapID, ammoBar.RamboPosition.X,
                        ammoBar.RamboPosition.Y, ammoBarRamboScaleX,
                        ammoBarRamboScaleY, ramboAmmoRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(ammoBar.RamboTransparent, 255, 255, 255).ToArgb());
                }
            }//END OF AMMOBAR RENDERING CONDITIONS


            //ABILITYICON RENDERING CONDITIONS
            //If the Ability Icon is in game:
            if (abilityIcon.InGhostMode == true && ghost.Checked == true)
            {
                //If Ghost IS checked
                //Render the Ghost Ability Icon
                ManagedTextureManager.Instance.Draw(abilityIcon.BitmapID, abilityIcon.Position.X,
                    abilityIcon.Position.Y, abilityIconGhostScaleX,
                    abilityIconGhostScaleY, abilityIconRECT, 0, 0, 0.0f,
                    System.Drawing.Color.FromArgb(abilityIcon.Transparent, 255, 255, 255).ToArgb());
            }
            else
            {
                if (abilityIcon.InRamboMode == true &&
                    rambo.Checked == true)
                {
                    ManagedTextureManager.Instance.Draw(abilityIcon.RamboBitmapID, abilityIcon.RamboPosition.X,
                        abilityIcon.RamboPosition.Y, abilityIconRamboScaleX,
                        abilityIconRamboScaleY, ramboAbilityIconRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(abilityIcon.RamboTransparent, 255, 255, 255).ToArgb());
                }
            }//END OF ABILITYICON RENDERING CONDITIONS

            //SOUND RENDERING CONDITIONS
            //If the Sound Bar is in game:
            if (soundBar.InGhostMode == true && ghost.Checked == true)
            {
                //If Ghost IS checked
                //Render the Ghost Sound Bar
                ManagedTextureManager.Instance.Draw(soundBar.BitmapID, soundBar.Position.X,
                    soundBar.Position.Y, soundBarGhostScaleX,
                    soundBarGhostScaleY, soundRECT, 0, 0, 0.0f,
                    System.Drawing.Color.FromArgb(soundBar.Transparent, 255, 255, 255).ToArgb());
            }
            else
            {
                if (soundBar.InRamboMode == true &&
                    rambo.Checked == true)
                {
                    ManagedTextureManager.Instance.Draw(soundBar.RamboBitmapID, soundBar.RamboPosition.X,
                        soundBar.RamboPosition.Y, soundBarRamboScaleX,
                        soundBarRamboScaleY, ramboSoundRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(soundBar.RamboTransparent, 255, 255, 255).ToArgb());
                }
            }//END OF SOUND RENDERING CONDITIONS

            //Device and Sprites Rendered
            ManagedDirect3D.Instance.SpriteEnd();
            // Present is called only after DeviceEnd, so the whole frame is finished before it is
            // shown in the main panel.
            ManagedDirect3D.Instance.DeviceEnd();

            //Control Panel Picture Box Rendering Here
            ManagedDirect3D.Instance.Present(splitContainer1.Panel1);
            //Clear the Preview Device List
            //Renders Each item individually fo the preview panel
            ManagedDirect3D.Instance.Clear(panel1, 120, 120, 120);
            //Device and Sprites Begin
            ManagedDirect3D.Instance.DeviceBegin();
            // The preview panel is drawn in a second begin and end pass on the same device, at
            // scale 1.0 and position 0,0, so the item shows at its source size whatever its saved
            // size or position.
            ManagedDirect3D.Instance.SpriteBegin();

            //Check to see if the textbox is set to the first element, the health
            //Based on the positon, this should always be the health item being diplayed

            if (textBox1.Text == "Health Bar")
            {
                //If we're using ghost mode on the image, display the normal health bar
                if (ghost.Checked == true)
                    //Draw the Health Bar Normally
                    ManagedTextureManager.Instance.Draw(healthBarItem.BitmapID, 0, 0,
                        1.0f, 1.0f, healthRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(healthBarItem.Transparent, 255, 255, 255).ToArgb());
                else
                    //Otherwise display rambo's health bar
                    ManagedTextureManager.Instance.Draw(healthBarItem.RamboBitmapID, 0, 0,
                        1.0f, 1.0f, ramboHealthRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(healthBarItem.RamboTransparent, 255, 255, 255).ToArgb());
            }//End of health item being shown first as per our positional orders.....

            //Check to see if the textbox is set to the second element, the armor
            //Based on the positon, this should always be the armor item being diplayed

            if (textBox1.Text == "Armor Bar")
            {
                // The preview uses ghost.Checked alone, so when ghost is not checked it always
                // shows the Rambo texture, whether or not rambo is checked.
                if (ghost.Checked == true)
                    //Draw the Armor Bar Normally
                    ManagedTextureManager.Instance.Draw(armorBarItem.BitmapID, 0, 0,
                        1.0f, 1.0f,armorRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(armorBarItem.Transparent, 255, 255, 255).ToArgb());
                else
                    //Otherwise, display our rambo armor bar
                    ManagedTextureManager.Instance.Draw(armorBarItem.RamboBitmapID, 0, 0,
                        1.0f, 1.0f, ramboArmorRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(armorBarItem.RamboTransparent, 255, 255, 255).ToArgb());
            }//End of armor item being shown first as per our positional orders.....

            //Check to see if the textbox is set to the third element, the Sprint Bar
            //Based on the positon, this should always be the Sprint Item being diplayed

            if (textBox1.Text == "Sprint Bar")
            {
                if (ghost.Checked == true)
                    //Draw the Sprint Bar Normally
                    ManagedTextureManager.Instance.Draw(sprintBar.BitmapID, 0, 0,
                        1.0f, 1.0f, sprintRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(sprintBar.Transparent, 255, 255, 255).ToArgb());
                else
                    //Otherwise, display our rambo sprint bar
                    ManagedTextureManager.Instance.Draw(sprintBar.RamboBitmapID, 0, 0,
                        1.0f, 1.0f, ramboSprintRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(sprintBar.RamboTransparent, 255, 255, 255).ToArgb());
            }//End of Sprint item being shown first as per our positional orders.....

            //Check to see if the textbox is set to the first element, the Ability Bar
            //Based on the positon, this should always be the Ability Item being diplayed

            if (textBox1.Text == "Ability Bar")
            {
                if (ghost.Checked == true)
                    //Draw the Ability Bar Normally
                    ManagedTextureManager.Instance.Draw(abilityBar.BitmapID, 0, 0,
                        1.0f, 1.0f, abilityRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(abilityBar.Transparent, 255, 255, 255).ToArgb());
                else
                    //Otherwise, display our rambo ability bar
                    ManagedTextureManager.Instance.Draw(abilityBar.RamboBitmapID, 0, 0,
                        1.0f, 1.0f, ramboAbilityRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(abilityBar.RamboTransparent, 255, 255, 255).ToArgb());
            }//End of Ability item being shown first as per our positional orders.....

            //Check to see if the textbox is set to the first element, the Weapon Icon
            //Based on the positon, this should always be the Weapon Icon Item being diplayed

            if (textBox1.Text == "Weapon Icon")
            {
                if (ghost.Checked == true)
                    //Draw the Weapon Icon Normally
                    ManagedTextureManager.Instance.Draw(weaponIcon.BitmapID, 0, 0,
                        1.0f, 1.0f, weaponIconRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(weaponIcon.Transparent, 255, 255, 255).ToArgb());
                else
                    //Otherwise, display our rambo weapon icon
                    ManagedTextureManager.Instance.Draw(weaponIcon.RamboBitmapID, 0, 0,
                        1.0f, 1.0f, ramboWeaponIconRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(weaponIcon.RamboTransparent, 255, 255, 255).ToArgb());
            }//End of Weapon Icon being shown first as per our positional orders.....


            //Check to see if the textbox is set to the first element, the Ammo Bar
            //Based on the positon, this should always be the Ammo Bar Item being diplayed

            if (textBox1.Text == "Ammo Bar")
            {
                if (ghost.Checked == true)
                    //Draw the Ammo Bar Normally
                    ManagedTextureManager.Instance.Draw(ammoBar.BitmapID, 0, 0,
                        1.0f, 1.0f, ammoRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(ammoBar.Transparent, 255, 255, 255).ToArgb());
                else
                    //Otherwise, display our rambo Ammo Bar
                    ManagedTextureManager.Instance.Draw(ammoBar.RamboBitmapID, 0, 0,
                        1.0f, 1.0f, ramboAmmoRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(ammoBar.RamboTransparent, 255, 255, 255).ToArgb());
            }//End of Ammo Bar being shown first as per our positional orders.....
            //Check to see if the textbox is set to the first element, the Sound Bar
            //Based on the positon, this should always be the Sound Bar Item being diplayed

            if (textBox1.Text == "Sound Bar")
            {
                if (ghost.Checked == true)
                    //Draw the Sound Bar Normally
                    ManagedTextureManager.Instance.Draw(soundBar.BitmapID, 0, 0,
                        1.0f, 1.0f, soundRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(soundBar.Transparent, 255, 255, 255).ToArgb());
                else
                    //Otherwise, display our rambo Sound Bar
                    ManagedTextureManager.Instance.Draw(soundBar.RamboBitmapID, 0, 0,
                        1.0f, 1.0f, ramboSoundRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(soundBar.RamboTransparent, 255, 255, 255).ToArgb());
            }//End of Sound Bar being shown first as per our positional orders.....

            //Check to see if the textbox is set to the first element, the Ability Icon
            //Based on the positon, this should always be the Ability Icon Item being diplayed

            if (textBox1.Text == "Ability Icon")
            {
                if (ghost.Checked == true)
                    //Draw the Ability Icon Normally
                    ManagedTextureManager.Instance.Draw(abilityIcon.BitmapID, 0, 0,
                        1.0f, 1.0f, abilityIconRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(abilityIcon.Transparent, 255, 255, 255).ToArgb());
                else
                    //Otherwise, display our rambo ability icon
                    ManagedTextureManager.Instance.Draw(abilityIcon.RamboBitmapID, 0, 0,
                        1.0f, 1.0f, ramboAbilityIconRECT, 0, 0, 0.0f,
                        System.Drawing.Color.FromArgb(abilityIcon.RamboTransparent, 255, 255, 255).ToArgb());
            }//End of Ability Icon being shown first as per our positional orders.....

            //Device and Sprites Rendered
            ManagedDirect3D.Instance.SpriteEnd();
            // This second Present is separate from the first, so each panel gets its own finished
            // frame.
            ManagedDirect3D.Instance.DeviceEnd();

            //Control Panel Picture Box Rendering Here
            ManagedDirect3D.Instance.Present(panel1);
        }//End of Render Function

        //**********************************************************************************
        //This function resets the controls back to their original
        //- Enabled = false, valuesand sets the positon to 0 with the
        //  textfield empty
        //Also, we're going to set the Modsave boolean to true, this will activate
        //our unsaved work notice if the user closes the form
        //**********************************************************************************
        private void ResetValues()
        {
            //Empty String
            textBox1.Text = "";
            
            // These values are assigned in code, so any ValueChanged handlers on these controls
            // will run with the reset values before the controls are disabled below.
            X_Box.Value = 0; //Value of 0
            Y_Box.Value = 0; //Value of 0
            // Width and height are reset to 5, not 0, so a later scale computed from these fields
            // never starts at zero.
            Width_Box.Value = 5; //Default Width's set to 5
            Height_Box.Value = 5; //Default Height's set to 5
            transparent.Value = 0; //Value of 0
            // The trackbar takes its value from the numeric control, so the two begin in step;
            // setting transparent first matters for that.
            transparentTrackBar.Value = (int)transparent.Value;//Value of 0
            // The controls are disabled only after their values have been reset, so the reset
            // values are in place before editing is locked.
            comboBox1.Enabled = false;
            //Disable the Integer Objects until checkboxes are attached to Items

            X_Box.Enabled = false;
            Y_Box.Enabled = false;
            Width_Box.Enabled = false;
            Height_Box.Enabled = false;
            //Disable Transparency Controls until ready to edit
            transparent.Enabled = false;
            transparentTrackBar.Enabled = false;

            //Modsave set to true
            modSave = true;
        }//Restore Default values to the Controls
        //**********************************************************************************
        //This function will enable all of the controls, so the user can
        //Modify the items on the HUD at their own convenience/will
        //We're also going to set Modsave to true, to set the unsaved work alert in motion
        //**********************************************************************************
        private void EnableControls()
        {
            //This will enable all of the controls to allow the user to set values
            comboBox1.Enabled = true;
            //Allow the user to modify the values in the integer controls
            X_Box.Enabled = true;
            // Enabling the controls also marks the work as unsaved, even before anything is
            // actually changed.
            Y_Box.Enabled = true;
            Width_Box.Enabled = true;
            Height_Box.Enabled = true;
            //Allow the user to modify the transparent element of the items
            //on the HUD
            transparent.Enabled = true;
            transparentTrackBar.Enabled = true;
            //The user is allowed to modify the values, set the modsave flag to true
            modSave = true;
        }

        //Adds the health bar to the mode currently selected (Ghost or Rambo)
        //Unsaved work flag is set to true once an item is added
        private void addHealthBar_Click(object sender, EventArgs e)
        {
            // The work is marked unsaved even when neither mode button is checked and nothing is
            // added.
            modSave = true;
            // Ghost takes priority, so an item is added to only one mode per click. Adding it to
            // one mode never clears it from the other.
            if (ghost.Checked == true)
                healthBarItem.InGhostMode = true;
            else
            {
                if (rambo.Checked == true)
                    healthBarItem.InRamboMode = true;
            }
        }
        //Adds the armor bar to the mode currently selected (Ghost or Rambo)
        //Unsaved work flag is set to true once an item is added

        private void addArmorBar_Click(object sender, EventArgs e)
        {
            modSave = true;
            if (ghost.Checked == true)
                armorBarItem.InGhostMode = true;
            else
            {
                if (rambo.Checked == true)
                    armorBarItem.InRamboMode = true;
            }
        }
        //Adds the sprint bar to the mode currently selected (Ghost or Rambo)
        //Unsaved work flag is set to true once an item is added
        private void addSprintBar_Click(object sender, EventArgs e)
        {
            modSave = true;
            if (ghost.Checked == true)
                sprintBar.InGhostMode = true;
            else
            {
                if (rambo.Checked == true)
                    sprintBar.InRamboMode = true;
            }
        }
        //Adds the ability bar to the mode currently selected (Ghost or Rambo)
        //Unsaved work flag is set to true once an item is added
        private void addAbilityBar_Click(object sender, EventArgs e)
        {
            modSave = true;
            if (ghost.Checked == true)
                abilityBar.InGhostMode = true;
            else
            {
                if (rambo.Checked == true)
                    abilityBar.InRamboMode = true;
            }
        }
        //Adds the weapon icon to the mode currently selected (Ghost or Rambo)
        //Unsaved work flag is set to true once an item is added
        private void addWeaponIcon_Click(object sender, EventArgs e)
        {
            modSave = true;
            if (ghost.Checked == true)
                weaponIcon.InGhostMode = true;
            else
            {
                if (rambo.Checked == true)
                    weaponIcon.InRamboMode = true;
            }
        }
        //Adds the ammo bar to the mode currently selected (Ghost or Rambo)
        //Unsaved work flag is set to true once an item is added
        private void addAmmoBar_Click(object sender, EventArgs e)
        {
            modSave = true;
            if (ghost.Checked == true)
                ammoBar.InGhostMode = true;
            else
            {
                if (rambo.Checked == true)
                    ammoBar.InRamboMode = true;
            }
        }
        //Adds the ability icon to the mode currently selected (Ghost or Rambo)
        //Unsaved work flag is set to true once an item is added
        private void addAbilityIcon_Click(object sender, EventArgs e)
        {
            modSave = true;
            if (ghost.Checked == true)
                abilityIcon.InGhostMode = true;
            else
            {
                if (rambo.Checked == true)
                    abilityIcon.InRamboMode = true;
            }
        }
        /// <summary>
        /// This adds the sound bar to the mode currently selected (Ghost or Rambo) and, like the
        /// other add buttons, sets the unsaved work flag.
        /// </summary>
        private void addSoundBar_Click(object sender, EventArgs e)
        {
            modSave = true;
            if (ghost.Checked == true)
                soundBar.InGhostMode = true;
            else
            {
                if (rambo.Checked == true)
                    soundBar.InRamboMode = true;
            }
        }
    }//End Of HudEd(itor) Class...........
}//END OF FILE...END OF FILE..........
