/*
 * Shared base for the object editor panels. Initialize hides the panel, asks the subclass for its
 * help, description, count and expand control names, and hooks every text box and combo box placed
 * directly on the panel. From then on, text changes are validated per control and failing names
 * are kept in a list. While the panel is visible, any edit marks both this panel and the main form
 * as changed. A subclass shows the panel in its own begin method, and EndEdit calls the subclass's
 * UpdateObject, hiding the panel only if the write succeeded.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EamonDeluxe5Editor.UIManagers
{
    public abstract class PanelUIManager : UIManagerBase
    {
        /// <summary>
        /// Names of text boxes whose current text failed ValidateControl. Each name appears at most
        /// once, and any entry blocks UpdateObject through HasInvalidControls.
        /// </summary>
        private readonly List<string> _invalidControls;

        protected PanelUIManager(MainForm2 parentForm, Panel panel)
            : base(parentForm)
        {
            Panel = panel;
            _invalidControls = new List<string>();
            _panelControlNames = new PanelControlNames();
        }

        protected abstract void GetPanelControlNames(PanelControlNames panelControlNames);
        protected abstract string GetHelpTextForControl(string ctrlName);
        protected abstract bool ValidateControl(string ctrlName, string value);
        public abstract bool UpdateObject();

        protected Panel Panel { get; set; }

        private PanelControlNames _panelControlNames { get; set; }

        protected bool ChangedFlag { get; set; }

        public bool ChangesWereMade
        {
            get { return ChangedFlag; }
            set { ChangedFlag = value; }
        }

        /// <summary>
        /// The help box is looked up by name on every focus and filled with the subclass's text for
        /// the focused control.
        /// </summary>
        private void Control_GotFocus(object sender, System.EventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox textBox = (TextBox)sender;
                Panel.Controls[_panelControlNames.HelpTextboxName].Text = GetHelpTextForControl(textBox.Name);
            }

            if (sender is ComboBox)
            {
                ComboBox comboBox = (ComboBox)sender;
                Panel.Controls[_panelControlNames.HelpTextboxName].Text = GetHelpTextForControl(comboBox.Name);
            }
        }

        private void TextBox_TextChanged(object sender, System.EventArgs e)
        {
            if (sender is TextBox == false)
                return;
            var textBox = (TextBox)sender;

            // Read-only boxes skip both change tracking and validation.
            if (textBox.ReadOnly)
                return;

            // Text set by code while the panel is hidden does not count as a user change.
            if (IsActive)
            {
                ChangedFlag = true;
                ParentForm.DirtyFlag = true;
            }

            // Valid text restores a white background and unflags the box; invalid text turns the
            // box light coral and flags it once.
            if (ValidateControl(textBox.Name, textBox.Text))
            {
                textBox.BackColor = Color.White;
                if (_invalidControls.Contains(textBox.Name))
                {
                    _invalidControls.Remove(textBox.Name);
                }
            }
            else
            {
                textBox.BackColor = Color.LightCoral;
                if (_invalidControls.Contains(textBox.Name) == false)
                {
                    _invalidControls.Add(textBox.Name);
                }
            }
        }

        private void ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (IsActive)
            {
                ChangedFlag = true;
                ParentForm.DirtyFlag = true;
            }
        }

        protected bool HasInvalidControls()
        {
            return _invalidControls.Count > 0;
        }

        public virtual void Initialize()
        {
            Panel.Visible = false;
            GetPanelControlNames(_panelControlNames);

            // Only direct children of the panel are hooked, so controls inside nested containers
            // get no handlers. Each call adds the handlers again, so call this once per panel.
            foreach (Control c in Panel.Controls)
            {
                if (c is TextBox)
                {
                    var textBox = (TextBox)c;
                    textBox.TextChanged += TextBox_TextChanged;
                    textBox.GotFocus += Control_GotFocus;
                }

                if (c is ComboBox)
                {
                    var comboBox = (ComboBox)c;
                    comboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
                    comboBox.GotFocus += Control_GotFocus;
                }
            }
            
            // The description box gets this handler on top of the generic one, so its count
            // updates on every change, including loads done by code.
            Panel.Controls[_panelControlNames.DescriptionTextboxName].TextChanged += DescCharCountTextbox_TextChanged;
            Panel.Controls[_panelControlNames.ExpandDescButtonName].Click += ExpandDescButton_Click;
        }

        // A little brittle as a reference to MainForm2 but good enough for now
        private void ExpandDescButton_Click(object sender, System.EventArgs e)
        {
            ParentForm.ExpandDescription(Panel.Controls[_panelControlNames.DescriptionTextboxName].Text);
        }

        private void DescCharCountTextbox_TextChanged(object sender, System.EventArgs e)
        {
            // The count is the raw length including whitespace and line breaks; for example,
            // "Orc\r\n" counts 5.
            Panel.Controls[_panelControlNames.DescCharCountTextboxName].Text = 
                Panel.Controls[_panelControlNames.DescriptionTextboxName].Text.Length.ToString();
        }

        /// <summary>
        /// Visibility doubles as the edit state: a shown panel means an object is being edited.
        /// </summary>
        public bool IsActive
        {
            get { return Panel.Visible; }
        }

        /// <summary>
        /// If UpdateObject returns false, the panel stays visible with its flagged boxes so the
        /// user can correct them.
        /// </summary>
        public bool EndEdit()
        {
            if (UpdateObject() == false)
            {
                return false;    
            }
            else
            {
                // Turn off visibility of panel
                Panel.Visible = false;
                return true;
            }
        }

        /// <summary>
        /// Hides the panel without writing it back, for when its item was changed or removed
        /// elsewhere.
        /// </summary>
        public void CancelEdit()
        {
            Panel.Visible = false;
        }

        protected class PanelControlNames
        {
            public string HelpTextboxName { get; set; }
            public string DescriptionTextboxName { get; set; }
            public string ExpandDescButtonName { get; set; }
            public string DescCharCountTextboxName { get; set; }
        }
    }
}
