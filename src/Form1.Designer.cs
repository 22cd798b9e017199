namespace HUD_Ed
{
    partial class Form1
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ghost = new System.Windows.Forms.ToolStripMenuItem();
            this.rambo = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instructionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.X_Box = new System.Windows.Forms.NumericUpDown();
            this.Y_Box = new System.Windows.Forms.NumericUpDown();
            this.Width_Box = new System.Windows.Forms.NumericUpDown();
            this.Height_Box = new System.Windows.Forms.NumericUpDown();
            this.transparent = new System.Windows.Forms.NumericUpDown();
            this.transparentTrackBar = new System.Windows.Forms.TrackBar();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.Preset = new System.Windows.Forms.ComboBox();
            this.healthCheckBox = new System.Windows.Forms.CheckBox();
            this.armorCheckBox = new System.Windows.Forms.CheckBox();
            this.sprintCheckBox = new System.Windows.Forms.CheckBox();
            this.abilityCheckBox = new System.Windows.Forms.CheckBox();
            this.abilityIconCheckBox = new System.Windows.Forms.CheckBox();
            this.weaponCheckBox = new System.Windows.Forms.CheckBox();
            this.ammoCheckBox = new System.Windows.Forms.CheckBox();
            this.soundCheckBox = new System.Windows.Forms.CheckBox();
            this.addHealthBar = new System.Windows.Forms.Button();
            this.addArmorBar = new System.Windows.Forms.Button();
            this.addSprintBar = new System.Windows.Forms.Button();
            this.addAbilityBar = new System.Windows.Forms.Button();
            this.addAbilityIcon = new System.Windows.Forms.Button();
            this.addWeaponIcon = new System.Windows.Forms.Button();
            this.addAmmoBar = new System.Windows.Forms.Button();
            this.addSoundBar = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.X_Box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y_Box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Width_Box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Height_Box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparentTrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.modeToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1104, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.Save_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // modeToolStripMenuItem
            // 
            this.modeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ghost,
            this.rambo});
            this.modeToolStripMenuItem.Name = "modeToolStripMenuItem";
            this.modeToolStripMenuItem.Text = "Mode";
            // 
            // ghost
            // 
            this.ghost.Checked = true;
            this.ghost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ghost.Name = "ghost";
            this.ghost.Text = "Ghost";
            this.ghost.Click += new System.EventHandler(this.modeMenuItem_ClickGhost);
            // 
            // rambo
            // 
            this.rambo.Name = "rambo";
            this.rambo.Text = "Rambo";
            this.rambo.Click += new System.EventHandler(this.modeMenuItem_ClickRambo);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.instructionsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // instructionsToolStripMenuItem
            // 
            this.instructionsToolStripMenuItem.Name = "instructionsToolStripMenuItem";
            this.instructionsToolStripMenuItem.Text = "Instructions";
            this.instructionsToolStripMenuItem.Click += new System.EventHandler(this.Instructions);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // button1
            // 
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Location = new System.Drawing.Point(402, 220);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(300, 40);
            this.button1.TabIndex = 1;
            this.button1.Text = "Profile 1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Location = new System.Drawing.Point(402, 280);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(300, 40);
            this.button2.TabIndex = 2;
            this.button2.Text = "Profile 2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Location = new System.Drawing.Point(402, 340);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(300, 40);
            this.button3.TabIndex = 3;
            this.button3.Text = "Profile 3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Selection_Click);
            this.splitContainer1.Panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            this.splitContainer1.Panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_Click);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.textBox1);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.healthCheckBox);
            this.splitContainer1.Panel2.Controls.Add(this.armorCheckBox);
            this.splitContainer1.Panel2.Controls.Add(this.sprintCheckBox);
            this.splitContainer1.Panel2.Controls.Add(this.abilityCheckBox);
            this.splitContainer1.Panel2.Controls.Add(this.abilityIconCheckBox);
            this.splitContainer1.Panel2.Controls.Add(this.weaponCheckBox);
            this.splitContainer1.Panel2.Controls.Add(this.ammoCheckBox);
            this.splitContainer1.Panel2.Controls.Add(this.soundCheckBox);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.label6);
            this.splitContainer1.Panel2.Controls.Add(this.label7);
            this.splitContainer1.Panel2.Controls.Add(this.X_Box);
            this.splitContainer1.Panel2.Controls.Add(this.Y_Box);
            this.splitContainer1.Panel2.Controls.Add(this.Width_Box);
            this.splitContainer1.Panel2.Controls.Add(this.Height_Box);
            this.splitContainer1.Panel2.Controls.Add(this.transparent);
            this.splitContainer1.Panel2.Controls.Add(this.transparentTrackBar);
            this.splitContainer1.Panel2.Controls.Add(this.comboBox1);
            this.splitContainer1.Panel2.Controls.Add(this.Preset);
            this.splitContainer1.Panel2.Controls.Add(this.addHealthBar);
            this.splitContainer1.Panel2.Controls.Add(this.addArmorBar);
            this.splitContainer1.Panel2.Controls.Add(this.addSprintBar);
            this.splitContainer1.Panel2.Controls.Add(this.addAbilityBar);
            this.splitContainer1.Panel2.Controls.Add(this.addAbilityIcon);
            this.splitContainer1.Panel2.Controls.Add(this.addWeaponIcon);
            this.splitContainer1.Panel2.Controls.Add(this.addAmmoBar);
            this.splitContainer1.Panel2.Controls.Add(this.addSoundBar);
            this.splitContainer1.Size = new System.Drawing.Size(1104, 600);
            this.splitContainer1.SplitterDistance = 800;
            this.splitContainer1.TabIndex = 4;
            // 
            // textBox1
            // 
            this.textBox1.ReadOnly = true;
            this.textBox1.Location = new System.Drawing.Point(10, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(280, 20);
            this.textBox1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(10, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(128, 128);
            this.panel1.TabIndex = 1;
            // 
            // healthCheckBox
            // 
            this.healthCheckBox.AutoCheck = false;
            this.healthCheckBox.Location = new System.Drawing.Point(150, 40);
            this.healthCheckBox.Name = "healthCheckBox";
            this.healthCheckBox.Size = new System.Drawing.Size(140, 18);
            this.healthCheckBox.TabIndex = 2;
            this.healthCheckBox.Text = "Health Bar";
            // 
            // armorCheckBox
            // 
            this.armorCheckBox.AutoCheck = false;
            this.armorCheckBox.Location = new System.Drawing.Point(150, 58);
            this.armorCheckBox.Name = "armorCheckBox";
            this.armorCheckBox.Size = new System.Drawing.Size(140, 18);
            this.armorCheckBox.TabIndex = 3;
            this.armorCheckBox.Text = "Armor Bar";
            // 
            // sprintCheckBox
            // 
            this.sprintCheckBox.AutoCheck = false;
            this.sprintCheckBox.Location = new System.Drawing.Point(150, 76);
            this.sprintCheckBox.Name = "sprintCheckBox";
            this.sprintCheckBox.Size = new System.Drawing.Size(140, 18);
            this.sprintCheckBox.TabIndex = 4;
            this.sprintCheckBox.Text = "Sprint Bar";
            // 
            // abilityCheckBox
            // 
            this.abilityCheckBox.AutoCheck = false;
            this.abilityCheckBox.Location = new System.Drawing.Point(150, 94);
            this.abilityCheckBox.Name = "abilityCheckBox";
            this.abilityCheckBox.Size = new System.Drawing.Size(140, 18);
            this.abilityCheckBox.TabIndex = 5;
            this.abilityCheckBox.Text = "Ability Bar";
            // 
            // abilityIconCheckBox
            // 
            this.abilityIconCheckBox.AutoCheck = false;
            this.abilityIconCheckBox.Location = new System.Drawing.Point(150, 112);
            this.abilityIconCheckBox.Name = "abilityIconCheckBox";
            this.abilityIconCheckBox.Size = new System.Drawing.Size(140, 18);
            this.abilityIconCheckBox.TabIndex = 6;
            this.abilityIconCheckBox.Text = "Ability Icon";
            // 
            // weaponCheckBox
            // 
            this.weaponCheckBox.AutoCheck = false;
            this.weaponCheckBox.Location = new System.Drawing.Point(150, 130);
            this.weaponCheckBox.Name = "weaponCheckBox";
            this.weaponCheckBox.Size = new System.Drawing.Size(140, 18);
            this.weaponCheckBox.TabIndex = 7;
            this.weaponCheckBox.Text = "Weapon Icon";
            // 
            // ammoCheckBox
            // 
            this.ammoCheckBox.AutoCheck = false;
            this.ammoCheckBox.Location = new System.Drawing.Point(150, 148);
            this.ammoCheckBox.Name = "ammoCheckBox";
            this.ammoCheckBox.Size = new System.Drawing.Size(140, 18);
            this.ammoCheckBox.TabIndex = 8;
            this.ammoCheckBox.Text = "Ammo Bar";
            // 
            // soundCheckBox
            // 
            this.soundCheckBox.AutoCheck = false;
            this.soundCheckBox.Location = new System.Drawing.Point(150, 166);
            this.soundCheckBox.Name = "soundCheckBox";
            this.soundCheckBox.Size = new System.Drawing.Size(140, 18);
            this.soundCheckBox.TabIndex = 9;
            this.soundCheckBox.Text = "Sound Bar";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 192);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 18);
            this.label1.TabIndex = 10;
            this.label1.Text = "X";
            // 
            // X_Box
            // 
            this.X_Box.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.X_Box.Location = new System.Drawing.Point(100, 190);
            this.X_Box.Name = "X_Box";
            this.X_Box.Size = new System.Drawing.Size(120, 20);
            this.X_Box.TabIndex = 11;
            this.X_Box.ValueChanged += new System.EventHandler(this.Modifing);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 218);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 18);
            this.label2.TabIndex = 12;
            this.label2.Text = "Y";
            // 
            // Y_Box
            // 
            this.Y_Box.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.Y_Box.Location = new System.Drawing.Point(100, 216);
            this.Y_Box.Name = "Y_Box";
            this.Y_Box.Size = new System.Drawing.Size(120, 20);
            this.Y_Box.TabIndex = 13;
            this.Y_Box.ValueChanged += new System.EventHandler(this.Modifing);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 244);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 18);
            this.label3.TabIndex = 14;
            this.label3.Text = "Width";
            // 
            // Width_Box
            // 
            this.Width_Box.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.Width_Box.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Width_Box.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Width_Box.Location = new System.Drawing.Point(100, 242);
            this.Width_Box.Name = "Width_Box";
            this.Width_Box.Size = new System.Drawing.Size(120, 20);
            this.Width_Box.TabIndex = 15;
            this.Width_Box.ValueChanged += new System.EventHandler(this.Modifing);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 270);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 18);
            this.label4.TabIndex = 16;
            this.label4.Text = "Height";
            // 
            // Height_Box
            // 
            this.Height_Box.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.Height_Box.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Height_Box.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Height_Box.Location = new System.Drawing.Point(100, 268);
            this.Height_Box.Name = "Height_Box";
            this.Height_Box.Size = new System.Drawing.Size(120, 20);
            this.Height_Box.TabIndex = 17;
            this.Height_Box.ValueChanged += new System.EventHandler(this.Modifing);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 296);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 18);
            this.label5.TabIndex = 18;
            this.label5.Text = "Transparency";
            // 
            // transparent
            // 
            this.transparent.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.transparent.Location = new System.Drawing.Point(100, 294);
            this.transparent.Name = "transparent";
            this.transparent.Size = new System.Drawing.Size(120, 20);
            this.transparent.TabIndex = 19;
            this.transparent.ValueChanged += new System.EventHandler(this.Modifing);
            // 
            // transparentTrackBar
            // 
            this.transparentTrackBar.Maximum = 255;
            this.transparentTrackBar.TickFrequency = 15;
            this.transparentTrackBar.Location = new System.Drawing.Point(10, 320);
            this.transparentTrackBar.Name = "transparentTrackBar";
            this.transparentTrackBar.Size = new System.Drawing.Size(280, 45);
            this.transparentTrackBar.TabIndex = 20;
            this.transparentTrackBar.ValueChanged += new System.EventHandler(this.Modifing_UsingTrackBar);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 372);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 18);
            this.label6.TabIndex = 21;
            this.label6.Text = "Layout";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(100, 370);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(120, 21);
            this.comboBox1.TabIndex = 22;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.Modifing);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 402);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 18);
            this.label7.TabIndex = 23;
            this.label7.Text = "Preset";
            // 
            // Preset
            // 
            this.Preset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Preset.Location = new System.Drawing.Point(100, 400);
            this.Preset.Name = "Preset";
            this.Preset.Size = new System.Drawing.Size(190, 21);
            this.Preset.TabIndex = 24;
            this.Preset.SelectedIndexChanged += new System.EventHandler(this.Preset_Click);
            // 
            // addHealthBar
            // 
            this.addHealthBar.UseVisualStyleBackColor = true;
            this.addHealthBar.Location = new System.Drawing.Point(10, 440);
            this.addHealthBar.Name = "addHealthBar";
            this.addHealthBar.Size = new System.Drawing.Size(135, 26);
            this.addHealthBar.TabIndex = 25;
            this.addHealthBar.Text = "Add Health Bar";
            this.addHealthBar.Click += new System.EventHandler(this.addHealthBar_Click);
            // 
            // addArmorBar
            // 
            this.addArmorBar.UseVisualStyleBackColor = true;
            this.addArmorBar.Location = new System.Drawing.Point(155, 440);
            this.addArmorBar.Name = "addArmorBar";
            this.addArmorBar.Size = new System.Drawing.Size(135, 26);
            this.addArmorBar.TabIndex = 26;
            this.addArmorBar.Text = "Add Armor Bar";
            this.addArmorBar.Click += new System.EventHandler(this.addArmorBar_Click);
            // 
            // addSprintBar
            // 
            this.addSprintBar.UseVisualStyleBackColor = true;
            this.addSprintBar.Location = new System.Drawing.Point(10, 472);
            this.addSprintBar.Name = "addSprintBar";
            this.addSprintBar.Size = new System.Drawing.Size(135, 26);
            this.addSprintBar.TabIndex = 27;
            this.addSprintBar.Text = "Add Sprint Bar";
            this.addSprintBar.Click += new System.EventHandler(this.addSprintBar_Click);
            // 
            // addAbilityBar
            // 
            this.addAbilityBar.UseVisualStyleBackColor = true;
            this.addAbilityBar.Location = new System.Drawing.Point(155, 472);
            this.addAbilityBar.Name = "addAbilityBar";
            this.addAbilityBar.Size = new System.Drawing.Size(135, 26);
            this.addAbilityBar.TabIndex = 28;
            this.addAbilityBar.Text = "Add Ability Bar";
            this.addAbilityBar.Click += new System.EventHandler(this.addAbilityBar_Click);
            // 
            // addAbilityIcon
            // 
            this.addAbilityIcon.UseVisualStyleBackColor = true;
            this.addAbilityIcon.Location = new System.Drawing.Point(10, 504);
            this.addAbilityIcon.Name = "addAbilityIcon";
            this.addAbilityIcon.Size = new System.Drawing.Size(135, 26);
            this.addAbilityIcon.TabIndex = 29;
            this.addAbilityIcon.Text = "Add Ability Icon";
            this.addAbilityIcon.Click += new System.EventHandler(this.addAbilityIcon_Click);
            // 
            // addWeaponIcon
            // 
            this.addWeaponIcon.UseVisualStyleBackColor = true;
            this.addWeaponIcon.Location = new System.Drawing.Point(155, 504);
            this.addWeaponIcon.Name = "addWeaponIcon";
            this.addWeaponIcon.Size = new System.Drawing.Size(135, 26);
            this.addWeaponIcon.TabIndex = 30;
            this.addWeaponIcon.Text = "Add Weapon Icon";
            this.addWeaponIcon.Click += new System.EventHandler(this.addWeaponIcon_Click);
            // 
            // addAmmoBar
            // 
            this.addAmmoBar.UseVisualStyleBackColor = true;
            this.addAmmoBar.Location = new System.Drawing.Point(10, 536);
            this.addAmmoBar.Name = "addAmmoBar";
            this.addAmmoBar.Size = new System.Drawing.Size(135, 26);
            this.addAmmoBar.TabIndex = 31;
            this.addAmmoBar.Text = "Add Ammo Bar";
            this.addAmmoBar.Click += new System.EventHandler(this.addAmmoBar_Click);
            // 
            // addSoundBar
            // 
            this.addSoundBar.UseVisualStyleBackColor = true;
            this.addSoundBar.Location = new System.Drawing.Point(155, 536);
            this.addSoundBar.Name = "addSoundBar";
            this.addSoundBar.Size = new System.Drawing.Size(135, 26);
            this.addSoundBar.TabIndex = 32;
            this.addSoundBar.Text = "Add Sound Bar";
            this.addSoundBar.Click += new System.EventHandler(this.addSoundBar_Click);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1104, 624);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "HUD Editor";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.X_Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y_Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Width_Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Height_Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparentTrackBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem instructionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown X_Box;
        private System.Windows.Forms.NumericUpDown Y_Box;
        private System.Windows.Forms.NumericUpDown Width_Box;
        private System.Windows.Forms.NumericUpDown Height_Box;
        private System.Windows.Forms.NumericUpDown transparent;
        private System.Windows.Forms.TrackBar transparentTrackBar;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox Preset;
        private System.Windows.Forms.CheckBox healthCheckBox;
        private System.Windows.Forms.CheckBox armorCheckBox;
        private System.Windows.Forms.CheckBox sprintCheckBox;
        private System.Windows.Forms.CheckBox abilityCheckBox;
        private System.Windows.Forms.CheckBox abilityIconCheckBox;
        private System.Windows.Forms.CheckBox weaponCheckBox;
        private System.Windows.Forms.CheckBox ammoCheckBox;
        private System.Windows.Forms.CheckBox soundCheckBox;
        private System.Windows.Forms.Button addHealthBar;
        private System.Windows.Forms.Button addArmorBar;
        private System.Windows.Forms.Button addSprintBar;
        private System.Windows.Forms.Button addAbilityBar;
        private System.Windows.Forms.Button addAbilityIcon;
        private System.Windows.Forms.Button addWeaponIcon;
        private System.Windows.Forms.Button addAmmoBar;
        private System.Windows.Forms.Button addSoundBar;
    }
}
