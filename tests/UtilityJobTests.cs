/*
 * Exercises the Utilities menu jobs on the sample adventure: validation, search, the HTML report,
 * appending direction names, generating doors, dead bodies and room titles, and the DAT file
 * editor with its schemas. Most dialogs are driven from Ui.OnNextForm callbacks that act on the
 * dialog once it is shown, so the messages and rows they collect are asserted after the menu call
 * returns. Jobs that open a web page are caught by CatchBrowser, and WaitFor then reads the copied
 * page. Jobs that add records rely on the sample's counts: three artifacts, two monsters and three
 * rooms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EamonDeluxe5Editor.Dialogs;
using EamonDeluxe5Editor.Types;
using Xunit;

namespace EamonDeluxe5Editor.Tests
{
    public class UtilityJobTests
    {
        /// <summary>
        /// Puts an xdg-open first on the PATH that copies the page it is handed to a file, and
        /// returns that file's path.
        /// </summary>
        static string CatchBrowser()
        {
            var bin = Data.NewFolder();
            var page = Path.Combine(bin, "page.html");
            // The script copies its first argument, the page path it is handed, to the fixed page
            // file.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\ncp \"$1\" " + page + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            // Only this process's PATH changes, and the new folder comes first, so the editor's
            // lookup of xdg-open finds the script.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            return page;
        }

        static string WaitFor(string file)
        {
            // Waits up to 100 times 100 ms for the copy, then 100 ms more so the file can finish
            // being written before it is read.
            for (var i = 0; i < 100 && !File.Exists(file); i++) Thread.Sleep(100);
            Thread.Sleep(100);
            return File.ReadAllText(file);
        }

        [Fact]
        public void ValidateListsNoErrorsForACleanAdventure()
        {
            var form = Ui.Open(Data.Sample());
            try
            {
                // The sample breaks no rule, so the result box holds only the no-errors line once
                // trimmed.
                Ui.Menu(form, "validateToolStripMenuItem1");
                var dlg = Application.OpenForms.OfType<ValidateDialog>().Single();
                Ui.Press(dlg, "Start Validation");
                Assert.Equal("No validation errors found!", Ui.Find<TextBox>(dlg, "txtValidationResults").Text.Trim());
                dlg.Close();
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void SearchListsEveryKindAndSelectsTheDoubleClickedItem()
        {
            var form = Ui.Open(Data.Sample());
            try
            {
                var rows = new List<string>();
                var messages = new List<string>();
                Ui.OnNextForm(f =>
                {
                    Ui.Answer(messages);
                    Ui.Press(f, "Search");
                    // The spaces are trimmed and "O" matches lower-case text in names or
                    // descriptions: Cave entrance is listed through "A dark cave mouth", while
                    // rat, with "A rat.", is not.
                    Ui.Set(f, "txtCriteria", " O ");
                    Ui.Press(f, "Search");
                    var results = Ui.Find<ListView>(f, "lvResults");
                    rows.AddRange(results.Items.Cast<ListViewItem>().Select(i => i.Text + ":" + i.SubItems[1].Text));
                    // Results come rooms, artifacts, effects, monsters, so item 7 is the orc,
                    // MONSTER1 in the tree.
                    results.Items[7].Selected = true;
                    // Ui.Call raises the double click, which selects the matching tree node.
                    Ui.Call(results, "OnDoubleClick", EventArgs.Empty);
                    f.Close();
                });
                Ui.Menu(form, "searchToolStripMenuItem");
                Assert.Equal("Please enter a search string.", messages.Single());
                Assert.Equal(new[] { "Room:Cave entrance", "Room:Hall", "Artifact:sword", "Artifact:lamp", "Artifact:chest",
                    "Effect:Effect #1", "Effect:Effect #2", "Monster:orc" }, rows);
                Assert.Equal("MONSTER1", Ui.Tree(form).SelectedNode.Name);
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void ReportFillsTheTemplateAndOpensThePage()
        {
            var page = CatchBrowser();
            var form = Ui.Open(Data.Sample());
            try
            {
                Ui.Menu(form, "createReportToolStripMenuItem");
                var html = WaitFor(page);
                Assert.Contains("<h1>Cave of Tests</h1>", html);
                Assert.Contains("<tr><td>3</td><td>Hall</td><td>A long hall.</td></tr>", html);
                Assert.Contains("<tr><td>2</td><td>lamp</td><td>An old lamp.</td><td>-1 (Carried by Player)</td></tr>", html);
                Assert.Contains("<tr><td>3</td><td>chest</td><td>A wooden chest.</td><td>2 (In 'Inner cave')</td></tr>", html);
                Assert.Contains("<tr><td>1</td><td>Effect #1</td><td>The wind howls.</td></tr>", html);
                Assert.Contains("<tr><td>2</td><td>rat</td><td>A rat.</td><td>1 (In 'Cave entrance')</td></tr>", html);
                Assert.DoesNotContain("TEMPLATE", html);
                Assert.DoesNotContain("@", html);
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void AppendDirectionNamesSkipsNamesThatWouldGrowTooLong()
        {
            var form = Ui.Open(Data.Sample());
            try
            {
                // A 74-character name is too long to take a suffix, and PopulateTree refreshes the
                // tree with it.
                form.Adventure.GetRoom(2).Name = new string('x', 74);
                form.TreeUIManager.PopulateTree();
                form.TreeUIManager.SelectNode("ROOM1");
                // The job asks for confirmation first, answered Yes.
                Ui.Answer(new List<string>(), "Yes");
                Ui.Menu(form, "appendDirectionNamesToolStripMenuItem");
                Assert.Equal("Cave entrance (N/D)", Ui.Find<TextBox>(form, "txtRoomName").Text);
                // Selecting another room checks that leaving room 1 keeps its new name rather than
                // writing back the old box text.
                form.TreeUIManager.SelectNode("ROOM3");
                Assert.Equal("Cave entrance (N/D)", form.Adventure.GetRoom(1).Name);
                Assert.Equal(74, form.Adventure.GetRoom(2).Name.Length);
                Assert.Equal("Hall (W)", form.Adventure.GetRoom(3).Name);
                Assert.Equal("3 - Hall (W)", Ui.Tree(form).Nodes.Find("ROOM3", true)[0].Text);
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void GenerateDoorsAddsKeyAndDoorAndLinksTheExit()
        {
            var form = Ui.Open(Data.Sample());
            try
            {
                var messages = new List<string>();
                Ui.OnNextForm(f =>
                {
                    // Room Beyond 9 does not exist, so the first OK is refused.
                    Ui.Set(f, "txtRoomA", "2");
                    Ui.Set(f, "txtRoomB", "9");
                    Ui.Set(f, "txtDoorName", "oak door");
                    Ui.Set(f, "txtDoorDesc", "A heavy door.");
                    Ui.Answer(messages);
                    Ui.Press(f, "OK");
                    Ui.Set(f, "txtRoomB", "3");
                    // Index 2 is East, so room 2's slot 2 becomes 1000 + 5, pointing at the door,
                    // artifact 5.
                    Ui.Find<ComboBox>(f, "cboDirection").SelectedIndex = 2;
                    Ui.Set(f, "txtKeyName", "brass key");
                    Ui.Set(f, "txtKeyDesc", "A small key.");
                    // "x" is not an integer, so the second OK is refused too and the third
                    // succeeds.
                    Ui.Set(f, "txtKeyLocation", "x");
                    Ui.Answer(messages);
                    Ui.Press(f, "OK");
                    Ui.Set(f, "txtKeyLocation", "1");
                    Ui.Press(f, "OK");
                });
                form.TreeUIManager.SelectNode("ROOM2");
                Ui.Menu(form, "generateDoorsGatesToolStripMenuItem");
                // Moving off room 2 lets the assertions read the room data the job wrote.
                form.TreeUIManager.SelectNode("ROOM1");
                Assert.Equal(new[] { "Invalid Room # for Room Beyond!", "Key Location: This field must be a valid INTEGER!" }, messages);
                var key = form.Adventure.GetArtifact(4);
                var door = form.Adventure.GetArtifact(5);
                // The key takes the next number, 4, before the door, 5; the door sits in room 2,
                // has weight -999 and leads to room 3 with key 4.
                Assert.Equal(("brass key", ArtifactType.Treasure, (short)1), (key.Name, key.Type, key.Location));
                Assert.Equal(("oak door", ArtifactType.DoorGate, (short)-999, (short)2), (door.Name, door.Type, door.Weight, door.Location));
                Assert.Equal(new short[] { 3, 4, 1, 0 }, new[] { door.DoorRoomBeyond, door.DoorKeyNumber, door.DoorOpenClosed, door.DoorHidden });
                Assert.Equal(new short[] { 0, 1, 1005, 0, 0, 0 }, form.Adventure.GetRoom(2).Data.Take(6));
                Assert.Single(Ui.Tree(form).Nodes.Find("ARTIFACT5", true));
                Assert.True(form.DirtyFlag);
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void GenerateDeadBodiesGivesEachBodyItsOwnNumber()
        {
            var form = Ui.Open(Data.Sample());
            try
            {
                // A new artifact first takes number 4, so the bodies start at 5.
                Ui.Menu(form, "newArtifactToolStripMenuItem");
                var messages = new List<string>();
                Ui.OnNextForm(f =>
                {
                    var monsters = Ui.Find<ListView>(f, "lvMonsters").Items.Cast<ListViewItem>().ToList();
                    // With no monster checked, OK is refused with a message; checking all of them
                    // then makes one body each.
                    monsters.ForEach(i => i.Checked = false);
                    Ui.Answer(messages);
                    Ui.Press(f, "OK");
                    monsters.ForEach(i => i.Checked = true);
                    Ui.Press(f, "OK");
                });
                Ui.Menu(form, "generateDeadBodiesToolStripMenuItem");
                Assert.Equal("You must select at least one Monster!", messages.Single());
                var bodies = form.Adventure.Artifacts.Where(a => a.Type == ArtifactType.DeadBody).ToList();
                Assert.Equal(new[] { "dead orc", "dead rat" }, bodies.Select(b => b.Name));
                Assert.Equal(new[] { 5, 6 }, bodies.Select(b => b.Number));
                // User1 holds the number of the monster the body belongs to.
                Assert.Equal(new short[] { 1, 2 }, bodies.Select(b => b.User1));
                Assert.Single(Ui.Tree(form).Nodes.Find("ARTIFACT6", true));

                // A monster that has its body already is left unchecked the next time.
                var dlg = new GenerateBodiesDialog();
                dlg.Initialize(form.Adventure);
                Assert.Empty(Ui.Find<ListView>(dlg, "lvMonsters").CheckedItems);
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void RoomTitleGeneratorNamesRoomsAndAddsMissingOnes()
        {
            var form = Ui.Open(Data.Sample());
            try
            {
                var messages = new List<string>();
                Ui.OnNextForm(f =>
                {
                    Ui.Set(f, "txtRoomNumbers", "0, 2, 5");
                    Ui.Set(f, "txtTitleTempl", "The %ADJ %NOUN");
                    Ui.Answer(messages);
                    // Without macros the first OK is refused.
                    Ui.Press(f, "OK");
                    // A key given twice takes its last line.
                    Ui.Set(f, "txtMacros", string.Join(Environment.NewLine, "%ADJ=dry", "%ADJ=damp", "%NOUN=grotto, grotto"));
                    Ui.Press(f, "OK");
                });
                form.TreeUIManager.SelectNode("ROOM2");
                Ui.Menu(form, "roomTitleGeneratorToolStripMenuItem");
                // The generator marks the adventure changed, and the save afterwards still keeps
                // the names.
                Assert.True(form.DirtyFlag);
                Ui.Menu(form, "saveToolStripMenuItem");
                Assert.Equal("No macros have been defined!", messages.Single());
                Assert.Equal(new[] { "Cave entrance", "The damp grotto", "Hall", "TODO", "The damp grotto" },
                    form.Adventure.Rooms.Select(r => r.Name));
                Assert.Equal("5 - The damp grotto", Ui.Tree(form).Nodes.Find("ROOM5", true)[0].Text);
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void DatFileEditorDefinesSchemaAndRoundTripsAFile()
        {
            var page = CatchBrowser();
            var dir = Data.NewFolder();
            var dat = Path.Combine(dir, "DOORS.DAT");
            // Two 16-byte records laid out as the schema below defines them: a 10-byte name, a
            // 2-byte room and a 4-byte artifact number.
            var bytes = Data.Record("gate", 10, 2).Concat(BitConverter.GetBytes(1))
                .Concat(Data.Record("well", 10, 3)).Concat(BitConverter.GetBytes(3)).ToArray();
            File.WriteAllBytes(dat, bytes);
            // ODD.DAT's 20 bytes do not divide into 16-byte records, and opening it with this
            // schema is refused.
            File.WriteAllBytes(Path.Combine(dir, "ODD.DAT"), new byte[20]);
            var form = Ui.Open(Data.Sample());
            try
            {
                var messages = new List<string>();
                var rows = new List<string>();
                Ui.OnNextForm(f =>
                {
                    void AddField(string name, string type, string length = null) =>
                        Ui.AnswerInput(name, () => Ui.AnswerInput(type, length == null ? (Action)null : () => Ui.AnswerInput(length)));
                    AddField("NAME", "String", "10");
                    Ui.Link(f, "btnAddField");
                    // The type may be typed in any case; the saved schema spells it Integer and
                    // Long, with lengths 2 and 4.
                    AddField("ROOM", "integer");
                    Ui.Link(f, "btnAddField");
                    AddField("ARTNUM", "Long");
                    Ui.Link(f, "btnAddField");
                    // "room" clashes with ROOM regardless of case, so the field is refused with a
                    // message.
                    Ui.AnswerInput("room", () => Ui.AnswerInput("Long", () => Ui.Answer(messages)));
                    Ui.Link(f, "btnAddField");
                    // 10 + 2 + 4 = 16 bytes per record.
                    Assert.Equal("16", Ui.Find<TextBox>(f, "txtRecLength").Text);

                    Ui.AnswerFileDialog(Path.Combine(dir, "doors.xml"));
                    Ui.Link(f, "btnSaveSchema");
                    Ui.AnswerFileDialog(Path.Combine(dir, "ODD.DAT"));
                    Ui.Answer(messages);
                    Ui.Link(f, "btnOpenDATFile");
                    Ui.AnswerFileDialog(dat);
                    Ui.Link(f, "btnOpenDATFile");
                    var grid = Ui.Find<DataGridView>(f, "gvRecords");
                    // The grid's blank row for new entries is skipped, leaving only the two loaded
                    // records.
                    rows.AddRange(grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
                    // A row typed in holds text. A cell never filled is refused before the file it
                    // would replace is touched, and its row is counted from 1.
                    void Type(int row, string column, string text)
                    {
                        // Text goes in through the cell's editing control, and moving the current
                        // cell back to row 0 ends the edit on that row.
                        grid.CurrentCell = grid.Rows[row].Cells[column];
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = text;
                        grid.NotifyCurrentCellDirty(true);
                        grid.EndEdit();
                        grid.CurrentCell = grid.Rows[0].Cells[0];
                    }
                    // Row index 2 is the blank row after the two loaded records, so typing here
                    // starts a third record.
                    Type(2, "NAME", "cave");
                    Type(2, "ROOM", "3");
                    Ui.AnswerFileDialog(dat);
                    // The overwrite prompt is confirmed, yet the save is refused and the file
                    // keeps its original bytes.
                    Ui.OnNextForm(overwrite => { Ui.Answer(messages); Ui.Press(overwrite, "OK"); });
                    Ui.Link(f, "btnSaveDATFile");
                    Assert.Equal("Invalid data in Row #3, field 'ARTNUM'!", messages.Last());
                    Assert.Equal(bytes, File.ReadAllBytes(dat));
                    Type(2, "ARTNUM", "3");
                    Ui.AnswerFileDialog(Path.Combine(dir, "COPY.DAT"));
                    Ui.Link(f, "btnSaveDATFile");
                    // The report shows each ROOM and ARTNUM value followed by the sample's room or
                    // artifact name in brackets.
                    Ui.Link(f, "lbCreateReport");
                    f.Close();
                });
                Ui.Menu(form, "dATFileEditorToolStripMenuItem");

                Assert.Equal(new[] { "This field name is already in use!", "This schema is not valid for this data file!",
                    "Invalid data in Row #3, field 'ARTNUM'!" }, messages);
                Assert.Equal(new[] { "gate,2,1", "well,3,3" }, rows);
                // COPY.DAT holds the two original records followed by the new one.
                Assert.Equal(bytes.Concat(Data.Record("cave", 10, 3)).Concat(BitConverter.GetBytes(3)), File.ReadAllBytes(Path.Combine(dir, "COPY.DAT")));
                var html = WaitFor(page);
                Assert.Contains("<td>gate</td><td>2&nbsp;&nbsp;[Inner cave]</td><td>1&nbsp;&nbsp;[sword]</td>", html);

                var schema = new DATFileSchema();
                schema.Load(Path.Combine(dir, "doors.xml"));
                Assert.Equal(new[] { "NAME:String:10", "ROOM:Integer:2", "ARTNUM:Long:4" },
                    schema.Fields.Select(x => x.Name + ":" + x.Type + ":" + x.Length));
                // Find ignores surrounding spaces and letter case.
                Assert.Equal("ARTNUM", schema.Find(" artnum ").Name);

                // A new dialog opened on the saved schema rebuilds the field list and the record
                // length.
                var reopened = new DATFileEditorDialog(form.Adventure);
                Ui.AnswerFileDialog(Path.Combine(dir, "doors.xml"));
                reopened.Show();
                Ui.Link(reopened, "btnOpenSchema");
                Assert.Equal(new[] { "NAME", "ROOM", "ARTNUM" }, Ui.Find<ListView>(reopened, "lvRecordDef").Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal("16", Ui.Find<TextBox>(reopened, "txtRecLength").Text);
                reopened.Close();
            }
            finally { Ui.Quit(form); }
        }
    }
}
