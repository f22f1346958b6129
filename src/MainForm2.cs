using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using EamonDeluxe5Editor.Dialogs;
using EamonDeluxe5Editor.Types;
using EamonDeluxe5Editor.UIManagers;
using Microsoft.VisualBasic;

namespace EamonDeluxe5Editor
{
   public partial class MainForm2 : Form
   {
      private string _path;
      private ValidateDialog _validateDialog;
      private TestConfigurationData _testConf;
      private Boolean _isFromMultiDatabase;

      internal Adventure Adventure { get; set; }
      public Boolean DirtyFlag { get; set; }
      public TreeUIManager TreeUIManager { get; set; }
      public RoomPanelUIManager RoomPanelUIManager { get; set; }
      public ArtifactPanelUIManager ArtifactPanelUIManager { get; set; }
      public MonsterPanelUIManager MonsterPanelUIManager { get; set; }
      public EffectPanelUIManager EffectPanelUIManager { get; set; }

      public MainForm2()
      {
         InitializeComponent();

         TreeUIManager = new TreeUIManager(this, tvList);

         RoomPanelUIManager = new RoomPanelUIManager(this, pnlEditRoom);
         RoomPanelUIManager.Initialize();

         ArtifactPanelUIManager = new ArtifactPanelUIManager(this, pnlEditArtifact);
         ArtifactPanelUIManager.Initialize();

         MonsterPanelUIManager = new MonsterPanelUIManager(this, pnlEditMonster);
         MonsterPanelUIManager.Initialize();

         EffectPanelUIManager = new EffectPanelUIManager(this, pnlEditEffect);
         EffectPanelUIManager.Initialize();
      }

      private void MainForm2_Load(object sender, EventArgs e)
      {
         DirtyFlag = false;
         _testConf = TestConfiguration.Load();

         if (Directory.Exists("C:\\EDX\\C\\EAMONDX"))
         {
            folderBrowserDialog.SelectedPath = "C:\\EDX\\C\\EAMONDX";
         }

         // Released version just starts with an open dialog
         //
         if (!System.Diagnostics.Debugger.IsAttached)
         {
            // Without a debugger the user must pick a folder, and cancelling or failing the load
            // closes the form.
            if (OpenAdventure() == false) Close();
         }
         // Debug version skips the dialog and uses a hard coded path, for
         // expediting a shorter code cycle
         //
         else
         {
            // The result is ignored here, so a missing folder leaves the form open with no
            // adventure loaded.
            OpenAdventure(@"C:\EDX\C\EAMONDX\DGN-2");
         }
      }

