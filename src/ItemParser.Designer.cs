using System.ComponentModel;
using System.Windows.Forms;

namespace PassivityCrafter
{
    partial class ItemParser : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ItemIDBox = new System.Windows.Forms.TextBox();
            this.search = new System.Windows.Forms.Button();
            this.ItemEquipmentId = new System.Windows.Forms.Label();
            this.itemEqId = new System.Windows.Forms.TextBox();
            this.itemPassId = new System.Windows.Forms.TextBox();
            this.ItemPassivityId = new System.Windows.Forms.Label();
            this.itemPassCategoryId = new System.Windows.Forms.TextBox();
            this.ItemPassivityCategoryId = new System.Windows.Forms.Label();
            this.itemEnchEffectsId = new System.Windows.Forms.TextBox();
            this.ItemEnchantEffectsId = new System.Windows.Forms.Label();
            this.equipmentIdKey = new System.Windows.Forms.ListBox();
            this.equipmentIdValue = new System.Windows.Forms.ListBox();
            this.passivityIdKey = new System.Windows.Forms.ListBox();
            this.passivityIdValue = new System.Windows.Forms.ListBox();
            this.passivityCategoryIdKey = new System.Windows.Forms.ListBox();
            this.passivityCategoryIdValue = new System.Windows.Forms.ListBox();
            this.enchantEffectsIdKey = new System.Windows.Forms.ListBox();
            this.enchantEffectsIdValue = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.enchantEffectsId = new System.Windows.Forms.ListBox();
            this.passivityCategoryId = new System.Windows.Forms.ListBox();
            this.passivityId = new System.Windows.Forms.ListBox();
            this.equipmentId = new System.Windows.Forms.ListBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pickItemTemplateFile = new System.Windows.Forms.Button();
            this.pickPassivityFile = new System.Windows.Forms.Button();
            this.pickEquipmentTemplateFile = new System.Windows.Forms.Button();
            this.pickEquipmentEnchantDataFile = new System.Windows.Forms.Button();
            this.editEquipmentStats = new System.Windows.Forms.Button();
            this.editEquipmentPassive = new System.Windows.Forms.Button();
            this.editEquipmentCategory = new System.Windows.Forms.Button();
            this.editEquipmentEnchantStat = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.editChosenItemStat = new System.Windows.Forms.TextBox();
            this.apply = new System.Windows.Forms.Button();
            this.saveToFile = new System.Windows.Forms.CheckBox();
            this.pickEquipmentEnchantMaterialDataFile = new System.Windows.Forms.Button();
            this.editEnchantMaterialData = new System.Windows.Forms.Button();
            this.enchantMaterialDataId = new System.Windows.Forms.ListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.enchantMaterialDataValue = new System.Windows.Forms.ListBox();
            this.enchantMaterialDataKey = new System.Windows.Forms.ListBox();
            this.ItemEnchantMatDataId = new System.Windows.Forms.TextBox();
            this.ItemEnchantMaterialDataId = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(15, 109);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(252, 133);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // ItemIDBox
            // 
            this.ItemIDBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ItemIDBox.Location = new System.Drawing.Point(13, 46);
            this.ItemIDBox.Name = "ItemIDBox";
            this.ItemIDBox.Size = new System.Drawing.Size(256, 20);
            this.ItemIDBox.TabIndex = 1;
            this.ItemIDBox.Text = "ItemID";
            this.ItemIDBox.UseWaitCursor = true;
            // 
            // search
            // 
            this.search.Location = new System.Drawing.Point(276, 46);
            this.search.Name = "search";
            this.search.Size = new System.Drawing.Size(128, 20);
            this.search.TabIndex = 2;
            this.search.Text = "Search";
            this.search.UseVisualStyleBackColor = true;
            this.search.Click += new System.EventHandler(this.search_Click);
            // 
            // ItemEquipmentId
            // 
            this.ItemEquipmentId.AutoSize = true;
            this.ItemEquipmentId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemEquipmentId.Location = new System.Drawing.Point(273, 109);
            this.ItemEquipmentId.Name = "ItemEquipmentId";
            this.ItemEquipmentId.Size = new System.Drawing.Size(92, 13);
            this.ItemEquipmentId.TabIndex = 3;
            this.ItemEquipmentId.Text = "Item Equipment Id";
            // 
            // itemEqId
            // 
            this.itemEqId.Location = new System.Drawing.Point(276, 124);
            this.itemEqId.Name = "itemEqId";
            this.itemEqId.Size = new System.Drawing.Size(256, 20);
            this.itemEqId.TabIndex = 4;
            // 
            // itemPassId
            // 
            this.itemPassId.Location = new System.Drawing.Point(538, 124);
            this.itemPassId.Name = "itemPassId";
            this.itemPassId.Size = new System.Drawing.Size(256, 20);
            this.itemPassId.TabIndex = 6;
            // 
            // ItemPassivityId
            // 
            this.ItemPassivityId.AutoSize = true;
            this.ItemPassivityId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemPassivityId.Location = new System.Drawing.Point(535, 109);
            this.ItemPassivityId.Name = "ItemPassivityId";
            this.ItemPassivityId.Size = new System.Drawing.Size(83, 13);
            this.ItemPassivityId.TabIndex = 5;
            this.ItemPassivityId.Text = "Item Passivity Id";
            // 
            // itemPassCategoryId
            // 
            this.itemPassCategoryId.Location = new System.Drawing.Point(276, 173);
            this.itemPassCategoryId.Name = "itemPassCategoryId";
            this.itemPassCategoryId.Size = new System.Drawing.Size(256, 20);
            this.itemPassCategoryId.TabIndex = 8;
            // 
            // ItemPassivityCategoryId
            // 
            this.ItemPassivityCategoryId.AutoSize = true;
            this.ItemPassivityCategoryId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemPassivityCategoryId.Location = new System.Drawing.Point(273, 158);
            this.ItemPassivityCategoryId.Name = "ItemPassivityCategoryId";
            this.ItemPassivityCategoryId.Size = new System.Drawing.Size(128, 13);
            this.ItemPassivityCategoryId.TabIndex = 7;
            this.ItemPassivityCategoryId.Text = "Item Passivity Category Id";
            // 
            // itemEnchEffectsId
            // 
            this.itemEnchEffectsId.Location = new System.Drawing.Point(538, 173);
            this.itemEnchEffectsId.Name = "itemEnchEffectsId";
            this.itemEnchEffectsId.Size = new System.Drawing.Size(256, 20);
            this.itemEnchEffectsId.TabIndex = 10;
            // 
            // ItemEnchantEffectsId
            // 
            this.ItemEnchantEffectsId.AutoSize = true;
            this.ItemEnchantEffectsId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemEnchantEffectsId.Location = new System.Drawing.Point(535, 158);
            this.ItemEnchantEffectsId.Name = "ItemEnchantEffectsId";
            this.ItemEnchantEffectsId.Size = new System.Drawing.Size(118, 13);
            this.ItemEnchantEffectsId.TabIndex = 9;
            this.ItemEnchantEffectsId.Text = "Item Enchant Effects Id";
            // 
            // equipmentIdKey
            // 
            this.equipmentIdKey.FormattingEnabled = true;
            this.equipmentIdKey.Location = new System.Drawing.Point(104, 363);
            this.equipmentIdKey.Name = "equipmentIdKey";
            this.equipmentIdKey.Size = new System.Drawing.Size(85, 342);
            this.equipmentIdKey.TabIndex = 11;
            this.equipmentIdKey.SelectedIndexChanged += new System.EventHandler(this.equipmentIdKey_SelectedIndexChanged);
            // 
            // equipmentIdValue
            // 
            this.equipmentIdValue.FormattingEnabled = true;
            this.equipmentIdValue.Location = new System.Drawing.Point(195, 363);
            this.equipmentIdValue.Name = "equipmentIdValue";
            this.equipmentIdValue.Size = new System.Drawing.Size(92, 342);
            this.equipmentIdValue.TabIndex = 12;
            this.equipmentIdValue.SelectedIndexChanged += new System.EventHandler(this.equipmentIdValue_SelectedIndexChanged);
            // 
            // passivityIdKey
            // 
            this.passivityIdKey.FormattingEnabled = true;
            this.passivityIdKey.Location = new System.Drawing.Point(538, 363);
            this.passivityIdKey.Name = "passivityIdKey";
            this.passivityIdKey.Size = new System.Drawing.Size(85, 342);
            this.passivityIdKey.TabIndex = 13;
            this.passivityIdKey.SelectedIndexChanged += new System.EventHandler(this.passivityIdKey_SelectedIndexChanged);
            // 
            // passivityIdValue
            // 
            this.passivityIdValue.FormattingEnabled = true;
            this.passivityIdValue.Location = new System.Drawing.Point(629, 363);
            this.passivityIdValue.Name = "passivityIdValue";
            this.passivityIdValue.Size = new System.Drawing.Size(85, 342);
            this.passivityIdValue.TabIndex = 14;
            this.passivityIdValue.SelectedIndexChanged += new System.EventHandler(this.passivityIdValue_SelectedIndexChanged);
            // 
            // passivityCategoryIdKey
            // 
            this.passivityCategoryIdKey.FormattingEnabled = true;
            this.passivityCategoryIdKey.Location = new System.Drawing.Point(895, 363);
            this.passivityCategoryIdKey.Name = "passivityCategoryIdKey";
            this.passivityCategoryIdKey.Size = new System.Drawing.Size(99, 342);
            this.passivityCategoryIdKey.TabIndex = 15;
            this.passivityCategoryIdKey.SelectedIndexChanged += new System.EventHandler(this.passivityCategoryIdKey_SelectedIndexChanged);
            // 
            // passivityCategoryIdValue
            // 
            this.passivityCategoryIdValue.FormattingEnabled = true;
            this.passivityCategoryIdValue.Location = new System.Drawing.Point(1000, 363);
            this.passivityCategoryIdValue.Name = "passivityCategoryIdValue";
            this.passivityCategoryIdValue.Size = new System.Drawing.Size(129, 342);
            this.passivityCategoryIdValue.TabIndex = 16;
            this.passivityCategoryIdValue.SelectedIndexChanged += new System.EventHandler(this.passivityCategoryIdValue_SelectedIndexChanged);
            // 
            // enchantEffectsIdKey
            // 
            this.enchantEffectsIdKey.FormattingEnabled = true;
            this.enchantEffectsIdKey.Location = new System.Drawing.Point(1291, 363);
            this.enchantEffectsIdKey.Name = "enchantEffectsIdKey";
            this.enchantEffectsIdKey.Size = new System.Drawing.Size(110, 342);
            this.enchantEffectsIdKey.TabIndex = 17;
            this.enchantEffectsIdKey.SelectedIndexChanged += new System.EventHandler(this.enchantEffectsIdKey_SelectedIndexChanged);
            // 
            // enchantEffectsIdValue
            // 
            this.enchantEffectsIdValue.FormattingEnabled = true;
            this.enchantEffectsIdValue.Location = new System.Drawing.Point(1407, 363);
            this.enchantEffectsIdValue.Name = "enchantEffectsIdValue";
            this.enchantEffectsIdValue.Size = new System.Drawing.Size(166, 342);
            this.enchantEffectsIdValue.TabIndex = 18;
            this.enchantEffectsIdValue.SelectedIndexChanged += new System.EventHandler(this.enchantEffectsIdValue_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(101, 344);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Equipment Stats";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(489, 344);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Equipment Passives";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(892, 344);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Equipment Categories";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1288, 344);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(127, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Equipment Enchant Stats";
            // 
            // enchantEffectsId
            // 
            this.enchantEffectsId.FormattingEnabled = true;
            this.enchantEffectsId.Location = new System.Drawing.Point(1175, 363);
            this.enchantEffectsId.Name = "enchantEffectsId";
            this.enchantEffectsId.Size = new System.Drawing.Size(110, 342);
            this.enchantEffectsId.TabIndex = 23;
            this.enchantEffectsId.SelectedIndexChanged += new System.EventHandler(this.enchantEffectsId_SelectedIndexChanged);
            // 
            // passivityCategoryId
            // 
            this.passivityCategoryId.FormattingEnabled = true;
            this.passivityCategoryId.Location = new System.Drawing.Point(758, 363);
            this.passivityCategoryId.Name = "passivityCategoryId";
            this.passivityCategoryId.Size = new System.Drawing.Size(131, 342);
            this.passivityCategoryId.TabIndex = 24;
            this.passivityCategoryId.SelectedIndexChanged += new System.EventHandler(this.passivityCategoryId_SelectedIndexChanged);
            // 
            // passivityId
            // 
            this.passivityId.FormattingEnabled = true;
            this.passivityId.Location = new System.Drawing.Point(338, 363);
            this.passivityId.Name = "passivityId";
            this.passivityId.Size = new System.Drawing.Size(194, 342);
            this.passivityId.TabIndex = 25;
            this.passivityId.SelectedIndexChanged += new System.EventHandler(this.passivityId_SelectedIndexChanged);
            // 
            // equipmentId
            // 
            this.equipmentId.FormattingEnabled = true;
            this.equipmentId.Location = new System.Drawing.Point(13, 363);
            this.equipmentId.Name = "equipmentId";
            this.equipmentId.Size = new System.Drawing.Size(85, 342);
            this.equipmentId.TabIndex = 26;
            this.equipmentId.SelectedIndexChanged += new System.EventHandler(this.equipmentId_SelectedIndexChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // pickItemTemplateFile
            // 
            this.pickItemTemplateFile.Location = new System.Drawing.Point(13, 13);
            this.pickItemTemplateFile.Name = "pickItemTemplateFile";
            this.pickItemTemplateFile.Size = new System.Drawing.Size(255, 23);
            this.pickItemTemplateFile.TabIndex = 27;
            this.pickItemTemplateFile.Text = "Pick Item Template File";
            this.pickItemTemplateFile.UseVisualStyleBackColor = true;
            this.pickItemTemplateFile.Click += new System.EventHandler(this.pickItemTemplateFile_Click);
            // 
            // pickPassivityFile
            // 
            this.pickPassivityFile.Location = new System.Drawing.Point(274, 12);
            this.pickPassivityFile.Name = "pickPassivityFile";
            this.pickPassivityFile.Size = new System.Drawing.Size(255, 23);
            this.pickPassivityFile.TabIndex = 28;
            this.pickPassivityFile.Text = "Pick Passivities File";
            this.pickPassivityFile.UseVisualStyleBackColor = true;
            this.pickPassivityFile.Click += new System.EventHandler(this.pickPassivityFile_Click);
            // 
            // pickEquipmentTemplateFile
            // 
            this.pickEquipmentTemplateFile.Location = new System.Drawing.Point(535, 12);
            this.pickEquipmentTemplateFile.Name = "pickEquipmentTemplateFile";
            this.pickEquipmentTemplateFile.Size = new System.Drawing.Size(255, 23);
            this.pickEquipmentTemplateFile.TabIndex = 29;
            this.pickEquipmentTemplateFile.Text = "Pick Equipment Template File";
            this.pickEquipmentTemplateFile.UseVisualStyleBackColor = true;
            this.pickEquipmentTemplateFile.Click += new System.EventHandler(this.pickEquipmentTemplateFile_Click);
            // 
            // pickEquipmentEnchantDataFile
            // 
            this.pickEquipmentEnchantDataFile.Location = new System.Drawing.Point(796, 12);
            this.pickEquipmentEnchantDataFile.Name = "pickEquipmentEnchantDataFile";
            this.pickEquipmentEnchantDataFile.Size = new System.Drawing.Size(255, 23);
            this.pickEquipmentEnchantDataFile.TabIndex = 30;
            this.pickEquipmentEnchantDataFile.Text = "Pick Equipment Enchant Data File";
            this.pickEquipmentEnchantDataFile.UseVisualStyleBackColor = true;
            this.pickEquipmentEnchantDataFile.Click += new System.EventHandler(this.pickEquipmentEnchantDataFile_Click);
            // 
            // editEquipmentStats
            // 
            this.editEquipmentStats.Location = new System.Drawing.Point(12, 711);
            this.editEquipmentStats.Name = "editEquipmentStats";
            this.editEquipmentStats.Size = new System.Drawing.Size(275, 23);
            this.editEquipmentStats.TabIndex = 31;
            this.editEquipmentStats.Text = "Edit Equipment Stats";
            this.editEquipmentStats.UseVisualStyleBackColor = true;
            this.editEquipmentStats.Click += new System.EventHandler(this.editEquipmentStats_Click);
            // 
            // editEquipmentPassive
            // 
            this.editEquipmentPassive.Location = new System.Drawing.Point(338, 711);
            this.editEquipmentPassive.Name = "editEquipmentPassive";
            this.editEquipmentPassive.Size = new System.Drawing.Size(376, 23);
            this.editEquipmentPassive.TabIndex = 32;
            this.editEquipmentPassive.Text = "Edit Equipment Passive";
            this.editEquipmentPassive.UseVisualStyleBackColor = true;
            this.editEquipmentPassive.Click += new System.EventHandler(this.editEquipmentPassive_Click);
            // 
            // editEquipmentCategory
            // 
            this.editEquipmentCategory.Location = new System.Drawing.Point(758, 711);
            this.editEquipmentCategory.Name = "editEquipmentCategory";
            this.editEquipmentCategory.Size = new System.Drawing.Size(371, 23);
            this.editEquipmentCategory.TabIndex = 33;
            this.editEquipmentCategory.Text = "Edit Equipment Category";
            this.editEquipmentCategory.UseVisualStyleBackColor = true;
            this.editEquipmentCategory.Click += new System.EventHandler(this.editEquipmentCategory_Click);
            // 
            // editEquipmentEnchantStat
            // 
            this.editEquipmentEnchantStat.Location = new System.Drawing.Point(1175, 711);
            this.editEquipmentEnchantStat.Name = "editEquipmentEnchantStat";
            this.editEquipmentEnchantStat.Size = new System.Drawing.Size(398, 23);
            this.editEquipmentEnchantStat.TabIndex = 34;
            this.editEquipmentEnchantStat.Text = "Edit Equipment Enchant Stat";
            this.editEquipmentEnchantStat.UseMnemonic = false;
            this.editEquipmentEnchantStat.UseVisualStyleBackColor = true;
            this.editEquipmentEnchantStat.Click += new System.EventHandler(this.editEquipmentEnchantStat_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 240);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(249, 39);
            this.label5.TabIndex = 35;
            this.label5.Text = "To edit a stat, passive, enchant or category of item \r\nposition your cursor withi" +
    "n the desired ID \r\nand then click on the edit button below.";
            // 
            // editChosenItemStat
            // 
            this.editChosenItemStat.Enabled = false;
            this.editChosenItemStat.Location = new System.Drawing.Point(15, 759);
            this.editChosenItemStat.Multiline = true;
            this.editChosenItemStat.Name = "editChosenItemStat";
            this.editChosenItemStat.Size = new System.Drawing.Size(2026, 254);
            this.editChosenItemStat.TabIndex = 36;
            this.editChosenItemStat.Text = "Edit Chosen Item Stat";
            // 
            // apply
            // 
            this.apply.Enabled = false;
            this.apply.Location = new System.Drawing.Point(276, 1019);
            this.apply.Name = "apply";
            this.apply.Size = new System.Drawing.Size(1765, 23);
            this.apply.TabIndex = 37;
            this.apply.Text = "Apply";
            this.apply.UseVisualStyleBackColor = true;
            this.apply.Click += new System.EventHandler(this.apply_Click);
            // 
            // saveToFile
            // 
            this.saveToFile.AutoSize = true;
            this.saveToFile.Location = new System.Drawing.Point(15, 1019);
            this.saveToFile.Name = "saveToFile";
            this.saveToFile.Size = new System.Drawing.Size(206, 17);
            this.saveToFile.TabIndex = 38;
            this.saveToFile.Text = "Save to the file that has been loaded?";
            this.saveToFile.UseVisualStyleBackColor = true;
            // 
            // pickEquipmentEnchantMaterialDataFile
            // 
            this.pickEquipmentEnchantMaterialDataFile.Location = new System.Drawing.Point(1057, 12);
            this.pickEquipmentEnchantMaterialDataFile.Name = "pickEquipmentEnchantMaterialDataFile";
            this.pickEquipmentEnchantMaterialDataFile.Size = new System.Drawing.Size(255, 23);
            this.pickEquipmentEnchantMaterialDataFile.TabIndex = 39;
            this.pickEquipmentEnchantMaterialDataFile.Text = "Pick Equipment Enchant Material Data File";
            this.pickEquipmentEnchantMaterialDataFile.UseVisualStyleBackColor = true;
            this.pickEquipmentEnchantMaterialDataFile.Click += new System.EventHandler(this.pickEquipmentEnchantMaterialDataFile_Click);
            // 
            // editEnchantMaterialData
            // 
            this.editEnchantMaterialData.Location = new System.Drawing.Point(1622, 711);
            this.editEnchantMaterialData.Name = "editEnchantMaterialData";
            this.editEnchantMaterialData.Size = new System.Drawing.Size(419, 23);
            this.editEnchantMaterialData.TabIndex = 44;
            this.editEnchantMaterialData.Text = "Edit Enchant Material Data";
            this.editEnchantMaterialData.UseMnemonic = false;
            this.editEnchantMaterialData.UseVisualStyleBackColor = true;
            this.editEnchantMaterialData.Click += new System.EventHandler(this.editEnchantMaterialData_Click);
            // 
            // enchantMaterialDataId
            // 
            this.enchantMaterialDataId.FormattingEnabled = true;
            this.enchantMaterialDataId.Location = new System.Drawing.Point(1622, 363);
            this.enchantMaterialDataId.Name = "enchantMaterialDataId";
            this.enchantMaterialDataId.Size = new System.Drawing.Size(125, 342);
            this.enchantMaterialDataId.TabIndex = 43;
            this.enchantMaterialDataId.SelectedIndexChanged += new System.EventHandler(this.enchantMaterialDataId_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(1711, 344);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(211, 13);
            this.label6.TabIndex = 42;
            this.label6.Text = "Equipment Enchant Materials and Chances";
            // 
            // enchantMaterialDataValue
            // 
            this.enchantMaterialDataValue.FormattingEnabled = true;
            this.enchantMaterialDataValue.Location = new System.Drawing.Point(1890, 363);
            this.enchantMaterialDataValue.Name = "enchantMaterialDataValue";
            this.enchantMaterialDataValue.Size = new System.Drawing.Size(151, 342);
            this.enchantMaterialDataValue.TabIndex = 41;
            this.enchantMaterialDataValue.SelectedIndexChanged += new System.EventHandler(this.enchantMaterialDataValue_SelectedIndexChanged);
            // 
            // enchantMaterialDataKey
            // 
            this.enchantMaterialDataKey.FormattingEnabled = true;
            this.enchantMaterialDataKey.Location = new System.Drawing.Point(1753, 363);
            this.enchantMaterialDataKey.Name = "enchantMaterialDataKey";
            this.enchantMaterialDataKey.Size = new System.Drawing.Size(131, 342);
            this.enchantMaterialDataKey.TabIndex = 40;
            this.enchantMaterialDataKey.SelectedIndexChanged += new System.EventHandler(this.enchantMaterialDataKey_SelectedIndexChanged);
            // 
            // ItemEnchantMatDataId
            // 
            this.ItemEnchantMatDataId.Location = new System.Drawing.Point(276, 222);
            this.ItemEnchantMatDataId.Name = "ItemEnchantMatDataId";
            this.ItemEnchantMatDataId.Size = new System.Drawing.Size(256, 20);
            this.ItemEnchantMatDataId.TabIndex = 46;
            // 
            // ItemEnchantMaterialDataId
            // 
            this.ItemEnchantMaterialDataId.AutoSize = true;
            this.ItemEnchantMaterialDataId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemEnchantMaterialDataId.Location = new System.Drawing.Point(273, 207);
            this.ItemEnchantMaterialDataId.Name = "ItemEnchantMaterialDataId";
            this.ItemEnchantMaterialDataId.Size = new System.Drawing.Size(148, 13);
            this.ItemEnchantMaterialDataId.TabIndex = 45;
            this.ItemEnchantMaterialDataId.Text = "Item Enchant Material Data Id";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(101, 173);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 47;
            this.label7.Text = "label7";
            // 
            // ItemParser
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(2065, 1048);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ItemEnchantMatDataId);
            this.Controls.Add(this.ItemEnchantMaterialDataId);
            this.Controls.Add(this.editEnchantMaterialData);
            this.Controls.Add(this.enchantMaterialDataId);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.enchantMaterialDataValue);
            this.Controls.Add(this.enchantMaterialDataKey);
            this.Controls.Add(this.pickEquipmentEnchantMaterialDataFile);
            this.Controls.Add(this.saveToFile);
            this.Controls.Add(this.apply);
            this.Controls.Add(this.editChosenItemStat);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.editEquipmentEnchantStat);
            this.Controls.Add(this.editEquipmentCategory);
            this.Controls.Add(this.editEquipmentPassive);
            this.Controls.Add(this.editEquipmentStats);
            this.Controls.Add(this.pickEquipmentEnchantDataFile);
            this.Controls.Add(this.pickEquipmentTemplateFile);
            this.Controls.Add(this.pickPassivityFile);
            this.Controls.Add(this.pickItemTemplateFile);
            this.Controls.Add(this.equipmentId);
            this.Controls.Add(this.passivityId);
            this.Controls.Add(this.passivityCategoryId);
            this.Controls.Add(this.enchantEffectsId);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.enchantEffectsIdValue);
            this.Controls.Add(this.enchantEffectsIdKey);
            this.Controls.Add(this.passivityCategoryIdValue);
            this.Controls.Add(this.passivityCategoryIdKey);
            this.Controls.Add(this.passivityIdValue);
            this.Controls.Add(this.passivityIdKey);
            this.Controls.Add(this.equipmentIdValue);
            this.Controls.Add(this.equipmentIdKey);
            this.Controls.Add(this.itemEnchEffectsId);
            this.Controls.Add(this.ItemEnchantEffectsId);
            this.Controls.Add(this.itemPassCategoryId);
            this.Controls.Add(this.ItemPassivityCategoryId);
            this.Controls.Add(this.itemPassId);
            this.Controls.Add(this.ItemPassivityId);
            this.Controls.Add(this.itemEqId);
            this.Controls.Add(this.ItemEquipmentId);
            this.Controls.Add(this.search);
            this.Controls.Add(this.ItemIDBox);
            this.Controls.Add(this.pictureBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemParser";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Crafter V2.0.1 - By EVDALIO#8575";
            this.Load += new System.EventHandler(this.ItemParser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private PictureBox pictureBox1;
        private TextBox ItemIDBox;
        private Button search;
        private Label ItemEquipmentId;
        private TextBox itemEqId;
        private TextBox itemPassId;
        private Label ItemPassivityId;
        private TextBox itemPassCategoryId;
        private Label ItemPassivityCategoryId;
        private TextBox itemEnchEffectsId;
        private Label ItemEnchantEffectsId;
        private ListBox equipmentIdKey;
        private ListBox equipmentIdValue;
        private ListBox passivityIdKey;
        private ListBox passivityIdValue;
        private ListBox passivityCategoryIdKey;
        private ListBox passivityCategoryIdValue;
        private ListBox enchantEffectsIdKey;
        private ListBox enchantEffectsIdValue;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ListBox enchantEffectsId;
        private ListBox passivityCategoryId;
        private ListBox passivityId;
        private ListBox equipmentId;
        private OpenFileDialog openFileDialog1;
        private Button pickItemTemplateFile;
        private Button pickPassivityFile;
        private Button pickEquipmentTemplateFile;
        private Button pickEquipmentEnchantDataFile;
        private Button editEquipmentStats;
        private Button editEquipmentPassive;
        private Button editEquipmentCategory;
        private Button editEquipmentEnchantStat;
        private Label label5;
        private TextBox editChosenItemStat;
        private Button apply;
        private CheckBox saveToFile;
        private Button pickEquipmentEnchantMaterialDataFile;
        private Button editEnchantMaterialData;
        private ListBox enchantMaterialDataId;
        private Label label6;
        private ListBox enchantMaterialDataValue;
        private ListBox enchantMaterialDataKey;
        private TextBox ItemEnchantMatDataId;
        private Label ItemEnchantMaterialDataId;
        private Label label7;
    }
}
