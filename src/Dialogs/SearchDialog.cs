/*
 * Lets the user search the adventure set by Initialize, which must be called before searching. The
 * Search button trims the entered text and asks each room, artifact, effect and monster, in that
 * order, whether it matches through its own Search method. Each match becomes a row showing its
 * type and name, with the object kept in the row's Tag. Double-clicking a row passes that object
 * to the owning MainForm2's tree manager, so the dialog must be shown with a MainForm2 owner.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EamonDeluxe5Editor.Types;

namespace EamonDeluxe5Editor.Dialogs
{
	public class SearchDialog : Form
	{
        /// <summary>
        /// Local reference to currently open adventure object.
        /// </summary>
        private Adventure _adventure;

		private TextBox txtCriteria;
		private Label label1;
		private Button btnSearch;
		private ListView lvResults;
		private Label label2;
		private ColumnHeader chType;
		private ColumnHeader chName;
		private IContainer components = null;

		public SearchDialog()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Only stores the reference; btnSearch_Click uses _adventure without a null check.
        /// </summary>
        internal void Initialize(Adventure adventure)
        {
            _adventure = adventure;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Whitespace-only input is refused with a warning and focus returns to the box, so the
            // results of the previous search stay in the list.
            if (string.IsNullOrWhiteSpace(txtCriteria.Text.Trim()))
            {
                MessageBox.Show(this, "Please enter a search string.", this.Text, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCriteria.Focus();
            }
            else
            {
                string criteria = txtCriteria.Text.Trim();

                // Each search replaces the earlier results, and rows are grouped by type in scan
                // order.
                lvResults.Items.Clear();

                foreach (Room r in _adventure.Rooms)
                {
                    if (r.Search(criteria))
                    {
                        // Items.Add fills the Type column and the subitem fills Name; Tag keeps
                        // the object itself for the double-click handler.
                        ListViewItem lvi = lvResults.Items.Add("Room");
                        lvi.SubItems.Add(r.Name);
                        lvi.Tag = r;
                    }
                }

                foreach (Artifact a in _adventure.Artifacts)
                {
                    if (a.Search(criteria))
                    {
                        ListViewItem lvi = lvResults.Items.Add("Artifact");
                        lvi.SubItems.Add(a.Name);
                        lvi.Tag = a;
                    }
                }

                foreach (Effect effect in _adventure.Effects)
                {
                    if (effect.Search(criteria))
                    {
                        ListViewItem lvi = lvResults.Items.Add("Effect");
                        lvi.SubItems.Add(effect.Name);
                        lvi.Tag = effect;
                    }
                }

                foreach (Monster m in _adventure.Monsters)
                {
                    if (m.Search(criteria))
                    {
                        ListViewItem lvi = lvResults.Items.Add("Monster");
                        lvi.SubItems.Add(m.Name);
                        lvi.Tag = m;
                    }
                }

                // Reached only after all four collections have been scanned without a single
                // match.
                if (lvResults.Items.Count == 0)
                {
                    MessageBox.Show(this, "No search results were found.", this.Text, 
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void lvResults_DoubleClick(object sender, EventArgs e)
        {
            // A double-click that leaves no row selected is ignored.
            if (lvResults.SelectedItems.Count == 0)
                return;

            var mainForm = (MainForm2)Owner;
            // Every Tag set by btnSearch_Click holds one of the searched objects, and the main
            // form's tree manager is asked to select it.
            var item = (EamonObject)lvResults.SelectedItems[0].Tag;

            mainForm.TreeUIManager.SelectItem(item);
        }

        #region Designer

		protected override void Dispose(bool disposing)
		{
            if (disposing && components != null)
            {
                components.Dispose();
            }

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.txtCriteria = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lvResults = new System.Windows.Forms.ListView();
            this.label2 = new System.Windows.Forms.Label();
            this.chType = new System.Windows.Forms.ColumnHeader();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // txtCriteria
            // 
            this.txtCriteria.Location = new System.Drawing.Point(12, 26);
            this.txtCriteria.Name = "txtCriteria";
            this.txtCriteria.Size = new System.Drawing.Size(402, 20);
            this.txtCriteria.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Search String:";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(421, 26);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 20);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lvResults
            // 
            this.lvResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chType,
            this.chName});
            this.lvResults.FullRowSelect = true;
            this.lvResults.Location = new System.Drawing.Point(12, 70);
            this.lvResults.Name = "lvResults";
            this.lvResults.Size = new System.Drawing.Size(483, 190);
            this.lvResults.TabIndex = 3;
            this.lvResults.UseCompatibleStateImageBehavior = false;
            this.lvResults.View = System.Windows.Forms.View.Details;
            this.lvResults.DoubleClick += new System.EventHandler(this.lvResults_DoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Search Results:";
            // 
            // chType
            // 
            this.chType.Text = "Type";
            // 
            // chName
            // 
            this.chName.Text = "Name";
            this.chName.Width = 414;
            // 
            // SearchDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 272);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lvResults);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCriteria);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search";
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