      private void MainForm2_FormClosing(object sender, FormClosingEventArgs e)
      {
         // Ask to save unsaved changes:
         //
         if (DirtyFlag == true)
         {
            // Exit is cancelled only on an explicit No answer.
            e.Cancel = MessageBox.Show(this, "You have unsaved changes! Are you sure you wish to exit?", this.Text,
                                       MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No;
         }
      }

      private Boolean OpenAdventure(String path)
      {
         // Read all data from adventure database

         var fileReader = new DataFileReader(path);

         AdventureHeader header;

         try
         {
            header = fileReader.ReadMainHeader();
         }
         catch (Exception x)
         {
            MessageBox.Show(this, "ERROR During Load:\n" + x.Message,
                 this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
         }

         // The choice dialog runs before anything in the form is replaced, so cancelling leaves
         // the current adventure, path and dirty state untouched.
         if (fileReader.IsMultiAdventure)
         {
            // Let the user choose an adventure and use it to populate the UI
            // Since user could cancel the dialog, do all this before the UI is 
            // populated since any changes made would need to be undone.
            //
            var advDialog = new ExtractAdvDialog();
            advDialog.Initialize(fileReader.GetAdventureHeaders());
            if (advDialog.ShowDialog(this) != DialogResult.OK)
            {
               return false;
            }

            header = advDialog.SelectedAdventureHeader;
            // This flag blocks saving later; records picked out of a multi-adventure database can
            // be viewed but not written back.
            _isFromMultiDatabase = true;
         }
         else
         {
            _isFromMultiDatabase = false;
         }

         // Read the selected adventure and set the path

         try
         {
            Adventure = fileReader.ReadAdventure(header);
         }
         catch (Exception x)
         {
            MessageBox.Show(this, "ERROR During Load:\n" + x.Message,
                 this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
         }
         _path = path;
         DirtyFlag = false;

         // Update the UI

         TreeUIManager.PopulateTree();
         toolStripStatusLblAdvName.Text = Adventure.Name;
         
         // Success
         //
         return true;
      }

      /// <summary>
      /// Returns false when the folder dialog is cancelled or the load fails; at startup that
      /// closes the form.
      /// </summary>
      private Boolean OpenAdventure()
      {
         folderBrowserDialog.ShowNewFolderButton = false;
         folderBrowserDialog.Description = "Select Eamon adventure database folder to edit:";
         if (folderBrowserDialog.ShowDialog(this) != DialogResult.OK) return false;
         return OpenAdventure(folderBrowserDialog.SelectedPath);
      }

      /// <summary>
      /// Saving the whole adventure first requires the current panel's edits to pass validation.
      /// DirtyFlag is cleared only after the write succeeds.
      /// </summary>
      private Boolean SaveAdventure()
      {
         if (_isFromMultiDatabase)
         {
            MessageBox.Show(this, "Multi-adventure databases cannot be saved with this utility.",
                 this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
         }

         // Save any changes made to current item in the UI

         if (!SaveChanges()) return false;

         // Save all data to adventure database

         var fileWriter = new DataFileWriter(Adventure);

         try
         {
            fileWriter.Write(_path);
         }
         catch (Exception x)
         {
            MessageBox.Show(this, "ERROR During Save:\n" + x.Message,
                 this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
         }

         DirtyFlag = false;

         // A panel still open starts unchanged again, as when it begins editing an item

         RoomPanelUIManager.ChangesWereMade = false;
         ArtifactPanelUIManager.ChangesWereMade = false;
         MonsterPanelUIManager.ChangesWereMade = false;
         EffectPanelUIManager.ChangesWereMade = false;

         // Update status 

         toolStripStatusLblAdvName.Text = String.Format("{0} (Last Saved: {1})",
             Adventure.Name, DateTime.Now.ToShortTimeString());

         // Success
         //
         return true;
      }

      /// <summary>
      /// Every command that reads or changes the adventure calls this first, so edits pending in
      /// the visible panel are committed, or the command is refused while they are invalid.
      /// </summary>
      private Boolean SaveChanges()
      {
         // Let each item's UI manager update their selected item

         if (!TreeUIManager.SaveChanges())
         {
            MessageBox.Show(this, "You must fix " +
                 "outstanding validation errors before this operation " +
                 "can be completed.",
                 this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
         }

         return true;
      }

      public void ExpandDescription(String desc)
      {
         // We have to handle Linked Descriptions by naming convention only, but
         // even so it is the most we can allow with a relatively small chunk of
         // code here. I.e., a linked desc ends with an asterisk followed by a
         // three character effect number. For example: "*200".
         //
         if (desc.Length < 5 || desc.Substring(desc.Length - 4, 1) != "*") return;
         int num;
         // A tail such as "*2a0" fails to parse and is silently ignored. A tail such as "*-12"
         // parses and produces "EFFECT-12".
         if (!Int32.TryParse(desc.Substring(desc.Length - 3, 3), out num))
         {
            // Even though it is probably a mistake, return peacefully.
            // User can fix later.
            return;
         }
         TreeUIManager.SelectNode("EFFECT" + num);
      }

      /// <summary>
      ////// MENU
      /// </summary>
      /// 
      private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
      {
         // Save stays disabled until an adventure has loaded, because _path is set only on a
         // successful load.
         saveToolStripMenuItem.Enabled = !String.IsNullOrEmpty(_path);
      }

      private void openToolStripMenuItem_Click(object sender, EventArgs e)
      {
         OpenAdventure();
      }

      private void saveToolStripMenuItem_Click(object sender, EventArgs e)
      {
         SaveAdventure();
      }

      private void exitToolStripMenuItem_Click(object sender, EventArgs e)
      {
         // FormClosing asks first when there are unsaved changes.
         Close();
      }

      private void newRoomToolStripMenuItem_Click(object sender, EventArgs e)
      {
         if (!SaveChanges()) return;

         // Create it
         //
         var room = new Room();
         // New numbers assume records are numbered 1..Count with no gaps, which deleteItem keeps
         // true. For example, with 12 rooms the new room gets 13.
         room.Number = Adventure.Rooms.Count + 1;
         room.Name = "New Room";
         room.Description = "TODO";
         // Data index 10 holds the light value, shown by the Light box whose default is also 1.
         room.Data[10] = 1; // Start with light

         // Save it
         //
         Adventure.Rooms.Add(room);

         // Update the UI
         //
         TreeUIManager.AddItem(room);
         TreeUIManager.SelectItem(room);

         DirtyFlag = true;
      }

      private void newArtifactToolStripMenuItem_Click(object sender, EventArgs e)
      {
         if (!SaveChanges()) return;

         // Create it
         //
         var artifact = new Artifact();
         artifact.Number = Adventure.Artifacts.Count + 1;
         artifact.Name = "New Artifact";
         artifact.Description = "TODO";

         // Save it
         //
         Adventure.Artifacts.Add(artifact);

         // Update the UI
         //
         TreeUIManager.AddItem(artifact);
         TreeUIManager.SelectItem(artifact);

         DirtyFlag = true;
      }

      private void newEffectToolStripMenuItem_Click(object sender, EventArgs e)
      {
         if (!SaveChanges()) return;

         // Create it
         //
         var effect = new Effect();
         effect.Number = Adventure.Effects.Count + 1;
         effect.Name = "New Effect";
         effect.Description = "TODO";

         // Save it
         //
         Adventure.Effects.Add(effect);

         // Update the UI
         //
         TreeUIManager.AddItem(effect);
         TreeUIManager.SelectItem(effect);

         DirtyFlag = true;
      }

      private void newMonsterToolStripMenuItem_Click(object sender, EventArgs e)
      {
         if (!SaveChanges()) return;

         // Create it
         //
         var monster = new Monster();
         monster.Number = Adventure.Monsters.Count + 1;
         monster.Name = "New Monster";
         monster.Description = "TODO";

         // Save it
         //
         Adventure.Monsters.Add(monster);

         // Update the UI
         //
         TreeUIManager.AddItem(monster);
         TreeUIManager.SelectItem(monster);

         DirtyFlag = true;
      }

      private void adventureToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
      {
         // Copy and Delete both need a selected tree item; the handlers also re-check for null.
         copyItemToolStripMenuItem.Enabled = deleteItemToolStripMenuItem.Enabled =
             TreeUIManager.GetSelectedItem() != null;
      }

      private void copyItemToolStripMenuItem_Click(object sender, EventArgs e)
      {
         if (!SaveChanges()) return;

         var item = TreeUIManager.GetSelectedItem();
         if (item == null) return;

         var clone = item.Clone();
         // The clone gets its number from the adventure rather than Count + 1, so copying does not
         // depend on which list the item belongs to.
         clone.Number = Adventure.GetNextItemNumber(clone);

         Adventure.AddItem(clone);
         TreeUIManager.AddItem(clone);
         TreeUIManager.SelectItem(clone);
         DirtyFlag = true;
      }

      private void deleteItemToolStripMenuItem_Click(object sender, EventArgs e)
      {
         var item = TreeUIManager.GetSelectedItem();
         if (item == null) return;

         if (MessageBox.Show(this, "Are you sure you wish to delete this item?",
                             this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
         {
            return;
         }

         // The tree node is removed before the model lists are renumbered; the tree is then
         // rebuilt at the end so every node shows the shifted numbers.
         TreeUIManager.DeleteItem(item);

         // Adjust underlying record numbers for the reduction in total records 

         if (item is Room)
         {
            Adventure.Rooms.Remove(item as Room);
            foreach (var room in Adventure.Rooms)
            {
               // item.Number is read after Remove, which is fine only because the deleted item
               // itself is no longer in the list being renumbered.
               if (room.Number > item.Number)
               {
                  room.Number--;
               }
            }
         }

         if (item is Artifact)
         {
            Adventure.Artifacts.Remove(item as Artifact);
            foreach (var artifact in Adventure.Artifacts)
            {
               if (artifact.Number > item.Number)
               {
                  artifact.Number--;
               }
            }
         }

         if (item is Monster)
         {
            Adventure.Monsters.Remove(item as Monster);
            foreach (var monster in Adventure.Monsters)
            {
               if (monster.Number > item.Number)
               {
                  monster.Number--;
               }
            }
         }

         if (item is Effect)
         {
            Adventure.Effects.Remove(item as Effect);
            foreach (var effect in Adventure.Effects)
            {
               if (effect.Number > item.Number)
               {
                  effect.Number--;
               }
            }
         }

         TreeUIManager.PopulateTree();
         DirtyFlag = true;
      }

      private void nameToolStripMenuItem_Click(object sender, EventArgs e)
      {
         var newName = Interaction.InputBox("Enter new adventure name:",
                                                        "Adventure Name",
                                                        Adventure.Name);
         newName = newName.Trim();
         // An empty result means the input box was cancelled or left blank, or held only spaces,
         // so the name is kept.
         if (String.IsNullOrEmpty(newName)) return;

         Adventure.Name = newName;
         toolStripStatusLblAdvName.Text = Adventure.Name;
         DirtyFlag = true;
      }

      private void validateToolStripMenuItem1_Click(object sender, EventArgs e)
      {
         if (!SaveChanges()) return;
         
         // Only one modeless validation window exists at a time. A second request focuses the
         // existing window instead of re-initialising it, so its data reflects the adventure as it
         // was when the window opened.
         if (_validateDialog == null)
         {
            _validateDialog = new ValidateDialog();
            _validateDialog.Initialize(Adventure);
            _validateDialog.Closed += _validateDialog_Closed;
         }
         else
         {
            _validateDialog.Focus();
            return;
         }
         _validateDialog.Show(this);
      }

      private void _validateDialog_Closed(object sender, EventArgs e)
      {
         // Clearing the reference lets the next request create a fresh dialog.
         _validateDialog = null;
      }

      private void appendDirectionNamesToolStripMenuItem_Click(object sender, EventArgs e)
      {
         if (!SaveChanges()) return;

         if (MessageBox.Show(this,
                             "This will append possible directions to room names, " +
                             "so long as the maximum room name length isn't exceeded.\n\nProceed?",
                             this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            return;

         var item = TreeUIManager.GetSelectedItem();
         
         foreach (var room in Adventure.Rooms)
         {
            var dirList = room.BuildDirectionList();
            // 79 matches the MaxLength of the name boxes. A room whose name plus directions would
            // exceed it keeps its old name, yet it is still refreshed and the form is still marked
            // dirty.
            if ((room.Name + dirList).Length <= Room.MAX_NAME_LENGTH)
            {
               room.Name += dirList;
            }
            TreeUIManager.RefreshItem(room);
         }
         // The open panel still holds the old names: rebuilding closes it, and selecting reopens
         // it afresh.
         TreeUIManager.PopulateTree();
         TreeUIManager.SelectItem(item);
         DirtyFlag = true;
      }

      private void generateDoorsGatesToolStripMenuItem_Click(object sender, EventArgs e)
      {
         if (!SaveChanges()) return;

         var dlg = new GenerateDoorsDialog();
         dlg.Initialize(Adventure);
         if (dlg.ShowDialog(this) != DialogResult.OK) return;

         // Only the tree is updated here; adding the new items to the adventure is left to the
         // dialog. The rebuilt tree drops the open panel, whose room may have a new exit.
         var selected = TreeUIManager.GetSelectedItem();
         foreach (var item in dlg.GetNewItems())
         {
            TreeUIManager.AddItem(item);
         }
         TreeUIManager.PopulateTree();
         TreeUIManager.SelectItem(selected);
         DirtyFlag = true;
      }

      private void createReportToolStripMenuItem_Click(object sender, EventArgs e)
      {
         if (!SaveChanges()) return;

         ReportGenerator.GenerateReport(Adventure);
      }

      private void searchToolStripMenuItem_Click(object sender, EventArgs e)
      {
         if (!SaveChanges()) return;
         
         var dlg = new SearchDialog();
         dlg.Initialize(Adventure);
         dlg.ShowDialog(this);
      }

      /// <summary>
      /// Running requires a successful full save, because the emulator reads the database from
      /// disk.
      /// </summary>
      private void runToolStripMenuItem_Click(object sender, EventArgs e)
      {
         // Save any changes made to current item in the UI

         if (!SaveChanges()) return;

         // Save all data to adventure database

         if (!SaveAdventure()) return;

         // Validate test configuration

         if (!_testConf.Validate()) return;

         // Create DOSBOX CONF file dynamically

         var confPath = Path.Combine(this._path, "testdb.conf");

         // The match ignores case, so a folder picked with different letter case still counts as
         // inside the virtual C path. This check is only a string prefix match, so the remainder
         // computed below assumes _path begins with PathToVirtC.
         if (!this._path.StartsWith(_testConf.PathToVirtC, true, null))
         {
            MessageBox.Show(this, "Cannot test this adventure because it is not " +
                            "in your DOSBOX virtual C path.", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
         }

         // Strip the virtual C root so the remainder is relative to the emulator's C drive. For
         // example, with root C:\EDX\C and _path C:\EDX\C\EAMONDX\DGN-2, s becomes EAMONDX\DGN-2
         // once the leading backslash is dropped.
         var s = this._path.Substring(_testConf.PathToVirtC.Length);
         if (s.StartsWith("\\")) s = s.Substring(1);

         try
         {
            // The template is read from the process working directory, not the executable folder.
            // It must contain {0} for the relative adventure folder and {1} for the program to run;
            // a missing file or a stray brace in it is reported like the steps below.
            var template = File.ReadAllText(Path.Combine(Directory.GetCurrentDirectory(), "testdb.conf"));
            // This file is written before the PLAYER.ON step.
            File.WriteAllText(confPath, String.Format(template, s, _testConf.ProgToRun));

            // Create PLAYER.ON based on test configuration

            var writer = new PlayerWriter(_testConf.Player);

            writer.Write(this._path);
            // -exit closes the emulator when the program ends, and the conf path is quoted so
            // folders with spaces still work.
            var arguments = String.Format(@"-exit -noconsole -conf ""{0}""", confPath);
            System.Diagnostics.Process.Start(_testConf.PathToDosBoxExe, arguments);
         }
         catch (Exception x)
         {
            MessageBox.Show(this, "ERROR: " + x.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
      }

      private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
      {
         if (!SaveChanges()) return;

         var dlg = new TestConfigDialog();
         dlg.Initialize(_testConf);
         dlg.ShowDialog(this);
      }

      private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
      {
         var dlg = new AboutDialog();
         dlg.ShowDialog(this);
      }

      private void roomTitleGeneratorToolStripMenuItem_Click(object sender, EventArgs e)
      {
         if (!SaveChanges()) return;

         var dlg = new RoomGenDialog();
         dlg.Initialize(Adventure);

         if (dlg.ShowDialog(this) == DialogResult.OK)
         {
            // The generator can rename many rooms at once, so the whole tree is rebuilt instead of
            // refreshing single nodes, and the selected item is opened afresh.
            var item = TreeUIManager.GetSelectedItem();
            TreeUIManager.PopulateTree();
            TreeUIManager.SelectItem(item);
            DirtyFlag = true;
         }
      }

      private void dATFileEditorToolStripMenuItem_Click(object sender, EventArgs e)
      {
         var dlg = new DATFileEditorDialog(Adventure);
         dlg.ShowDialog(this);
      }

      private void generateDeadBodiesToolStripMenuItem_Click(object sender, EventArgs e)
      {
         if (!SaveChanges()) return;

         var dlg = new GenerateBodiesDialog();
         dlg.Initialize(Adventure);
         if (dlg.ShowDialog(this) != DialogResult.OK) return;

         foreach (var item in dlg.GetNewItems())
         {
            TreeUIManager.AddItem(item);
         }
         DirtyFlag = true;
      }
   }
}
