/*
 * Keeps a TreeView of the adventure's rooms, artifacts, monsters and effects in step with the
 * parent form's edit panels. Each item node sits under one of four group nodes, is keyed by a type
 * prefix plus the item's number (for example "ROOM5"), and holds the item in its Tag. The add,
 * refresh, select and delete methods find nodes by rebuilding that key. Before a selection moves,
 * the open panel is asked to finish its edit, and the move is cancelled if it refuses. After the
 * move, the panel matching the node's prefix opens on the tagged item. PopulateTree must build the
 * group nodes before AddItem can be used.
 */
using System.Windows.Forms;

using EamonDeluxe5Editor.Types;

namespace EamonDeluxe5Editor.UIManagers
{
    public class TreeUIManager : UIManagerBase
    {
        /// <summary>
        /// The constructor hooks this tree's selection events, so this manager decides whether a
        /// selection change goes through.
        /// </summary>
        private readonly TreeView _treeView;

        public TreeUIManager(MainForm2 parentForm, TreeView treeView)
            : base(parentForm)
        {
            _treeView = treeView;
            _treeView.BeforeSelect += _treeView_BeforeSelect;
            _treeView.AfterSelect += _treeView_AfterSelect;
        }

        /// <summary>
        /// With nothing selected there is no edit to finish, so the change proceeds. Otherwise a
        /// failed EndEdit cancels the change and the user stays on the current item.
        /// </summary>
        private void _treeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if(_treeView.SelectedNode == null)
                return;

            e.Cancel = !EndEdit();
        }

