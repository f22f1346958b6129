using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EamonDeluxe5Editor.Types;

namespace EamonDeluxe5Editor.Dialogs
{
	public partial class RoomGenDialog : Form
	{
		/// <summary>
		/// Set by Initialize, which must be called before OK is clicked, since GenerateData reads
		/// it.
		/// </summary>
		private Adventure _adventure;

		public RoomGenDialog()
		{
			InitializeComponent();
		}

		internal void Initialize(Adventure adventure)
		{
			_adventure = adventure;
		}

		private void RoomGenDialog_Load(object sender, EventArgs e)
		{

		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// On failure the dialog stays open, so the user can correct the input and press OK
			// again.
			if (!GenerateData()) return;

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private bool GenerateData()
		{
			List<int> roomNumbers = new List<int>();

			foreach (string line in txtRoomNumbers.Text.Split(new char[]{ ',' }, StringSplitOptions.RemoveEmptyEntries)) {
				int i;

				// Entries that are not room numbers (from 1 up) are dropped without a warning;
				// int.TryParse accepts surrounding spaces.
				if (int.TryParse(line, out i) && i > 0) {
					roomNumbers.Add(i);
				}
			}

			if (roomNumbers.Count == 0) {

				MessageBox.Show("No room numbers have been defined!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				
				return false;
			}

			Dictionary<string, List<string>> macros = new Dictionary<string, List<string>>();

			string[] tokens;
			string msg;

			// Each line is one macro; blank lines are skipped.
			foreach (string line in txtMacros.Text.Split(new string[]{ Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)) {
				// Splits at the first '=' only, so a choice may itself contain '='. Example:
				// "%C=red,green" gives key "%C" and value "red,green"; "=red" leaves a single
				// token and is rejected.
				tokens = line.Split(new char[]{ '=' }, 2, StringSplitOptions.RemoveEmptyEntries);

				// The '%' check runs on the untrimmed key, so a key with a leading space is
				// rejected.
				if (tokens.Length != 2 || string.IsNullOrWhiteSpace(tokens[0]) || string.IsNullOrWhiteSpace(tokens[1]) || !tokens[0].StartsWith("%")) {

					msg = string.Format("Invalid macro format:\n{0}", line);

					MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

					return false;
				}

				List<string> newTokens = new List<string>();

				// Blank choices are dropped and the rest trimmed, so "red, ,green" gives "red" and
				// "green".
				foreach (string tok in tokens[1].Split(new char[]{ ',' }, StringSplitOptions.RemoveEmptyEntries)) {
					if (!string.IsNullOrWhiteSpace(tok)) {
						newTokens.Add(tok.Trim());
					}
				}

				// A repeated macro key takes the choices of its last line.
				macros[tokens[0].Trim()] = newTokens;
			}

			if (macros.Count == 0) {
				MessageBox.Show("No macros have been defined!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

				return false;
			}

			var maxRoomNbr = roomNumbers.Max();
			var currRoomCount = _adventure.Rooms.Count;
			// Kept so that a name found too long below can put back the rooms changed before it.
			var oldTitles = _adventure.Rooms.Select(r => new[]{ r.Name, r.Description }).ToList();

			// Rooms are assumed to be numbered 1 up to the list count. Example: with 10 rooms and
			// numbers "3,14", rooms 11 to 14 are added as placeholders.
			for (int i = currRoomCount + 1;i <= maxRoomNbr;i++) {
				var newRoom = new Room();
				
				newRoom.Number = i;
				newRoom.Name = "TODO";
				newRoom.Description = "TODO";

				_adventure.Rooms.Add(newRoom);
			}

			// Rooms are changed one by one, so if one name is too long, the rooms before it get
			// their titles back and the new placeholders are removed.
			foreach (int roomNumber in roomNumbers) {
				Room room = _adventure.GetRoom(roomNumber);

				room.Number = roomNumber;
				room.Name = txtTitleTempl.Text.Trim();
				room.Description = "TODO";

				// Replace swaps every occurrence of a key for the same choice, so one choice is
				// made per key per room; keys are applied in dictionary order.
				foreach (string key in macros.Keys) {
					room.Name = room.Name.Replace(key, Utilities.SelectRandomItem(macros[key]));
				}
				
				// The length is checked after all macros have been expanded, since the choices
				// change the final length.
				if (room.Name.Length > Room.MAX_NAME_LENGTH) {
					msg = string.Format("Room name maximum length exceeded:\n\n{0}", room.Name);

					MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

					// Drops every appended placeholder first, then restores the saved name and
					// description of each room that existed before.
					_adventure.Rooms.RemoveRange(currRoomCount, _adventure.Rooms.Count - currRoomCount);
					for (int j = 0; j < currRoomCount; j++) {
						_adventure.Rooms[j].Name = oldTitles[j][0];
						_adventure.Rooms[j].Description = oldTitles[j][1];
					}

					return false;
				}
			}

			return true;
		}
	}
}
