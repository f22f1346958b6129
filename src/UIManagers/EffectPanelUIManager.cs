/*
 * Binds the effect edit panel to one Effect object. BeginEdit copies the number and description
 * into named controls and shows the panel. UpdateObject writes the trimmed description back once
 * the base class reports no invalid controls.
 */
using System;
using System.Windows.Forms;
using EamonDeluxe5Editor.Types;

namespace EamonDeluxe5Editor.UIManagers
{
	public class EffectPanelUIManager : PanelUIManager
	{
		private Effect _effect;
		
		public EffectPanelUIManager(MainForm2 parentForm, Panel panel) : base(parentForm, panel)
		{

		}

		protected override void GetPanelControlNames(PanelControlNames panelControlNames)
		{
			// These names tell the base class which of this panel's controls serve as description,
			// character count, expand button and help box.
			panelControlNames.DescCharCountTextboxName = "txtEffectDescCharCount";
			panelControlNames.DescriptionTextboxName = "txtEffectDescription";
			panelControlNames.ExpandDescButtonName = "btnEffectExpandDesc";
			panelControlNames.HelpTextboxName = "txtEffectHelp";
		}

		protected override string GetHelpTextForControl(string ctrlName)
		{
			return "No information available.";
		}

		/// <summary>
		/// Only the description is checked; it is invalid when empty or whitespace. Every other
		/// control is valid.
		/// </summary>
		protected override bool ValidateControl(string ctrlName, string value)
		{
			switch (ctrlName) {
				case "txtEffectDescription":
				  
					return !string.IsNullOrWhiteSpace(value);
			}

			return true;
		}

		// Initializes the Edit Panel with the given Effect object values.
		internal void BeginEdit(Effect effect)
		{
			_effect = effect;

			// The number is display-only; UpdateObject never writes it back.
			this.Panel.Controls["txtEffectNumber"].Text = _effect.Number.ToString();
			this.Panel.Controls["txtEffectDescription"].Text = _effect.Description;

			// Cleared after the controls are filled, so the loaded values begin as unchanged.
			this.ChangedFlag = false;
			this.Panel.Visible = true;
		}

		// Check each edit control and update the corresponding Effect value.
		public override bool UpdateObject()
		{
			if (this.HasInvalidControls()) {
				// Returns before any assignment, so the Effect keeps its old values.
				return false;
			}

			_effect.Description = this.Panel.Controls["txtEffectDescription"].Text.Trim();
	
			return true;
		}
	}
}
