/*
 * Runs the ItemParser window against five small XML files and checks the results through its named
 * controls. xUnit builds a new instance for each test, so each test gets its own temporary folder
 * and form. The constructor writes the files, stores their paths in the form's private fields by
 * reflection, then shows the form. The tests type an item id, click Search, select list rows, and
 * press the edit and Apply buttons. They then check the list boxes, the text boxes and the saved
 * files.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using PassivityCrafter;
using Xunit;

namespace PassivityCrafter.Tests
{
    /// <summary>
    /// Drives the real main window: the five data files are written to a temporary folder and
    /// their paths put where the Pick buttons' dialogs would put them.
    /// </summary>
    public class ItemParserTests : IDisposable
    {
        /// <summary>
        /// A random name keeps each instance's files apart; Dispose deletes the whole folder.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// The field initializer creates the form before the constructor body runs, so Pick can set
        /// its private path fields before Show raises the Load event.
        /// </summary>
        readonly ItemParser form = new ItemParser();

        public ItemParserTests()
        {
            Directory.CreateDirectory(folder);
            // Item 100 links into all five files, and its passivity link has a trailing semicolon.
            // Item 101 links only equipment 11, so its other link boxes and panels stay empty.
            Pick("itemsName", "<Items><Item id='100' linkEquipmentId='10' linkPassivityId='1001;1002;' linkPassivityCategoryId='50'"
                + " linkEnchantId='70' linkMaterialEnchantId='80'/><Item id='101' linkEquipmentId='11'/></Items>");
            Pick("itemPassivesName", "<Passives><Passive id='1001' type='1' value='2' tickInterval='0'/>"
                + "<Passive id='1002' type='1' value='3' tickInterval='0'/><Passive id='5' type='2' value='4' tickInterval='1'/>"
                + "<Passive id='7' type='2' value='5' tickInterval='1'/></Passives>");
            Pick("itemBaseStatsName", "<Equipments><Equipment equipmentId='10' atk='5'/><Equipment equipmentId='11' atk='6'/></Equipments>");
            // Category 50 lists passives 5 and 6, but the passivity file has no 6. Enchant 70
            // contains a comment node and an Effect that points to category 60, which pulls in
            // passive 7.
            Pick("itemEnchantInfoName", "<EnchantInfo><PassivityCategoryData><Category id='50' passivityLink='5,6'/>"
                + "<Category id='60' passivityLink='7'/></PassivityCategoryData><EnchantData><Enchant id='70'><!-- note -->"
                + "<BasicStat kind='1' rate='2'/><BasicStat kind='3' step='1' rate='4'/><Effect step='2' passivityCategoryId='60'/>"
                + "</Enchant><Enchant id='71'><BasicStat kind='9' rate='9'/></Enchant></EnchantData></EnchantInfo>");
            Pick("itemEnchantMaterialDataName", "<Materials><ItemEnchant materialEnchantId='80'>"
                + "<MaterialItem enchantStep='1' enchantProb='0.5'><Material id='900' amount='2'/></MaterialItem></ItemEnchant></Materials>");
            form.Show();
        }

        /// <summary>
        /// The form is disposed before the folder is deleted.
        /// </summary>
        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The file is named after the field, so a later call for the same field overwrites the
        /// same path. The field name must match a private instance field of ItemParser; otherwise
        /// GetField returns null and SetValue throws.
        /// </summary>
        void Pick(string field, string xml)
        {
            var path = Path.Combine(folder, field + ".xml");
            File.WriteAllText(path, xml);
            typeof(ItemParser).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, path);
        }

        /// <summary>
        /// Controls[name] searches only the form's direct children by Name. The cast throws if that
        /// control has a different type.
        /// </summary>
        T Get<T>(string name) where T : Control => (T)form.Controls[name];

        string[] Rows(string list) => Get<ListBox>(list).Items.Cast<object>().Select(o => o.ToString()).ToArray();

        string Box(string name) => Get<TextBox>(name).Text;

        void Search(string id)
        {
            Get<TextBox>("ItemIDBox").Text = id;
            Get<Button>("search").PerformClick();
        }

        /// <summary>
        /// If the row is missing, IndexOf gives -1, and setting SelectedIndex to -1 clears the
        /// selection.
        /// </summary>
        void Select(string list, string row) => Get<ListBox>(list).SelectedIndex = Array.IndexOf(Rows(list), row);

        /// <summary>
        /// The order matters. Search fills the panels, the row picks the entry, and the edit button
        /// opens the editor. The XML is typed in, and saveToFile is checked before Apply so the
        /// edit is written to disk.
        /// </summary>
        void ApplyToLoadedFile(string list, string row, string edit, string xml)
        {
            Search("100");
            Select(list, row);
            Get<Button>(edit).PerformClick();
            Get<TextBox>("editChosenItemStat").Text = xml;
            Get<CheckBox>("saveToFile").Checked = true;
            Get<Button>("apply").PerformClick();
        }

        /// <summary>
        /// Each row names one panel as its id, key and value lists, which are expected to stay
        /// row-aligned.
        /// </summary>
        static readonly string[][] Panels =
        {
            new[] { "equipmentId", "equipmentIdKey", "equipmentIdValue" },
            new[] { "passivityId", "passivityIdKey", "passivityIdValue" },
            new[] { "passivityCategoryId", "passivityCategoryIdKey", "passivityCategoryIdValue" },
            new[] { "enchantEffectsId", "enchantEffectsIdKey", "enchantEffectsIdValue" },
            new[] { "enchantMaterialDataId", "enchantMaterialDataKey", "enchantMaterialDataValue" },
        };

        [Fact]
        public void StartRunsTheLoadHandler()
        {
            Assert.True(form.Visible);
            // A label whose text no longer equals its control name shows that the Load handler ran
            // when the form was shown.
            Assert.NotEqual("label7", Get<Label>("label7").Text);
        }

        [Fact]
        public void SearchFillsLinkBoxesAndAllFivePanels()
        {
            Search("100");

            Assert.Equal(new[] { "10", "1001;1002;", "50", "70", "80" },
                new[] { "itemEqId", "itemPassId", "itemPassCategoryId", "itemEnchEffectsId", "ItemEnchantMatDataId" }.Select(Box));
            Assert.Equal(new[] { "equipmentId", "atk" }, Rows("equipmentIdKey"));
            Assert.Equal(new[] { "10", "5" }, Rows("equipmentIdValue"));
            // For material data, the step's attributes, then the attributes of its Material child,
            // each group ends with a separator.
            Assert.Equal(new[] { "enchantStep", "enchantProb", "--------", "id", "amount", "--------" }, Rows("enchantMaterialDataKey"));
            foreach (var panel in Panels)
                Assert.NotEmpty(Rows(panel[0]));
        }

        [Fact]
        public void SelectingARowSelectsTheSameRowInThePanelsOtherColumns()
        {
            Search("100");

            foreach (var panel in Panels)
                foreach (var column in panel)
                {
                    // Index 1 must exist in every column, so every panel for item 100 has at least
                    // two rows.
                    Get<ListBox>(column).SelectedIndex = 1;
                    Assert.All(panel, other => Assert.Equal(1, Get<ListBox>(other).SelectedIndex));
                    Get<ListBox>(column).SelectedIndex = 0;
                    Assert.All(panel, other => Assert.Equal(0, Get<ListBox>(other).SelectedIndex));
                }
        }

        [Fact]
        public void EachEditButtonPutsTheSelectedEntrysXmlIntoTheEditor()
        {
            Search("100");
            var editor = Get<TextBox>("editChosenItemStat");
            var edits = new[]
            {
                new[] { "equipmentId", "10", "editEquipmentStats", "<Equipment equipmentId=\"10\"" },
                new[] { "passivityId", "5 By Category", "editEquipmentPassive", "<Passive id=\"5\"" },
                new[] { "passivityCategoryId", "60 By Enchant", "editEquipmentCategory", "<Category id=\"60\"" },
                new[] { "enchantEffectsId", "70", "editEquipmentEnchantStat", "<Enchant id=\"70\"" },
                new[] { "enchantMaterialDataId", "80", "editEnchantMaterialData", "<ItemEnchant materialEnchantId=\"80\"" },
            };
            foreach (var edit in edits)
            {
                Select(edit[0], edit[1]);
                Get<Button>(edit[2]).PerformClick();
                Assert.StartsWith(edit[3], editor.Text);
                Assert.True(editor.Enabled && Get<Button>("apply").Enabled);
            }
        }

        [Fact]
        public void ApplyWritesTheEditToTheLoadedFileAndReloads()
        {
            // Two entries share the key, and Apply replaces both.
            Pick("itemBaseStatsName", "<Equipments><Equipment equipmentId='10' atk='5'/><Equipment equipmentId='11' atk='6'/>"
                + "<Equipment equipmentId='10' atk='7'/></Equipments>");
            // With two Equipment entries keyed 10, both get atk 9 while entry 11 keeps 6. After
            // the reload, the value list shows two groups of "10, 9".
            ApplyToLoadedFile("equipmentId", "10", "editEquipmentStats", "<Equipment equipmentId=\"10\" atk=\"9\" />");

            var saved = XDocument.Load(Path.Combine(folder, "itemBaseStatsName.xml")).Descendants("Equipment").ToList();
            Assert.Equal(new[] { "9", "6", "9" }, saved.Select(e => e.Attribute("atk").Value));
            Assert.Equal(new[] { "10", "9", "10", "9" }, Rows("equipmentIdValue"));
            Assert.False(Get<Button>("apply").Enabled);
        }

        [Fact]
        public void NonNumericIdListsNothingAndMissingLinksStayEmpty()
        {
            // A non-numeric id lists no rows in any panel.
            Search("ItemID");
            Assert.All(Panels, panel => Assert.Empty(Rows(panel[0])));
            Assert.Equal("", Box("itemEqId"));

            Search("101");
            Assert.Equal("11", Box("itemEqId"));
            Assert.Equal("", Box("itemPassId"));
            Assert.Empty(Rows("passivityId"));
            Assert.Empty(Rows("enchantMaterialDataId"));

            // A second non-numeric search leaves the link boxes from item 101 as they were.
            Search("ItemID");
            Assert.Equal("11", Box("itemEqId"));

            // A number that no Item has empties the boxes, so no other item's links are listed.
            Search("999");
            Assert.Equal("", Box("itemEqId"));
            Assert.Empty(Rows("equipmentId"));
        }

        [Fact]
        public void LinkListsGiveOneRowGroupPerId()
        {
            Search("100");

            // Each passive has three attributes, so its id is repeated three times and then
            // followed by a separator row.
            Assert.Equal(new[] { "1001", "1001", "1001", "--------", "1002", "1002", "1002", "--------" }, Rows("passivityId").Take(8));
            Assert.Equal(new[] { "type", "value", "tickInterval", "--------" }, Rows("passivityIdKey").Take(4));
            Assert.Equal(new[] { "5", "--------", "6", "--------" }, Rows("passivityCategoryIdValue").Take(4));
            // Category 50 has one passivityLink attribute holding "5,6", and each linked id gets a
            // one-row group under it.
            Assert.Equal(new[] { "50", "--------", "50", "--------" }, Rows("passivityCategoryId").Take(4));
        }

        [Fact]
        public void EnchantEffectsBringInCategoryPassivesAndColumnsStayAligned()
        {
            Search("100");

            // Enchant 70 yields three groups, two BasicStat and one Effect; the comment node adds
            // no rows.
            Assert.Equal(new[] { "kind", "rate", "--------", "kind", "step", "rate", "--------", "step", "passivityCategoryId", "--------" },
                Rows("enchantEffectsIdKey"));
            Assert.Equal(new[] { "1", "2", "--------", "3", "1", "4", "--------", "2", "60", "--------" }, Rows("enchantEffectsIdValue"));
            Assert.Equal(10, Rows("enchantEffectsId").Length);
            // Skip(4) passes the two category-50 groups; category 60 comes in through the
            // enchant's Effect.
            Assert.Equal(new[] { "60 By Enchant", "--------" }, Rows("passivityCategoryId").Skip(4));
            Assert.Equal(new[] { "7 By Enchant", "--------" }, Rows("passivityCategoryIdValue").Skip(4));
            // Passive 6 is not in the passivity file, so only 5 and 7 are added.
            Assert.Equal(new[] { "5 By Category", "7 By Enchant By Category" }, Rows("passivityId").Skip(8).Where(r => r != "--------").Distinct());
            // The id column carries one row for every value row, so the columns stay aligned.
            Assert.Equal(Rows("passivityId").Length, Rows("passivityIdValue").Length);
        }

        [Fact]
        public void EditWithoutAnIdRowLeavesTheEditorClosed()
        {
            Search("100");
            // Nothing is selected in the passivity panel when its edit button is pressed.
            Get<Button>("editEquipmentPassive").PerformClick();
            // A separator row holds no id, so editing it must not open the editor.
            Select("enchantEffectsId", "--------");
            Get<Button>("editEquipmentEnchantStat").PerformClick();

            Assert.False(Get<TextBox>("editChosenItemStat").Enabled);
            Assert.False(Get<Button>("apply").Enabled);
        }

        [Fact]
        public void ApplyingAnEnchantReplacesOnlyThatEnchant()
        {
            // Only Enchant 70 is replaced. Enchant 71 keeps kind 9, and the category data is left
            // untouched.
            ApplyToLoadedFile("enchantEffectsId", "70", "editEquipmentEnchantStat", "<Enchant id=\"70\"><BasicStat kind=\"8\" rate=\"8\" /></Enchant>");

            var saved = XDocument.Load(Path.Combine(folder, "itemEnchantInfoName.xml"));
            Assert.Equal(new[] { "8", "9" }, saved.Descendants("BasicStat").Select(e => e.Attribute("kind").Value));
            Assert.Equal(2, saved.Descendants("PassivityCategoryData").Elements("Category").Count());
            // After the reload, the panel shows the single BasicStat group from the edit.
            Assert.Equal(new[] { "kind", "rate", "--------" }, Rows("enchantEffectsIdKey"));
        }
    }
}