        private void _treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Root and group nodes (ROOT, P-ROOMS and so on) match none of these prefixes, so
            // selecting them opens no panel.
            if(e.Node.Name.StartsWith("ROOM"))
                ParentForm.RoomPanelUIManager.BeginEdit((Room)e.Node.Tag);
            else if(e.Node.Name.StartsWith("ARTIFACT"))
                ParentForm.ArtifactPanelUIManager.BeginEdit((Artifact)e.Node.Tag);
            else if(e.Node.Name.StartsWith("MONSTER"))
                ParentForm.MonsterPanelUIManager.BeginEdit((Monster)e.Node.Tag);
            else if(e.Node.Name.StartsWith("EFFECT"))
                ParentForm.EffectPanelUIManager.BeginEdit((Effect)e.Node.Tag);
        }

        /// <summary>
        /// Asks each active panel in turn (rooms, artifacts, monsters, effects) to end its edit,
        /// and returns false at the first refusal without checking later panels. When a panel
        /// reports changes, the form is marked dirty and the selected node's text is refreshed.
        /// This assumes the selected node holds the item that panel was editing.
        /// </summary>
        public bool EndEdit()
        {
            if(ParentForm.RoomPanelUIManager.IsActive)
            {
                if(!ParentForm.RoomPanelUIManager.EndEdit())
                    return false;

                if(ParentForm.RoomPanelUIManager.ChangesWereMade)
                {
                    ParentForm.DirtyFlag = true;
                    RefreshItem((EamonObject)_treeView.SelectedNode.Tag);
                }
            }

            if(ParentForm.ArtifactPanelUIManager.IsActive)
            {
                if(!ParentForm.ArtifactPanelUIManager.EndEdit())
                    return false;

                if(ParentForm.ArtifactPanelUIManager.ChangesWereMade)
                {
                    ParentForm.DirtyFlag = true;
                    RefreshItem((EamonObject)_treeView.SelectedNode.Tag);
                }
            }

            if(ParentForm.MonsterPanelUIManager.IsActive)
            {
                if(!ParentForm.MonsterPanelUIManager.EndEdit())
                    return false;

                if(ParentForm.MonsterPanelUIManager.ChangesWereMade)
                {
                    ParentForm.DirtyFlag = true;
                    RefreshItem((EamonObject)_treeView.SelectedNode.Tag);
                }
            }

            if(ParentForm.EffectPanelUIManager.IsActive)
            {
                if(!ParentForm.EffectPanelUIManager.EndEdit())
                    return false;

                if(ParentForm.EffectPanelUIManager.ChangesWereMade)
                {
                    ParentForm.DirtyFlag = true;
                    RefreshItem((EamonObject)_treeView.SelectedNode.Tag);
                }
            }

            return true;
        }

        /// <summary>
        /// Follows the same walk as EndEdit but calls UpdateObject instead of EndEdit. The early
        /// false return, dirty flag and refresh behave identically.
        /// </summary>
        public bool SaveChanges()
        {
            if(ParentForm.RoomPanelUIManager.IsActive)
            {
                if(!ParentForm.RoomPanelUIManager.UpdateObject())
                    return false;

                if(ParentForm.RoomPanelUIManager.ChangesWereMade)
                {
                    ParentForm.DirtyFlag = true;
                    RefreshItem((EamonObject)_treeView.SelectedNode.Tag);
                }
            }

            if(ParentForm.ArtifactPanelUIManager.IsActive)
            {
                if(!ParentForm.ArtifactPanelUIManager.UpdateObject())
                    return false;

                if(ParentForm.ArtifactPanelUIManager.ChangesWereMade)
                {
                    ParentForm.DirtyFlag = true;
                    RefreshItem((EamonObject)_treeView.SelectedNode.Tag);
                }
            }

            if(ParentForm.MonsterPanelUIManager.IsActive)
            {
                if(!ParentForm.MonsterPanelUIManager.UpdateObject())
                    return false;

                if(ParentForm.MonsterPanelUIManager.ChangesWereMade)
                {
                    ParentForm.DirtyFlag = true;
                    RefreshItem((EamonObject)_treeView.SelectedNode.Tag);
                }
            }

            if(ParentForm.EffectPanelUIManager.IsActive)
            {
                if(!ParentForm.EffectPanelUIManager.UpdateObject())
                    return false;

                if(ParentForm.EffectPanelUIManager.ChangesWereMade)
                {
                    ParentForm.DirtyFlag = true;
                    RefreshItem((EamonObject)_treeView.SelectedNode.Tag);
                }
            }

            return true;
        }

        public void PopulateTree()
        {
            // Removes every node, including the group nodes, so all items are added again under
            // freshly made groups. The panels close unsaved with them; SelectItem opens one afresh.
            ParentForm.RoomPanelUIManager.CancelEdit();
            ParentForm.ArtifactPanelUIManager.CancelEdit();
            ParentForm.MonsterPanelUIManager.CancelEdit();
            ParentForm.EffectPanelUIManager.CancelEdit();
            _treeView.Nodes.Clear();
            _treeView.BeginUpdate();
            // AddItem looks up the group keys created here, so they must exist before any item is
            // added.
            var root = _treeView.Nodes.Add("ROOT", "Adventure Objects");
            root.Nodes.Add("P-ROOMS", "Rooms");
            root.Nodes.Add("P-ARTIFACTS", "Artifacts");
            root.Nodes.Add("P-MONSTERS", "Monsters");
            root.Nodes.Add("P-EFFECTS", "Effects");
            root.Expand();

            // Items go in in list order, so each group shows them in the order of the adventure's
            // lists.
            foreach(var obj in ParentForm.Adventure.Rooms)
                AddItem(obj);

            foreach(var obj in ParentForm.Adventure.Artifacts)
                AddItem(obj);

            foreach(var obj in ParentForm.Adventure.Monsters)
                AddItem(obj);

            foreach(var obj in ParentForm.Adventure.Effects)
                AddItem(obj);

            // Pairs with BeginUpdate so the tree repaints once after all nodes are added.
            _treeView.EndUpdate();
        }

        /// <summary>
        /// Searches the whole tree and selects the first node with the key; an unknown key does
        /// nothing. EnsureVisible expands and scrolls to the node first. The assignment runs the
        /// BeforeSelect and AfterSelect handlers, so an open panel can refuse the move.
        /// </summary>
        public void SelectNode(string key)
        {
            var results = _treeView.Nodes.Find(key, true);

            if(results.Length == 0)
                return;

            results[0].EnsureVisible();
            _treeView.SelectedNode = results[0];
        }

        /// <summary>
        /// Rewrites only the node's text from item.ToString(). The node must exist, because an
        /// empty Find result makes the [0] index throw.
        /// </summary>
        internal void RefreshItem(EamonObject item)
        {
            string nodeKey;
            TreeNode node;

            if(item is Room)
            {
                nodeKey = "ROOM" + item.Number;
                node = _treeView.Nodes.Find(nodeKey, true)[0];
                node.Text = item.ToString();
            }

            if(item is Artifact)
            {
                nodeKey = "ARTIFACT" + item.Number;
                node = _treeView.Nodes.Find(nodeKey, true)[0];
                node.Text = item.ToString();
            }

            if(item is Monster)
            {
                nodeKey = "MONSTER" + item.Number;
                node = _treeView.Nodes.Find(nodeKey, true)[0];
                node.Text = item.ToString();
            }

            if(item is Effect)
            {
                nodeKey = "EFFECT" + item.Number;
                node = _treeView.Nodes.Find(nodeKey, true)[0];
                node.Text = item.ToString();
            }
        }

        /// <summary>
        /// Appends one child under the matching group node, keyed by prefix and number and tagged
        /// with the item. It needs the group nodes from PopulateTree. Because these are separate if
        /// blocks, an object of none of the four types adds nothing.
        /// </summary>
        internal void AddItem(EamonObject item)
        {
            TreeNode node;
            string key;
            TreeNode child;

            if(item is Room)
            {
                node = _treeView.Nodes.Find("P-ROOMS", true)[0];
                key = "ROOM" + item.Number;
                child = node.Nodes.Add(key, item.ToString());
                child.Tag = item;
            }

            if(item is Artifact)
            {
                node = _treeView.Nodes.Find("P-ARTIFACTS", true)[0];
                key = "ARTIFACT" + item.Number;
                child = node.Nodes.Add(key, item.ToString());
                child.Tag = item;
            }

            if(item is Monster)
            {
                node = _treeView.Nodes.Find("P-MONSTERS", true)[0];
                key = "MONSTER" + item.Number;
                child = node.Nodes.Add(key, item.ToString());
                child.Tag = item;
            }

            if(item is Effect)
            {
                node = _treeView.Nodes.Find("P-EFFECTS", true)[0];
                key = "EFFECT" + item.Number;
                child = node.Nodes.Add(key, item.ToString());
                child.Tag = item;
            }
        }

        /// <summary>
        /// Builds the same key AddItem used and hands it to SelectNode, so an item that is not in
        /// the tree is ignored.
        /// </summary>
        internal void SelectItem(EamonObject item)
        {
            string key;

            if(item is Room)
            {
                key = "ROOM" + item.Number;
                SelectNode(key);
            }

            if(item is Artifact)
            {
                key = "ARTIFACT" + item.Number;
                SelectNode(key);
            }

            if(item is Monster)
            {
                key = "MONSTER" + item.Number;
                SelectNode(key);
            }

            if(item is Effect)
            {
                key = "EFFECT" + item.Number;
                SelectNode(key);
            }
        }

        /// <summary>
        /// Root and group nodes carry no EamonObject in Tag, so the as cast returns null for them
        /// as well as for an empty selection.
        /// </summary>
        internal EamonObject GetSelectedItem()
        {
            if(_treeView.SelectedNode == null)
                return null;

            return (_treeView.SelectedNode.Tag as EamonObject);
        }

        /// <summary>
        /// When the item's node is the selected one, the selection is emptied before the node is
        /// removed, so the TreeView is not left to pick a new selection on removal. As with
        /// RefreshItem, the node must exist or the [0] index throws.
        /// </summary>
        internal void DeleteItem(EamonObject item)
        {
            string key;
            TreeNode node;

            if(item is Room)
            {
                key = "ROOM" + item.Number;
                node = _treeView.Nodes.Find(key, true)[0];

                if(_treeView.SelectedNode == node)
                    _treeView.SelectedNode = null;

                node.Remove();
            }

            if(item is Artifact)
            {
                key = "ARTIFACT" + item.Number;
                node = _treeView.Nodes.Find(key, true)[0];

                if(_treeView.SelectedNode == node)
                    _treeView.SelectedNode = null;

                node.Remove();
            }

            if(item is Monster)
            {
                key = "MONSTER" + item.Number;
                node = _treeView.Nodes.Find(key, true)[0];

                if(_treeView.SelectedNode == node)
                    _treeView.SelectedNode = null;

                node.Remove();
            }

            if(item is Effect)
            {
                key = "EFFECT" + item.Number;
                node = _treeView.Nodes.Find(key, true)[0];

                if(_treeView.SelectedNode == node)
                    _treeView.SelectedNode = null;

                node.Remove();
            }
        }
    }
}
