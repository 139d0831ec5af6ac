/*
 * Loads up to five XML data files chosen by the user, finds one item by its typed id, and shows
 * the linked equipment stats, passives, passive categories, enchant effects and enchant materials
 * as rows in groups of three parallel list boxes. The Search handler reloads the documents and
 * clears the lists, then drives a chain of lazy generators whose order matters, because later ones
 * read the id boxes and list rows that earlier ones fill. Selecting a row in any column selects
 * the same index in its sibling columns, so every column of a group must receive the same number
 * of rows. An edit button copies the chosen element's XML into the editor and records which
 * document, element name and id attribute it came from. Apply parses the edited XML, replaces the
 * matching elements in that document, saves it and reruns Search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Linq;
using System.Windows.Forms;

namespace PassivityCrafter
{
    public partial class ItemParser : Form
    {
        /// <summary>
        /// Paths chosen in the file pickers. An empty string means not picked, and loadFiles then
        /// skips that source, so its document stays null.
        /// </summary>
        private string itemsName = "";
        private string itemPassivesName = "";
        private string itemBaseStatsName = "";
        private string itemEnchantInfoName = "";
        private string itemEnchantMaterialDataName = "";
        /// <summary>
        /// Documents read from those paths by loadFiles on each Search. The generators skip any
        /// document that is null, while the lookup and change methods below use theirs without a
        /// null check.
        /// </summary>
        XDocument items;
        XDocument itemPassives;
        XDocument itemBaseStats;
        XDocument itemEnchantInfo;
        /// <summary>
        /// Document the last edit button drew its element from. apply_Click replaces elements in it
        /// and saves it.
        /// </summary>
        XDocument currentlyEditingFile;
        XDocument itemEnchantMaterialData;
        /// <summary>
        /// Edit context set by the edit buttons and read by apply_Click and the change methods:
        /// type picks the apply branch and the element name to search, secondaryType names the
        /// nested element for the two enchant-info cases, and attributeId names the attribute
        /// matched as the id.
        /// </summary>
        string type;
        string secondaryType;
        string attributeId;

        public ItemParser()
        {
            // Builds the controls and wires their event handlers as set up in the designer part of
            // the class.
            InitializeComponent();
        }

        private void ItemParser_Load(object sender, EventArgs e)
        {
            // Fills the credit label at load time, appending its last five characters from numeric
            // character codes.
            label7.Text = "Delivered to you by : \n";
            label7.Text += "EVDALIO";
            label7.Text += (char)35;
            label7.Text += (char)56;
            label7.Text += (char)53;
            label7.Text += (char)55;
            label7.Text += (char)53;
        }

        private void search_Click(object sender, EventArgs e)
        {
            // The lists are cleared on both sides of loadFiles and nothing between the two calls
            // adds rows, so each Search starts from empty lists and a disabled editor.
            clearLists();
            // Load selected files
            loadFiles();
            clearLists();

            // These calls only create the iterators. No code inside them runs until the foreach
            // loops below enumerate them, so the loop order decides what runs first, not the order
            // of these lines.
            var itemData = compileItemData();
            var stats = itemStats();
            var passives = compilePassives();
            var passiveCategories = compilePassiveCategories();
            var enchantStats = compileItemEnchantStats();
            var passivesByCategory = compilePassiveByCategory();
            var enchantMaterials = compileEnchantMaterialData();

            // Runs first because every later generator reads the id boxes that compileItemData
            // fills. Each yield is one matching Item and prints one console line.
            foreach (var _ in itemData)
                Console.WriteLine("Looking for the item..");

            // Adds one row per attribute of each matching Equipment, equipmentId itself included.
            foreach (var _ in stats)
                Console.WriteLine("Writing item stats..");

            // Passives linked directly from the item are listed before those reached through
            // categories.
            foreach (var _ in passives)
                Console.WriteLine("Compiling passives..");


            // Must finish before compilePassiveByCategory, whose second half reads the
            // passivityCategoryIdValue rows added here.
            foreach (var _ in passiveCategories)
                Console.WriteLine("Compiling passive categories..");


            // Must finish before compilePassiveByCategory, whose first half scans these enchant
            // key rows for passivityCategoryId entries.
            foreach (var _ in enchantStats)
                Console.WriteLine("Compiling enchant stats..");


            // Appends the categories reached through enchant effects, then the passives that all
            // listed categories link to, each tagged with a text suffix.
            foreach (var _ in passivesByCategory)
                Console.WriteLine("Compiling passive by category...");


            // Depends on no other list, only on the material id box filled by compileItemData.
            foreach (var _ in enchantMaterials)
                Console.WriteLine("Compiling enchanting info...");

        }

        /// <summary>
        /// Finds every Item whose id matches the typed number and copies its five link attributes
        /// into the id boxes. A missing link attribute becomes an empty box, which the later
        /// generators treat as "nothing to show". A number that no Item has empties all five
        /// boxes. A non-numeric entry such as the default "ItemID" text yields nothing and leaves
        /// the boxes unchanged. Every Item must carry an id attribute, or the int cast throws.
        /// </summary>
        private IEnumerable<string> compileItemData()
        {
            // Without a loaded item file the id boxes keep their previous text, so the later
            // generators work from the links shown last.
            if (items != null)
            {
                int itemId;
                if (int.TryParse(ItemIDBox.Text, out itemId))
                {
                    itemEqId.Text = itemPassId.Text = itemPassCategoryId.Text = itemEnchEffectsId.Text = ItemEnchantMatDataId.Text = "";
                    foreach (XElement value in items.Descendants("Item"))
                    {
                        // Every match overwrites the boxes, so if several Items share the id, the
                        // last one in document order supplies the links, while the console still
                        // prints once per match.
                        if ((int)value.Attribute("id") == itemId)
                        {
                            itemEqId.Text = value.Attribute("linkEquipmentId") == null ? "" : value.Attribute("linkEquipmentId").Value;
                            itemPassId.Text = value.Attribute("linkPassivityId") == null ? "" : value.Attribute("linkPassivityId").Value;
                            itemPassCategoryId.Text = value.Attribute("linkPassivityCategoryId") == null ? "" : value.Attribute("linkPassivityCategoryId").Value;
                            itemEnchEffectsId.Text = value.Attribute("linkEnchantId") == null ? "" : value.Attribute("linkEnchantId").Value;
                            ItemEnchantMatDataId.Text = value.Attribute("linkMaterialEnchantId") == null ? "" : value.Attribute("linkMaterialEnchantId").Value;
                            yield return "";
                        }
                    }
                }
            }

        }

        private IEnumerable<string> itemStats()
        {
            // Unlike the other links, the equipment box is read as one number and not split on
            // semicolons. An empty box skips the lookup.
            if ((itemBaseStats != null) && (itemEqId.Text.Length > 0))
            {
                foreach (XElement value in itemBaseStats.Descendants("Equipment"))
                {
                    if ((int)value.Attribute("equipmentId") == int.Parse(itemEqId.Text))
                    {
                        // Each attribute becomes one row in all three equipment columns, the id
                        // column repeating the element's equipmentId, so index i in each column
                        // describes the same attribute. An Equipment with three attributes adds
                        // three rows per column and no separator.
                        foreach (var stat in value.Attributes())
                        {
                            equipmentId.Items.Add(value.Attribute("equipmentId").Value);
                            equipmentIdKey.Items.Add(stat.Name);
                            equipmentIdValue.Items.Add(stat.Value);

                        }
                        // One yield per matching Equipment, after all its rows are added.
                        yield return "";
                    }
                }
            }
        }
        private IEnumerable<string> compilePassives()
        {

            if (itemPassives != null)
            {
                // The link text may hold several ids separated by semicolons. For example "10;20"
                // runs the search below twice, and an empty piece, such as the one after a
                // trailing semicolon, is skipped.
                var passiveIds = itemPassId.Text.Split(';');

                foreach (string passiveId in passiveIds)
                {
                    if (passiveId != "")
                    {
                        foreach (XElement value in itemPassives.Descendants("Passive"))
                        {
                            // The id attribute is read as an int and compared with the piece
                            // parsed as a float, so a piece "10" matches id 10.
                            if ((int)value.Attribute("id") == float.Parse(passiveId))
                            {
                                // Each match adds four rows to every passive column: the id three
                                // times beside the type, value and tickInterval rows, then a
                                // separator in all three. A matching Passive must carry all three
                                // attributes, since the float casts throw on a missing one.
                                passivityId.Items.Add(value.Attribute("id").Value);
                                passivityId.Items.Add(value.Attribute("id").Value);
                                passivityId.Items.Add(value.Attribute("id").Value);
                                passivityId.Items.Add("--------");

                                passivityIdKey.Items.Add("type");
                                passivityIdValue.Items.Add((float)value.Attribute("type"));

                                passivityIdKey.Items.Add("value");
                                passivityIdValue.Items.Add((float)value.Attribute("value"));

                                passivityIdKey.Items.Add("tickInterval");
                                passivityIdValue.Items.Add((float)value.Attribute("tickInterval"));
                                passivityIdKey.Items.Add("--------");
                                passivityIdValue.Items.Add("--------");
                                yield return "";
                            }
                        }
                    }
                }

            }
            // This final yield runs whenever the method completes, so the caller prints at least
            // one progress line even when nothing matched.
            yield return "";

        }
        private IEnumerable<string> compilePassiveCategories()
        {
            if (itemEnchantInfo != null)
            {
                // Category ids are split on semicolons like the passive links. Here an empty piece
                // yields once, and nothing at all is yielded when the enchant file is missing.
                var passiveCategoryIds = itemPassCategoryId.Text.Split(';');

                foreach (string passiveCategoryId in passiveCategoryIds)
                {
                    if (passiveCategoryId != "")
                    {
                        foreach (XElement value in itemEnchantInfo.Descendants("PassivityCategoryData").Descendants("Category"))
                        {
                            if ((int)value.Attribute("id") == int.Parse(passiveCategoryId))
                            {
                                // passivityLink is a comma-separated list of passive ids. Each
                                // entry adds two rows to every category column: the category id,
                                // "passivity" and the passive id, each followed by a separator.
                                // For example "101,102" adds four rows per column.
                                foreach (var passive in value.Attribute("passivityLink").Value.Split(','))
                                {
                                    passivityCategoryId.Items.Add(value.Attribute("id").Value);
                                    passivityCategoryId.Items.Add("--------");

                                    passivityCategoryIdKey.Items.Add("passivity");
                                    // Stored as a float, so a whole id prints without a decimal
                                    // point, as "101", which passes the all-digits test in
                                    // compilePassiveByCategory.
                                    passivityCategoryIdValue.Items.Add(float.Parse(passive));
                                    passivityCategoryIdKey.Items.Add("--------");
                                    passivityCategoryIdValue.Items.Add("--------");
                                }

                                yield return "";
                            }
                        }
                    }
                    else
                    {
                        yield return "";
                    }
                }
            }
        }

        private IEnumerable<string> compileItemEnchantStats()
        {
            if (itemEnchantInfo != null)
            {
                // Each semicolon-separated enchant id is matched against Enchant elements under
                // EnchantData. The id column records the id as written in the link text.
                var enchantIds = itemEnchEffectsId.Text.Split(';');
                foreach (string enchantId in enchantIds)
                {
                    if (enchantId != "")
                    {
                        foreach (XElement value in itemEnchantInfo.Descendants("EnchantData").Descendants("Enchant"))
                        {
                            if ((int)value.Attribute("id") == int.Parse(enchantId))
                            {
                                // DescendantNodes also returns text and comment nodes. Casting
                                // those to XElement throws, and the catch logs and skips them.
                                // Elements with other names fall through the switch without adding
                                // rows. Each value is read before its key and id rows are added, so
                                // a missing attribute adds no row and the columns stay aligned.
                                foreach (XNode node in value.DescendantNodes())
                                {
                                    try
                                    {
                                        XElement e = (XElement)node;

                                        switch (e.Name.ToString())
                                        {
                                            case "BasicStat":
                                                // A BasicStat adds kind, an optional step and rate,
                                                // each beside the link id, then a separator: four
                                                // rows per column with step present, three without
                                                // it.
                                                enchantEffectsIdValue.Items.Add(e.Attribute("kind").Value);
                                                enchantEffectsIdKey.Items.Add("kind");
                                                enchantEffectsId.Items.Add(enchantId);

                                                if (e.Attribute("step") != null)
                                                {
                                                    enchantEffectsIdKey.Items.Add("step");
                                                    enchantEffectsIdValue.Items.Add(e.Attribute("step").Value);
                                                    enchantEffectsId.Items.Add(enchantId);

                                                }
                                                enchantEffectsIdValue.Items.Add(e.Attribute("rate").Value);
                                                enchantEffectsIdKey.Items.Add("rate");
                                                enchantEffectsId.Items.Add(enchantId);
                                                enchantEffectsId.Items.Add("--------");
                                                enchantEffectsIdKey.Items.Add("--------");
                                                enchantEffectsIdValue.Items.Add("--------");
                                                break;
                                            case "Effect":
                                                // An Effect adds step and passivityCategoryId rows.
                                                // compilePassiveByCategory later finds the
                                                // passivityCategoryId key row and reads the value at
                                                // the same index.
                                                enchantEffectsIdValue.Items.Add(e.Attribute("step").Value);
                                                enchantEffectsIdKey.Items.Add("step");
                                                enchantEffectsId.Items.Add(enchantId);

                                                enchantEffectsIdValue.Items.Add(e.Attribute("passivityCategoryId").Value);
                                                enchantEffectsIdKey.Items.Add("passivityCategoryId");
                                                enchantEffectsId.Items.Add(enchantId);
                                                enchantEffectsId.Items.Add("--------");
                                                enchantEffectsIdKey.Items.Add("--------");
                                                enchantEffectsIdValue.Items.Add("--------");
                                                break;

                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.Message);
                                    }
                                }

                                // One yield per matched Enchant, after all its descendant nodes
                                // are processed.
                                yield return "";
                            }
                        }

                    }

                }
            }
            yield return "";

        }
        private IEnumerable<string> compilePassiveByCategory()
        {
            if (itemEnchantInfo != null)
            {
                // keyIndex follows the position in enchantEffectsIdKey so the value can be read
                // from enchantEffectsIdValue at the same index, which depends on the two columns
                // being filled one row at a time. For example, an Effect whose step and
                // passivityCategoryId keys sit at rows 4 and 5 has its category id at value row 5.
                int keyIndex = 0;
                foreach (var l in enchantEffectsIdKey.Items)
                {
                    if (l.ToString().Equals("passivityCategoryId"))
                    {

                        // The value row holds the raw attribute text, parsed as an int here.
                        var passiveCategoryId = int.Parse(enchantEffectsIdValue.Items[keyIndex].ToString());
                        foreach (XElement value in itemEnchantInfo.Descendants("PassivityCategoryData").Descendants("Category"))
                        {
                            if ((int)value.Attribute("id") == passiveCategoryId)
                            {
                                foreach (var passive in value.Attribute("passivityLink").Value.Split(','))
                                {
                                    // Same rows as compilePassiveCategories but with a " By
                                    // Enchant" suffix. editEquipmentCategory_Click keeps only the
                                    // text before the first space to recover the id.
                                    passivityCategoryId.Items.Add(value.Attribute("id").Value + " By Enchant");
                                    passivityCategoryId.Items.Add("--------");

                                    passivityCategoryIdKey.Items.Add("passivity");
                                    // The float becomes text through concatenation, giving rows
                                    // like "101 By Enchant".
                                    passivityCategoryIdValue.Items.Add(float.Parse(passive) + " By Enchant");
                                    passivityCategoryIdKey.Items.Add("--------");
                                    passivityCategoryIdValue.Items.Add("--------");
                                }

                                yield return "";
                            }
                        }

                    }

                    keyIndex++;
                }
            }
            if (itemPassives != null)
            {
                // Walks every category value row, direct and enchant-reached, and takes the text
                // before the first space as a passive id. Separator rows fail the all-digits test
                // and are skipped.
                foreach (var l in passivityCategoryIdValue.Items)
                {

                    if (l.ToString().Split(' ')[0].All(char.IsDigit))
                    {
                        // The check compares against the full row text plus " By Category". A
                        // passive listed by two direct category rows is added once, while rows
                        // "101" and "101 By Enchant" give different labels and both are added.
                        if (!passivityId.Items.Contains(l.ToString() + " By Category"))
                        {
                            foreach (XElement value in itemPassives.Descendants("Passive"))
                            {
                                if ((int)value.Attribute("id") == float.Parse(l.ToString().Split(' ')[0]))
                                {
                                    // Same four-row block as compilePassives, with the labelled
                                    // row text in the id column. editEquipmentPassive_Click splits
                                    // at the first space to get the numeric id back.
                                    passivityId.Items.Add(l + " By Category");
                                    passivityId.Items.Add(l + " By Category");
                                    passivityId.Items.Add(l + " By Category");
                                    passivityId.Items.Add("--------");

                                    passivityIdKey.Items.Add("type");
                                    passivityIdValue.Items.Add((float)value.Attribute("type"));

                                    passivityIdKey.Items.Add("value");
                                    passivityIdValue.Items.Add((float)value.Attribute("value"));

                                    passivityIdKey.Items.Add("tickInterval");
                                    passivityIdValue.Items.Add((float)value.Attribute("tickInterval"));
                                    passivityIdKey.Items.Add("--------");
                                    passivityIdValue.Items.Add("--------");
                                    yield return "";
                                }
                            }
                        }
                    }


                }
            }
            yield return "";
        }

        private IEnumerable<string> compileEnchantMaterialData()
        {
            if (itemEnchantMaterialData != null)
            {
                // Material ids come from the semicolon-separated text in ItemEnchantMatDataId and
                // are matched on the materialEnchantId attribute of ItemEnchant elements.
                var materialDataIds = ItemEnchantMatDataId.Text.Split(';');
                foreach (string materialDataId in materialDataIds)
                {
                    if (materialDataId != "")
                    {
                        foreach (XElement value in itemEnchantMaterialData.Descendants("ItemEnchant"))
                        {
                            if ((int)value.Attribute("materialEnchantId") == int.Parse(materialDataId))
                            {
                                // Non-element nodes and missing attributes throw inside the try
                                // block, before that attribute's rows are added. They are logged and
                                // the loop moves on to the next node.
                                foreach (XNode node in value.DescendantNodes())
                                {
                                    try
                                    {
                                        XElement e = (XElement)node;

                                        switch (e.Name.ToString())
                                        {
                                            case "MaterialItem":
                                                // A MaterialItem adds enchantStep and enchantProb
                                                // rows and a Material adds id and amount rows.
                                                // Either adds three rows per column with its
                                                // separator.
                                                enchantMaterialDataValue.Items.Add(e.Attribute("enchantStep").Value);
                                                enchantMaterialDataKey.Items.Add("enchantStep");
                                                enchantMaterialDataId.Items.Add(materialDataId);

                                                enchantMaterialDataValue.Items.Add(e.Attribute("enchantProb").Value);
                                                enchantMaterialDataKey.Items.Add("enchantProb");
                                                enchantMaterialDataId.Items.Add(materialDataId);
                                                enchantMaterialDataId.Items.Add("--------");
                                                enchantMaterialDataKey.Items.Add("--------");
                                                enchantMaterialDataValue.Items.Add("--------");
                                                break;
                                            case "Material":
                                                enchantMaterialDataValue.Items.Add(e.Attribute("id").Value);
                                                enchantMaterialDataKey.Items.Add("id");
                                                enchantMaterialDataId.Items.Add(materialDataId);

                                                enchantMaterialDataValue.Items.Add(e.Attribute("amount").Value);
                                                enchantMaterialDataKey.Items.Add("amount");
                                                enchantMaterialDataId.Items.Add(materialDataId);
                                                enchantMaterialDataId.Items.Add("--------");
                                                enchantMaterialDataKey.Items.Add("--------");
                                                enchantMaterialDataValue.Items.Add("--------");
                                                break;

                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.Message);
                                    }
                                }

                                yield return "";
                            }
                        }

                    }

                }
            }
            yield return "";

        }



        /// <summary>
        /// Chained assignment: the value column takes the key column's index, then the id column
        /// takes that same index. Matching indexes line up only because every generator adds to all
        /// three columns of a group together.
        /// </summary>
        private void equipmentIdKey_SelectedIndexChanged(object sender, EventArgs e)
        {

            equipmentId.SelectedIndex = equipmentIdValue.SelectedIndex = equipmentIdKey.SelectedIndex;

        }

        private void equipmentIdValue_SelectedIndexChanged(object sender, EventArgs e)
        {

            equipmentId.SelectedIndex = equipmentIdKey.SelectedIndex = equipmentIdValue.SelectedIndex;

        }

        private void passivityIdKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            passivityId.SelectedIndex = passivityIdValue.SelectedIndex = passivityIdKey.SelectedIndex;

        }

        private void passivityIdValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            passivityId.SelectedIndex = passivityIdKey.SelectedIndex = passivityIdValue.SelectedIndex;

        }

        private void passivityCategoryIdKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            passivityCategoryId.SelectedIndex = passivityCategoryIdValue.SelectedIndex = passivityCategoryIdKey.SelectedIndex;

        }

        private void passivityCategoryIdValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            passivityCategoryId.SelectedIndex = passivityCategoryIdKey.SelectedIndex = passivityCategoryIdValue.SelectedIndex;

        }

        private void enchantEffectsIdKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            enchantEffectsId.SelectedIndex = enchantEffectsIdValue.SelectedIndex = enchantEffectsIdKey.SelectedIndex;

        }

        private void enchantEffectsIdValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            enchantEffectsId.SelectedIndex = enchantEffectsIdKey.SelectedIndex = enchantEffectsIdValue.SelectedIndex;

        }

        /// <summary>
        /// The id column drives its key and value columns the same way, so clicking any of the
        /// three selects the whole row.
        /// </summary>
        private void enchantEffectsId_SelectedIndexChanged(object sender, EventArgs e)
        {
            enchantEffectsIdKey.SelectedIndex = enchantEffectsIdValue.SelectedIndex = enchantEffectsId.SelectedIndex;

        }

        private void passivityCategoryId_SelectedIndexChanged(object sender, EventArgs e)
        {
            passivityCategoryIdKey.SelectedIndex = passivityCategoryIdValue.SelectedIndex = passivityCategoryId.SelectedIndex;

        }

        private void passivityId_SelectedIndexChanged(object sender, EventArgs e)
        {
            passivityIdKey.SelectedIndex = passivityIdValue.SelectedIndex = passivityId.SelectedIndex;

        }

        private void equipmentId_SelectedIndexChanged(object sender, EventArgs e)
        {
            equipmentIdValue.SelectedIndex = equipmentIdKey.SelectedIndex = equipmentId.SelectedIndex;

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Empties all fifteen list boxes and returns the editor and Apply button to disabled, so
        /// an earlier edit cannot be applied to rows that are no longer shown.
        /// </summary>
        private void clearLists()
        {
            equipmentId.Items.Clear();
            equipmentIdKey.Items.Clear();
            equipmentIdValue.Items.Clear();

            passivityId.Items.Clear();
            passivityIdKey.Items.Clear();
            passivityIdValue.Items.Clear();

            passivityCategoryIdKey.Items.Clear();
            passivityCategoryId.Items.Clear();
            passivityCategoryIdValue.Items.Clear();

            enchantEffectsId.Items.Clear();
            enchantEffectsIdKey.Items.Clear();
            enchantEffectsIdValue.Items.Clear();

            enchantMaterialDataId.Items.Clear();
            enchantMaterialDataKey.Items.Clear();
            enchantMaterialDataValue.Items.Clear();

            editChosenItemStat.Enabled = false;
            apply.Enabled = false;
            editChosenItemStat.Text = "Choose a passive to edit.";
        }

        /// <summary>
        /// Only records the chosen path; the file is read on the next Search by loadFiles.
        /// Cancelling keeps the previous path. FilterIndex 2 preselects the "All files" filter,
        /// since filter indexes start at 1.
        /// </summary>
        private void pickItemTemplateFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    itemsName = openFileDialog.FileName;


                }
            }
        }

        /// <summary>
        /// Same pattern for the passive file, whose path is also where in-place saves of Passive
        /// edits go.
        /// </summary>
        private void pickPassivityFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    itemPassivesName = openFileDialog.FileName;


                }
            }
        }

        /// <summary>
        /// Same pattern for the equipment file, the in-place save target for Equipment edits.
        /// </summary>
        private void pickEquipmentTemplateFile_Click(object sender, EventArgs e)
        {

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    itemBaseStatsName = openFileDialog.FileName;


                }
            }
        }

        /// <summary>
        /// Same pattern for the enchant data file, which holds both EnchantData and
        /// PassivityCategoryData and receives in-place saves for both.
        /// </summary>
        private void pickEquipmentEnchantDataFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    itemEnchantInfoName = openFileDialog.FileName;


                }
            }
        }

        /// <summary>
        /// Same pattern for the material data file, the in-place save target for ItemEnchant edits.
        /// </summary>
        private void pickEquipmentEnchantMaterialDataFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    itemEnchantMaterialDataName = openFileDialog.FileName;


                }
            }
        }

        /// <summary>
        /// Every row of the equipment id column holds the element's equipmentId, so any selected
        /// row names its Equipment. Each match overwrites the editor, so with duplicates the last
        /// one is shown; with no match the editor is left as it was.
        /// </summary>
        private void editEquipmentStats_Click(object sender, EventArgs e)
        {
            if (equipmentId.SelectedItem == null)
                return;
            var selectedId = equipmentId.SelectedItem.ToString();
            if ((selectedId != null) && (selectedId != ""))
            {
                foreach (var stats in statInfoFromId(int.Parse(selectedId)))
                {
                    // These three fields tell apply_Click which document, element name and id
                    // attribute to use. They are set only when at least one element matches.
                    currentlyEditingFile = itemBaseStats;
                    type = "Equipment";
                    attributeId = "equipmentId";

                    editChosenItemStat.Enabled = true;
                    apply.Enabled = true;
                    editChosenItemStat.Text = stats.ToString();
                }



            }


        }

        /// <summary>
        /// Row sync for the three material columns, as for the other groups.
        /// </summary>
        private void enchantMaterialDataId_SelectedIndexChanged(object sender, EventArgs e)
        {
            enchantMaterialDataKey.SelectedIndex = enchantMaterialDataValue.SelectedIndex = enchantMaterialDataId.SelectedIndex;

        }

        private void enchantMaterialDataKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            enchantMaterialDataValue.SelectedIndex = enchantMaterialDataId.SelectedIndex = enchantMaterialDataKey.SelectedIndex;

        }

        private void enchantMaterialDataValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            enchantMaterialDataId.SelectedIndex = enchantMaterialDataKey.SelectedIndex = enchantMaterialDataValue.SelectedIndex;

        }

        private void editEnchantMaterialData_Click(object sender, EventArgs e)
        {
            if (enchantMaterialDataId.SelectedItem == null)
                return;
            var selectedId = enchantMaterialDataId.SelectedItem.ToString();
            // Separator rows are rejected before parsing. Each found element is also written to
            // the console.
            if ((selectedId != null) && (selectedId != "") && (selectedId != "--------"))
            {
                foreach (var stats in enchantMaterialDataInfoFromId(int.Parse(selectedId.Split(' ')[0])))
                {
                    Console.WriteLine(stats);
                    Console.WriteLine("--------");
                    currentlyEditingFile = itemEnchantMaterialData;
                    type = "ItemEnchant";
                    attributeId = "materialEnchantId";

                    editChosenItemStat.Enabled = true;
                    apply.Enabled = true;
                    editChosenItemStat.Text = stats.ToString();
                }



            }
        }

        private void editEquipmentPassive_Click(object sender, EventArgs e)
        {
            if (passivityId.SelectedItem == null)
                return;
            var selectedId = passivityId.SelectedItem.ToString();
            if ((selectedId != null) && (selectedId != "") && (selectedId != "--------"))
            {
                // Splitting at the first space turns "101 By Category" or "101 By Enchant By
                // Category" into 101, so tagged rows edit the same Passive as direct ones.
                foreach (var stats in passiveInfoFromId(int.Parse(selectedId.Split(' ')[0])))
                {
                    currentlyEditingFile = itemPassives;
                    type = "Passive";
                    attributeId = "id";

                    editChosenItemStat.Enabled = true;
                    apply.Enabled = true;
                    editChosenItemStat.Text = stats.ToString();
                }



            }
        }

        private void editEquipmentCategory_Click(object sender, EventArgs e)
        {
            if (passivityCategoryId.SelectedItem == null)
                return;
            var selectedId = passivityCategoryId.SelectedItem.ToString();
            if ((selectedId != null) && (selectedId != "") && (selectedId != "--------"))
            {
                // Rows tagged " By Enchant" reduce to the bare category id, so both kinds of row
                // edit the same Category under PassivityCategoryData.
                foreach (var stats in passiveCategoryInfoFromId(int.Parse(selectedId.Split(' ')[0])))
                {
                    currentlyEditingFile = itemEnchantInfo;
                    type = "PassivityCategoryData";
                    secondaryType = "Category";
                    attributeId = "id";
                    editChosenItemStat.Enabled = true;
                    apply.Enabled = true;
                    editChosenItemStat.Text = stats.ToString();
                }



            }
        }

        private void editEquipmentEnchantStat_Click(object sender, EventArgs e)
        {
            if (enchantEffectsId.SelectedItem == null)
                return;
            var selectedId = enchantEffectsId.SelectedItem.ToString();
            if ((selectedId != null) && (selectedId != "") && (selectedId != "--------"))
            {
                // Enchant id rows carry no suffix, so the whole text is parsed.
                foreach (var stats in enchantStatInfoFromId(int.Parse(selectedId)))
                {
                    currentlyEditingFile = itemEnchantInfo;
                    type = "EnchantData";
                    secondaryType = "Enchant";
                    attributeId = "id";
                    editChosenItemStat.Enabled = true;
                    apply.Enabled = true;
                    editChosenItemStat.Text = stats.ToString();
                }



            }
        }


        private void apply_Click(object sender, EventArgs e)
        {
            IEnumerable<string> changed;
            XDocument edited;
            switch (type)
            {
                case "Equipment":
                    // Each branch reads the id from the root element of the edited text, so the
                    // target is the id written in the editor, not the row that was selected. For
                    // example, changing id="5" to id="6" in a Passive replaces Passive 6; if no
                    // Passive 6 exists, nothing is saved.
                    edited = XDocument.Parse(editChosenItemStat.Text);
                    changed = changeEquipmentStatById(int.Parse(edited.Elements().First().Attribute(attributeId).Value));
                    break;
                case "Passive":
                    edited = XDocument.Parse(editChosenItemStat.Text);
                    changed = changePassiveById(int.Parse(edited.Elements().First().Attribute(attributeId).Value));
                    break;
                // Both enchant-info cases search the same document, narrowed by secondaryType to
                // Enchant or Category elements.
                case "EnchantData":
                    edited = XDocument.Parse(editChosenItemStat.Text);
                    changed = changeEnchantInfoById(int.Parse(edited.Elements().First().Attribute(attributeId).Value));
                    break;
                case "PassivityCategoryData":
                    edited = XDocument.Parse(editChosenItemStat.Text);
                    changed = changePassiveCategoryDataById(int.Parse(edited.Elements().First().Attribute(attributeId).Value));
                    break;
                case "ItemEnchant":
                    edited = XDocument.Parse(editChosenItemStat.Text);
                    changed = changeItemEnchantMaterialById(int.Parse(edited.Elements().First().Attribute(attributeId).Value));
                    break;
                default:
                    changed = null;
                    break;
            }
            // The change iterators are lazy, so Count replaces every matching element before the
            // file is saved once. If no element matched, nothing is saved and the editor stays
            // open.
            if (changed.Count() > 0)
            { 
            // Saving in place writes the whole document back to the path it was loaded from.
            // EnchantData and PassivityCategoryData share a path because both live in one
            // document.
            if (saveToFile.Checked)
            {
                    switch (type)
                    {
                        case "Equipment":
                            currentlyEditingFile.Save(itemBaseStatsName);
                            break;
                        case "Passive":
                            currentlyEditingFile.Save(itemPassivesName);
                            break;
                        case "EnchantData":
                            currentlyEditingFile.Save(itemEnchantInfoName);
                            break;
                        case "PassivityCategoryData":
                            currentlyEditingFile.Save(itemEnchantInfoName);
                            break;
                        case "ItemEnchant":
                            currentlyEditingFile.Save(itemEnchantMaterialDataName);
                            break;
                    }
                    editChosenItemStat.Enabled = false;
                    apply.Enabled = false;
                    editChosenItemStat.Text = "Choose a passive to edit.";
                    // Reruns Search, which reloads every picked file from disk and rebuilds the
                    // lists, so the saved change shows up.
                    search_Click(null, null);
                }
                else
            {
                    
                    // Otherwise the document is written to a file chosen here. The Search that
                    // follows reloads from the picked paths, so the lists then show those files,
                    // not the edit. Cancelling leaves the editor open, and the replaced element
                    // stays in the in-memory document until the next Search.
                    using (SaveFileDialog savefile = new SaveFileDialog())
                    {
                        savefile.InitialDirectory = "C:\\";
                        savefile.RestoreDirectory = true;
                        savefile.Title = "Select save location file name";
                        savefile.DefaultExt = "xml";
                        savefile.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
                        if (savefile.ShowDialog() == DialogResult.OK)
                    {
                        currentlyEditingFile.Save(savefile.FileName);
                        editChosenItemStat.Enabled = false;
                        apply.Enabled = false;
                        editChosenItemStat.Text = "Choose a passive to edit.";
                        search_Click(null, null);
                        }
                    }
                }
            }

        }

        // Load files into application.
        private void loadFiles()
        {
            // Four documents are reset before reloading, so a source with an empty path is null
            // afterwards and its generator is skipped. Each Search reads the picked files fresh
            // from disk, which discards any in-memory edit not saved to its loaded path.
            items = null;
            itemPassives = null;
            itemBaseStats = null;
            itemEnchantInfo = null;
            // XDocument.Load throws on a missing or malformed file, and the exception leaves
            // search_Click before any generator runs.
            if (itemEnchantInfoName != "")
                itemEnchantInfo = XDocument.Load(itemEnchantInfoName);

            if (itemsName != "")
                items = XDocument.Load(itemsName);

            if (itemPassivesName != "")
                itemPassives = XDocument.Load(itemPassivesName);

            if (itemBaseStatsName != "")
                itemBaseStats = XDocument.Load(itemBaseStatsName);

            if (itemEnchantMaterialDataName != "")
                itemEnchantMaterialData = XDocument.Load(itemEnchantMaterialDataName);
        }

        /// <summary>
        /// Lazy lookups for the edit buttons: each yields every element of its kind whose id
        /// attribute equals id, and uses its document without a null check. The int cast needs that
        /// attribute on every element of that name.
        /// </summary>
        private IEnumerable<XElement> statInfoFromId(int id)
        {
            foreach (XElement statData in itemBaseStats.Descendants("Equipment"))
                if ((int)statData.Attribute("equipmentId") == id)
                    yield return statData;
        }
        private IEnumerable<XElement> passiveInfoFromId(int id)
        {
            foreach (XElement statData in itemPassives.Descendants("Passive"))
                if ((int)statData.Attribute("id") == id)
                    yield return statData;
        }
        private IEnumerable<XElement> passiveCategoryInfoFromId(int id)
        {
            foreach (XElement statData in itemEnchantInfo.Descendants("PassivityCategoryData").Descendants("Category"))
                if ((int)statData.Attribute("id") == id)
                    yield return statData;
        }

        private IEnumerable<XElement> enchantStatInfoFromId(int id)
        {
            foreach (XElement statData in itemEnchantInfo.Descendants("EnchantData").Descendants("Enchant"))
                if ((int)statData.Attribute("id") == id)
                    yield return statData;
        }
        private IEnumerable<XElement> enchantMaterialDataInfoFromId(int id)
        {
            foreach (XElement statData in itemEnchantMaterialData.Descendants("ItemEnchant"))
                if ((int)statData.Attribute("materialEnchantId") == id)
                    yield return statData;
        }

        private IEnumerable<string> changeEquipmentStatById(int id)
        {
            // ToList snapshots the candidates first, so ReplaceWith, which takes the old element
            // out of the tree, does not disturb the sequence being walked. Each match gets a
            // freshly parsed element from the editor text and yields once for apply_Click to
            // count.
            foreach (XElement statData in currentlyEditingFile.Descendants(type).ToList())
                if ((int)statData.Attribute(attributeId) == id)
                {
                    statData.ReplaceWith(XDocument.Parse(editChosenItemStat.Text).Elements().First());
                    yield return "";
                }

        }

        private IEnumerable<string> changeItemEnchantMaterialById(int id)
        {
            // Same replacement steps for ItemEnchant elements, matched on materialEnchantId.
            foreach (XElement statData in currentlyEditingFile.Descendants(type).ToList())
                if ((int)statData.Attribute(attributeId) == id)
                {
                    statData.ReplaceWith(XDocument.Parse(editChosenItemStat.Text).Elements().First());
                    yield return "";
                }

        }

        private IEnumerable<string> changePassiveById(int id)
        {
            // Same replacement steps for Passive elements, matched on id.
            foreach (XElement statData in currentlyEditingFile.Descendants(type).ToList())
                if ((int)statData.Attribute(attributeId) == id)
                {
                    statData.ReplaceWith(XDocument.Parse(editChosenItemStat.Text).Elements().First());
                    yield return "";
                }

        }

        private IEnumerable<string> changeEnchantInfoById(int id)
        {
            // Only secondaryType elements under type are searched, so Enchant ids are not confused
            // with Category ids in the same document.
            foreach (XElement statData in currentlyEditingFile.Descendants(type).Descendants(secondaryType).ToList())
                if ((int)statData.Attribute(attributeId) == id)
                {
                    statData.ReplaceWith(XDocument.Parse(editChosenItemStat.Text).Elements().First());
                    yield return "";
                }

        }

        private IEnumerable<string> changePassiveCategoryDataById(int id)
        {
            // Same narrowed search, for Category elements under PassivityCategoryData.
            foreach (XElement statData in currentlyEditingFile.Descendants(type).Descendants(secondaryType).ToList())
                if ((int)statData.Attribute(attributeId) == id)
                {
                    statData.ReplaceWith(XDocument.Parse(editChosenItemStat.Text).Elements().First());
                    yield return "";
                }

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }
    }
}
