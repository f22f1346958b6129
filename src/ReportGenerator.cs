/*
 * Builds HTML reports and opens them in the system browser. One overload turns DAT grid rows into
 * a table with a column per schema field and adds the names of referenced adventure objects. The
 * other reads a template file and fills its four marked blocks with one copy per room, artifact,
 * effect and monster. Both write the page to a temp file and hand it to the shell. Each failure
 * step shows a message box and abandons the report.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using EamonDeluxe5Editor.Types;
using EamonDeluxe5Editor.Dialogs;

namespace EamonDeluxe5Editor
{
	internal static class ReportGenerator
	{
		/// <summary>
		/// A relative path, so the template is looked for in the process's current working
		/// directory.
		/// </summary>
		private const string REPORT_TEMPLATE_FILE = "RPT-TEMPL.HTML";

		/// <summary>
		/// Each start/end pair encloses a per-item template; the markers and their contents are
		/// replaced by the generated copies.
		/// </summary>
		private const string TOKEN_ROOM_START = "<!-- START-ROOM-TEMPLATE -->";
		private const string TOKEN_ROOM_END = "<!-- END-ROOM-TEMPLATE -->";

		private const string TOKEN_ARTIFACT_START = "<!-- START-ARTIFACT-TEMPLATE -->";
		private const string TOKEN_ARTIFACT_END = "<!-- END-ARTIFACT-TEMPLATE -->";

		private const string TOKEN_EFFECT_START = "<!-- START-EFFECT-TEMPLATE -->";
		private const string TOKEN_EFFECT_END = "<!-- END-EFFECT-TEMPLATE -->";

		private const string TOKEN_MONSTER_START = "<!-- START-MONSTER-TEMPLATE -->";
		private const string TOKEN_MONSTER_END = "<!-- END-MONSTER-TEMPLATE -->";

		/// <summary>
		/// Header cells follow schema field order, and each row's cell is looked up by field name,
		/// so grid column names must match the schema names.
		/// </summary>
		public static void GenerateReport(DATFileSchema schema, DataGridViewRowCollection rows, Adventure adventure)
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("<h2>DAT File Report</h2><br/>");
			sb.Append("<table border='1'><tr style='background-color:#c3c3c3'>");

			foreach (DATFileField field in schema.Fields) {
				sb.Append("<th style='font-style:bold'>");
				sb.Append(field.Name);
				sb.Append("</th>");
			}

			int? intValue;
			Artifact artifactValue;
			Room roomValue;
			Monster monsterValue;
			Effect effectValue;
			sb.Append("</tr>");

			foreach (DataGridViewRow row in rows) {
				// Skips the empty row a DataGridView shows at the bottom for entering new data.
				if (row.IsNewRow) continue;

				sb.Append("<tr>");

				foreach (DATFileField field in schema.Fields) {
					sb.Append("<td>");
					sb.Append(row.Cells[field.Name].Value);

					// The four checks test substrings of the lowercased field name independently,
					// so a field name containing more than one of them gets more than one
					// bracketed name.
					if (field.Name.ToLower().Contains("art")) {
						intValue = null;
						// A value that cannot be converted leaves intValue null. That case, zero
						// and negatives append nothing.
						try { intValue = Convert.ToInt32(row.Cells[field.Name].Value); }
						catch {}

						if (intValue.HasValue && intValue > 0) {
							artifactValue = adventure.GetArtifact(intValue.Value);
							sb.Append(string.Format("&nbsp;&nbsp;[{0}]", artifactValue.Name));
						}
					}

					if (field.Name.ToLower().Contains("room")) {
						intValue = null;
						try { intValue = Convert.ToInt32(row.Cells[field.Name].Value); }
						catch {}

						if (intValue.HasValue && intValue > 0) {
							roomValue = adventure.GetRoom(intValue.Value);
							sb.Append(string.Format("&nbsp;&nbsp;[{0}]", roomValue.Name));
						}
					}

					if (field.Name.ToLower().Contains("mnstr")) {
						intValue = null;
						try { intValue = Convert.ToInt32(row.Cells[field.Name].Value); }
						catch {}

						if (intValue.HasValue && intValue > 0) {
							monsterValue = adventure.GetMonster(intValue.Value);
							sb.Append(string.Format("&nbsp;&nbsp;[{0}]", monsterValue.Name));
						}
					}

					if (field.Name.ToLower().Contains("fx")) {
						intValue = null;
						try { intValue = Convert.ToInt32(row.Cells[field.Name].Value); }
						catch {}

						if (intValue.HasValue && intValue > 0) {
							effectValue = adventure.GetEffect(intValue.Value);
							// Effects are labelled with their Description rather than a Name.
							sb.Append(string.Format("&nbsp;&nbsp;[{0}]", effectValue.Description));
						}
					}

					sb.Append("</td>");
				}

				sb.Append("</tr>");
			}

			sb.Append("</table>");

			OpenReport(sb.ToString());
		}

		public static void GenerateReport(Adventure adventure)
		{
			string templateHtml;

			try {
				templateHtml = File.ReadAllText(REPORT_TEMPLATE_FILE);
			}
			catch (Exception ex) {

				MessageBox.Show("Error reading report template file: \n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

				return;
			}

			// PopulateReport returns null only after ExtractTemplateBlock has shown the reason, so
			// no further message is needed.
			string reportHtml = PopulateReport(templateHtml, adventure);

			if (string.IsNullOrWhiteSpace(reportHtml)) return;

			OpenReport(reportHtml);
		}

		private static void OpenReport(string reportHtml)
		{
			string tempFile;

			try {
				// GetTempFileName returns a unique path; the added ".html" suffix makes the shell
				// treat the page as HTML.
				tempFile = Path.GetTempFileName() + ".html";
			}
			catch (Exception ex) {

				MessageBox.Show("Error creating report temp file: \n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

				return;
			}

			try {
				File.WriteAllText(tempFile, reportHtml);
			}
			catch (Exception ex) {

				MessageBox.Show("Error writing to report temp file: \n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

				return;
			}

			try {
				// The file URL goes to the shell, which opens it in the default handler for that
				// scheme. Mono's shell does not hand files on to the desktop, so on Unix the page
				// goes to xdg-open, which opens it in the default browser.
				if (Environment.OSVersion.Platform == PlatformID.Unix)
					Process.Start("xdg-open", "\"" + tempFile + "\"");
				else
					Process.Start("file://" + tempFile);
			}
			catch (Exception ex) {

				MessageBox.Show("Error opening report in browser: \n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

				return;
			}
		}

		private static string PopulateReport(string templateHtml, Adventure adventure)
		{
			int blockStartIndex, blockLength;
			StringBuilder sb = new StringBuilder();
			string tempHtml, roomTemplate, artifactTemplate, effectTemplate, monsterTemplate;
			// Done before any block is extracted, so @ADVNAME@ also works inside the item
			// templates.
			string reportHtml = templateHtml.Replace("@ADVNAME@", adventure.Name);

			roomTemplate = ExtractTemplateBlock(reportHtml, TOKEN_ROOM_START, TOKEN_ROOM_END, out blockStartIndex, out blockLength);

			if (roomTemplate == null) return null;

			reportHtml = reportHtml.Remove(blockStartIndex, blockLength);

			sb.Clear();

			foreach (Room room  in adventure.Rooms) {
				tempHtml = roomTemplate;

				tempHtml = tempHtml.Replace("@NUMBER@", room.Number.ToString());
				tempHtml = tempHtml.Replace("@NAME@", room.Name);
				tempHtml = tempHtml.Replace("@DESC@", room.Description);

				sb.Append(tempHtml);
			}

			// An empty collection inserts nothing, so the block simply disappears from the page.
			reportHtml = reportHtml.Insert(blockStartIndex, sb.ToString());

			artifactTemplate = ExtractTemplateBlock(reportHtml, TOKEN_ARTIFACT_START, TOKEN_ARTIFACT_END, out blockStartIndex, out blockLength);

			if (artifactTemplate == null) return null;

			reportHtml = reportHtml.Remove(blockStartIndex, blockLength);

			sb.Clear();

			foreach (Artifact artifact in adventure.Artifacts) {
				tempHtml = artifactTemplate;

				tempHtml = tempHtml.Replace("@NUMBER@", artifact.Number.ToString());
				tempHtml = tempHtml.Replace("@NAME@", artifact.Name);
				tempHtml = tempHtml.Replace("@DESC@", artifact.Description);
				// Artifacts use a static helper for the location text, while monsters use an
				// instance method on Monster.
				tempHtml = tempHtml.Replace("@LOCATION@", Artifact.GetLocationDescription(artifact.Location, adventure));

				sb.Append(tempHtml);
			}

			reportHtml = reportHtml.Insert(blockStartIndex, sb.ToString());

			effectTemplate = ExtractTemplateBlock(reportHtml, TOKEN_EFFECT_START, TOKEN_EFFECT_END, out blockStartIndex, out blockLength);

			if (effectTemplate == null) return null;

			reportHtml = reportHtml.Remove(blockStartIndex, blockLength);

			sb.Clear();

			foreach (Effect effect in adventure.Effects) {
				tempHtml = effectTemplate;

				tempHtml = tempHtml.Replace("@NUMBER@", effect.Number.ToString());
				tempHtml = tempHtml.Replace("@NAME@", effect.Name);
				tempHtml = tempHtml.Replace("@DESC@", effect.Description);

				sb.Append(tempHtml);
			}

			reportHtml = reportHtml.Insert(blockStartIndex, sb.ToString());

			monsterTemplate = ExtractTemplateBlock(reportHtml, TOKEN_MONSTER_START, TOKEN_MONSTER_END, out blockStartIndex, out blockLength);

			if (monsterTemplate == null) return null;

			reportHtml = reportHtml.Remove(blockStartIndex, blockLength);

			sb.Clear();

			foreach (Monster monster in adventure.Monsters) {
				tempHtml = monsterTemplate;

				tempHtml = tempHtml.Replace("@NUMBER@", monster.Number.ToString());
				tempHtml = tempHtml.Replace("@NAME@", monster.Name);
				tempHtml = tempHtml.Replace("@DESC@", monster.Description);
				tempHtml = tempHtml.Replace("@LOCATION@", monster.GetLocationDescription(adventure));

				sb.Append(tempHtml);
			}

			reportHtml = reportHtml.Insert(blockStartIndex, sb.ToString());

			return reportHtml;
		}

		/// <summary>
		/// Returns the text between the first start marker and the first end marker. The out values
		/// give the index of the start marker and the length through the end of the end marker.
		/// Example: with the room start marker (28 chars) at 10 and the end marker (26 chars) at
		/// 50, blockLength is 66 and the inner text starts at 38 with length 12.
		/// </summary>
		private static string ExtractTemplateBlock(string templateHtml, string startToken, string endToken, out int tokenStartIndex, out int blockLength)
		{
			tokenStartIndex = templateHtml.IndexOf(startToken);

			if (tokenStartIndex < 0) {
				MessageBox.Show("Missing token in report template: " + startToken, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Out parameters must be assigned on every return, so failures set them to 0
				// alongside returning null.
				tokenStartIndex = 0;
				blockLength = 0;
				return null;
			}
			
			int endTokenIndex = templateHtml.IndexOf(endToken);

			if (endTokenIndex < 0) {
				MessageBox.Show("Missing token in report template: " + endToken, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tokenStartIndex = 0;
				blockLength = 0;
				return null;
			}

			// Rejects an end marker that appears before the start marker.
			if (tokenStartIndex >= endTokenIndex) {
				MessageBox.Show("Invalid Room Template Block", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tokenStartIndex = 0;
				blockLength = 0;
				return null;
			}

			blockLength = (endTokenIndex - tokenStartIndex) + endToken.Length;

			return templateHtml.Substring(tokenStartIndex + startToken.Length, endTokenIndex - (tokenStartIndex +  startToken.Length));
		}
	}
}
