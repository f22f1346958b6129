/*
 * Edits fixed-length binary record files against a user-built field schema. Fields are added,
 * deleted or loaded from a schema file into `_schema`. Each field then appears both as a list-view
 * row and as a grid column named after the field, and record cells are read and written through
 * that name. A schema must exist before a data file can be opened, because its record length
 * decides how the bytes are split into rows and fields. Saving writes the grid rows back in schema
 * field order. A report passes the schema, the grid rows and the adventure to `ReportGenerator`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using EamonDeluxe5Editor.Types;

namespace EamonDeluxe5Editor.Dialogs
{
    public class DATFileEditorDialog : Form
    {
        /// <summary>
        /// Each item's `Tag` holds its `DATFileField`, so the delete handler acts on the field
        /// object rather than on the displayed text.
        /// </summary>
        private ListView lvRecordDef;
        private ColumnHeader chFieldName;
        private ColumnHeader chDataType;
        private ColumnHeader chLength;
        private LinkLabel btnAddField;
        private LinkLabel btnDeleteField;
        private LinkLabel btnOpenSchema;
        private LinkLabel btnSaveSchema;
        /// <summary>
        /// Holds one column per schema field, in schema order. Every cell lookup uses `field.Name`
        /// as the column key.
        /// </summary>
        private DataGridView gvRecords;
        private LinkLabel btnSaveDATFile;
        private LinkLabel btnOpenDATFile;
        /// <summary>
        /// Read-only display of the schema's total record length, refreshed after every change to
        /// the field list.
        /// </summary>
        private TextBox txtRecLength;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private LinkLabel lbCreateReport;

        /// <summary>
        /// Readonly, so opening a schema loads into this same instance. The list view and the grid
        /// are then rebuilt from its `Fields`.
        /// </summary>
        private readonly DATFileSchema _schema = new ();
        private IContainer components = null;
        /// <summary>
        /// Used only when generating a report.
        /// </summary>
        private readonly Adventure _adventure;

        internal DATFileEditorDialog(Adventure adventure)
        {
            _adventure = adventure;

            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The open and save dialogs are shared between schema files and DAT files. Each handler
        /// therefore sets `Filter`, and `DefaultExt` when saving, before it shows a dialog.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DATFileEditorDialog));
            this.lvRecordDef = new System.Windows.Forms.ListView();
            this.chFieldName = new System.Windows.Forms.ColumnHeader();
            this.chDataType = new System.Windows.Forms.ColumnHeader();
            this.chLength = new System.Windows.Forms.ColumnHeader();
            this.btnAddField = new System.Windows.Forms.LinkLabel();
            this.btnDeleteField = new System.Windows.Forms.LinkLabel();
            this.btnOpenSchema = new System.Windows.Forms.LinkLabel();
            this.btnSaveSchema = new System.Windows.Forms.LinkLabel();
            this.gvRecords = new System.Windows.Forms.DataGridView();
            this.btnSaveDATFile = new System.Windows.Forms.LinkLabel();
            this.btnOpenDATFile = new System.Windows.Forms.LinkLabel();
            this.txtRecLength = new System.Windows.Forms.TextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.lbCreateReport = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecords)).BeginInit();
            this.SuspendLayout();
            // 
            // lvRecordDef
            // 
            this.lvRecordDef.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFieldName,
            this.chDataType,
            this.chLength});
            this.lvRecordDef.Location = new System.Drawing.Point(12, 51);
            this.lvRecordDef.Name = "lvRecordDef";
            this.lvRecordDef.Size = new System.Drawing.Size(474, 175);
            this.lvRecordDef.TabIndex = 0;
            this.lvRecordDef.UseCompatibleStateImageBehavior = false;
            this.lvRecordDef.View = System.Windows.Forms.View.Details;
            // 
            // chFieldName
            // 
            this.chFieldName.Text = "Field Name";
            this.chFieldName.Width = 204;
            // 
            // chDataType
            // 
            this.chDataType.Text = "Data Type";
            this.chDataType.Width = 176;
            // 
            // chLength
            // 
            this.chLength.Text = "Length (Bytes)";
            this.chLength.Width = 86;
            // 
            // btnAddField
            // 
            this.btnAddField.AutoSize = true;
            this.btnAddField.Location = new System.Drawing.Point(11, 32);
            this.btnAddField.Name = "btnAddField";
            this.btnAddField.Size = new System.Drawing.Size(51, 13);
            this.btnAddField.TabIndex = 1;
            this.btnAddField.TabStop = true;
            this.btnAddField.Text = "Add Field";
            this.btnAddField.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAddField_LinkClicked);
            // 
            // btnDeleteField
            // 
            this.btnDeleteField.AutoSize = true;
            this.btnDeleteField.Location = new System.Drawing.Point(68, 32);
            this.btnDeleteField.Name = "btnDeleteField";
            this.btnDeleteField.Size = new System.Drawing.Size(63, 13);
            this.btnDeleteField.TabIndex = 2;
            this.btnDeleteField.TabStop = true;
            this.btnDeleteField.Text = "Delete Field";
            this.btnDeleteField.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnDeleteField_LinkClicked);
            // 
            // btnOpenSchema
            // 
            this.btnOpenSchema.AutoSize = true;
            this.btnOpenSchema.Location = new System.Drawing.Point(329, 32);
            this.btnOpenSchema.Name = "btnOpenSchema";
            this.btnOpenSchema.Size = new System.Drawing.Size(75, 13);
            this.btnOpenSchema.TabIndex = 3;
            this.btnOpenSchema.TabStop = true;
            this.btnOpenSchema.Text = "Open Schema";
            this.btnOpenSchema.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnOpenSchema_LinkClicked);
            // 
            // btnSaveSchema
            // 
            this.btnSaveSchema.AutoSize = true;
            this.btnSaveSchema.Location = new System.Drawing.Point(411, 32);
            this.btnSaveSchema.Name = "btnSaveSchema";
            this.btnSaveSchema.Size = new System.Drawing.Size(74, 13);
            this.btnSaveSchema.TabIndex = 4;
            this.btnSaveSchema.TabStop = true;
            this.btnSaveSchema.Text = "Save Schema";
            this.btnSaveSchema.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnSaveSchema_LinkClicked);
            // 
            // gvRecords
            // 
            this.gvRecords.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvRecords.Location = new System.Drawing.Point(14, 297);
            this.gvRecords.Name = "gvRecords";
            this.gvRecords.Size = new System.Drawing.Size(471, 173);
            this.gvRecords.TabIndex = 5;
            this.gvRecords.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gvRecords_DataError);
            this.gvRecords.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvRecords_RowLeave);
            this.gvRecords.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gvRecords_RowsAdded);
            // 
            // btnSaveDATFile
            // 
            this.btnSaveDATFile.AutoSize = true;
            this.btnSaveDATFile.Location = new System.Drawing.Point(411, 281);
            this.btnSaveDATFile.Name = "btnSaveDATFile";
            this.btnSaveDATFile.Size = new System.Drawing.Size(76, 13);
            this.btnSaveDATFile.TabIndex = 7;
            this.btnSaveDATFile.TabStop = true;
            this.btnSaveDATFile.Text = "Save DAT File";
            this.btnSaveDATFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnSaveDATFile_LinkClicked);
            // 
            // btnOpenDATFile
            // 
            this.btnOpenDATFile.AutoSize = true;
            this.btnOpenDATFile.Location = new System.Drawing.Point(329, 281);
            this.btnOpenDATFile.Name = "btnOpenDATFile";
            this.btnOpenDATFile.Size = new System.Drawing.Size(77, 13);
            this.btnOpenDATFile.TabIndex = 6;
            this.btnOpenDATFile.TabStop = true;
            this.btnOpenDATFile.Text = "Open DAT File";
            this.btnOpenDATFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnOpenDATFile_LinkClicked);
            // 
            // txtRecLength
            // 
            this.txtRecLength.Location = new System.Drawing.Point(444, 227);
            this.txtRecLength.Name = "txtRecLength";
            this.txtRecLength.ReadOnly = true;
            this.txtRecLength.Size = new System.Drawing.Size(41, 20);
            this.txtRecLength.TabIndex = 8;
            // 
            // lbCreateReport
            // 
            this.lbCreateReport.AutoSize = true;
            this.lbCreateReport.Location = new System.Drawing.Point(246, 281);
            this.lbCreateReport.Name = "lbCreateReport";
            this.lbCreateReport.Size = new System.Drawing.Size(73, 13);
            this.lbCreateReport.TabIndex = 9;
            this.lbCreateReport.TabStop = true;
            this.lbCreateReport.Text = "Create Report";
            this.lbCreateReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbCreateReport_LinkClicked);
            // 
            // DATFileEditorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 479);
            this.Controls.Add(this.lbCreateReport);
            this.Controls.Add(this.txtRecLength);
            this.Controls.Add(this.btnSaveDATFile);
            this.Controls.Add(this.btnOpenDATFile);
            this.Controls.Add(this.gvRecords);
            this.Controls.Add(this.btnSaveSchema);
            this.Controls.Add(this.btnOpenSchema);
            this.Controls.Add(this.btnDeleteField);
            this.Controls.Add(this.btnAddField);
            this.Controls.Add(this.lvRecordDef);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DATFileEditorDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DAT File Editor";
            ((System.ComponentModel.ISupportInitialize)(this.gvRecords)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Clears the list view and the grid columns, then rebuilds both from `_schema.Fields` in
        /// order, so the grid columns match the byte layout used by open and save.
        /// </summary>
        private void LoadFieldList()
        {
            lvRecordDef.Items.Clear();
            gvRecords.Columns.Clear();

            foreach(DATFileField field in _schema.Fields)
            {
                LoadField(field);
            }

            SetRecLength();
        }

        /// <summary>
        /// Adds one field to both views. The grid column takes its value type from
        /// `GetValueDataType`, so typed cells reject text that doesn't convert, and that error is
        /// reported by `gvRecords_DataError`.
        /// </summary>
        private void LoadField(DATFileField field)
        {
            ListViewItem item = lvRecordDef.Items.Add(field.Name);
            item.SubItems.Add(field.Type.ToString());
            item.SubItems.Add(field.Length.ToString());
            item.Tag = field;

            DataGridViewTextBoxColumn col = new();
            col.Name = field.Name;
            col.HeaderText = field.Name;
            col.ValueType = field.GetValueDataType();

            // Only string columns get an input limit. Numeric ranges are checked when saving,
            // where `short.Parse` or `int.Parse` throws on values out of range.
            if(field.Type == QBasicDataTypeEnum.String)
            {
                col.MaxInputLength = field.Length;
            }

            gvRecords.Columns.Add(col);
        }

        private void SetRecLength()
        {
            txtRecLength.Text = _schema.GetRecordLength().ToString();
        }

        /// <summary>
        /// Each prompt answered with a blank name, an unknown type or a bad length abandons the new
        /// field without a message. Only a duplicate name shows a warning.
        /// </summary>
        private void btnAddField_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DATFileField field = new ();

            field.Name = Interaction.InputBox("Enter new field name:", Text, "");
            if(string.IsNullOrWhiteSpace(field.Name))
            {
                return;
            }

            string fieldTypeString = Interaction.InputBox("Enter new field type (String, Integer, Long):", Text, "");
            QBasicDataTypeEnum fieldType;

            // A number parses too, so only a defined type is taken.
            if(!Enum.TryParse(fieldTypeString, true, out fieldType) || !Enum.IsDefined(typeof(QBasicDataTypeEnum), fieldType))
            {
                return;
            }

            field.Type = fieldType;

            if(field.Type == QBasicDataTypeEnum.String)
            {
                string fieldLengthString = Interaction.InputBox("Enter new field string length:", Text, "");
                short fieldLength;

                // A length below 1 is abandoned like one that can't be parsed.
                if(!short.TryParse(fieldLengthString, out fieldLength) || fieldLength < 1)
                {
                    return;
                }

                field.Length = fieldLength;
            }
            else
            {
                // Integer and Long fields take a fixed length from the type, so only String
                // lengths come from the user.
                field.Length = DATFileField.GetDataTypeLength(field.Type);
            }

            // The comparison ignores case, so "Gold" is rejected when "GOLD" exists. This keeps
            // grid column names unique, which cell lookups and `Columns.Remove` rely on.
            foreach(DATFileField existingField in _schema.Fields)
            {
                if(field.Name.ToLower() == existingField.Name.ToLower())
                {
                    MessageBox.Show("This field name is already in use!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            _schema.Fields.Add(field);
            LoadField(field);
            SetRecLength();
        }

        /// <summary>
        /// Removes the selected field from the schema, the list view and the grid together. Any
        /// values already entered in that column are lost with it.
        /// </summary>
        private void btnDeleteField_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(lvRecordDef.SelectedItems.Count == 0)
            {
                return;
            }

            DATFileField field = (DATFileField)lvRecordDef.SelectedItems[0].Tag;
            string confirmString = $"Are you sure you wish to delete field '{field.Name}'?";

            if(MessageBox.Show(confirmString, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Stop) != DialogResult.Yes)
            {
                return;
            }

            _schema.Fields.Remove(field);
            lvRecordDef.Items.Remove(lvRecordDef.SelectedItems[0]);
            gvRecords.Columns.Remove(field.Name);
            SetRecLength();
        }

        private void btnSaveSchema_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An empty schema only beeps, and no save dialog is shown.
            if(_schema.Fields.Count == 0)
            {
                System.Media.SystemSounds.Exclamation.Play();
                return;
            }

            saveFileDialog.DefaultExt = "XML";
            saveFileDialog.Filter = "Schema Files (*.XML)|*.XML|All Files|*.*";

            if(saveFileDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // A failed save is reported in a message box and not rethrown, so the dialog stays
            // open.
            try
            {
                _schema.Save(saveFileDialog.FileName);
            }
            catch(Exception ex)
            {
                string errorString = $"Save Failed! Error:\n{ex.Message}";
                MessageBox.Show(errorString, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnOpenSchema_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            openFileDialog.Filter = "Schema Files (*.XML)|*.XML|All Files|*.*";

            if(openFileDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            try
            {
                _schema.Load(openFileDialog.FileName);
            }
            catch(Exception ex)
            {
                string errorString = $"Open Failed! Error:\n{ex.Message}";
                MessageBox.Show(errorString, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            // Runs even after a failed load, rebuilding the views from whatever `_schema` holds at
            // that point.
            LoadFieldList();
        }

        private void gvRecords_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            string message;

            if(e.Exception is FormatException)
            {
                message = "Invalid data entered for this cell!";
            }
            else
            {
                message = e.Exception.Message;
            }

            MessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // Setting this to false stops the grid from throwing after the message. The user stays
            // on the bad cell to correct it.
            e.ThrowException = false;
        }

        private void btnSaveDATFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Checked before the file dialog, so an empty grid never reaches the file prompt.
            if(!CheckRecords())
            {
                return;
            }

            saveFileDialog.DefaultExt = "DAT";
            saveFileDialog.Filter = "DAT Files (*.DAT)|*.DAT|All Files|*.*";

            if(saveFileDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // The records are built in memory and written only once every row has been checked, so
            // invalid data leaves an existing file untouched.
            using(MemoryStream output = new ())
            {
                using(BinaryWriter writer = new (output))
                {
                    string str;

                    // The placeholder row for new entries is skipped. Fields are written back to
                    // back in schema order, with no separators.
                    foreach(DataGridViewRow row in gvRecords.Rows)
                    {
                        if(row.IsNewRow)
                        {
                            continue;
                        }

                        foreach(DATFileField field in _schema.Fields)
                        {
                            try
                            {
                                switch(field.Type)
                                {
                                case QBasicDataTypeEnum.String:
                                    str = (string)row.Cells[field.Name].Value;
                                    // The string is padded with spaces to the field length. For
                                    // example, "Sword" in a 10-byte field becomes "Sword" plus 5
                                    // spaces, giving 10 bytes. An empty cell holds null and throws
                                    // here, which is reported below as invalid data.
                                    writer.Write(Encoding.ASCII.GetBytes(str.PadRight(field.Length)));
                                    break;
                                case QBasicDataTypeEnum.Integer:
                                    // Integer cells are 16-bit and Long cells 32-bit. A typed cell
                                    // may still hold its text, so the value is parsed; an empty
                                    // cell or one out of range throws.
                                    writer.Write(BitConverter.GetBytes(short.Parse(row.Cells[field.Name].Value.ToString())));
                                    break;
                                case QBasicDataTypeEnum.Long:
                                    writer.Write(BitConverter.GetBytes(int.Parse(row.Cells[field.Name].Value.ToString())));
                                    break;
                                default:
                                    // An unknown type is thrown into the catch below and reported
                                    // like bad cell data.
                                    throw new ApplicationException();
                                }
                            }
                            catch
                            {
                                // Uses the 1-based row number shown in the row headers.
                                string errorString = $"Invalid data in Row #{row.Index + 1}, field '{field.Name}'!";
                                MessageBox.Show(errorString, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }
                }

                // Reached only when every row was written without error.
                File.WriteAllBytes(saveFileDialog.FileName, output.ToArray());
            }
        }

        private void btnOpenDATFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(!CheckSchema())
            {
                return;
            }

            openFileDialog.Filter = "DAT Files (*.DAT)|*.DAT|All Files|*.*";

            if(openFileDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            byte[] input = File.ReadAllBytes(openFileDialog.FileName);

            // With a record length of 24, a 240-byte file gives 10 records, while a 250-byte file
            // is rejected. Existing rows are cleared only after this check passes, so a rejected
            // file leaves the grid as it was.
            if((input.Length % _schema.GetRecordLength()) != 0)
            {
                MessageBox.Show("This schema is not valid for this data file!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            gvRecords.Rows.Clear();
            int recLength = _schema.GetRecordLength();
            int totalRecords = input.Length / recLength;

            for(int i = 0; i < totalRecords; i++)
            {
                int row = gvRecords.Rows.Add();
                // Record `i` starts at `i * recLength`; for example, record 2 with length 24
                // starts at byte 48. `fieldOffset` then adds up the field lengths in schema order,
                // mirroring the order used when saving.
                int offset = i * recLength;
                int fieldOffset = 0;

                foreach(DATFileField field in _schema.Fields)
                {
                    switch(field.Type)
                    {
                    case QBasicDataTypeEnum.String:
                        // String bytes are read as Latin-1, one character per byte, and cleaned of
                        // non-printing and extended characters and padding before being shown.
                        gvRecords.Rows[row].Cells[field.Name].Value = StripString(Encoding.GetEncoding(28591).GetString(input, offset + fieldOffset, field.Length));
                        break;
                    case QBasicDataTypeEnum.Integer:
                        // `BitConverter` reads in the machine's byte order, the same order it uses
                        // when saving.
                        gvRecords.Rows[row].Cells[field.Name].Value = BitConverter.ToInt16(input, offset + fieldOffset);
                        break;
                    case QBasicDataTypeEnum.Long:
                        gvRecords.Rows[row].Cells[field.Name].Value = BitConverter.ToInt32(input, offset + fieldOffset);
                        break;
                    default:
                        throw new ApplicationException();
                    }

                    fieldOffset += field.Length;
                }
            }
        }

        // Remove all backspace, control-code, and extended ASCII characters.
        private static string StripString(IEnumerable<char> input)
        {
            StringBuilder sb = new ();

            foreach(char c in input)
            {
                if(c is >= ' ' and <= '~')
                {
                    sb.Append(c);
                }
            }

            return sb.ToString().Trim();
        }

        /// <summary>
        /// A report needs both a schema and at least one real record, and it receives the live grid
        /// rows.
        /// </summary>
        private void lbCreateReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(!CheckSchema())
            {
                return;
            }

            if(!CheckRecords())
            {
                return;
            }

            ReportGenerator.GenerateReport(_schema, gvRecords.Rows, _adventure);
        }

        private bool CheckSchema()
        {
            if(_schema.Fields.Count == 0)
            {
                MessageBox.Show("You must load a schema first!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private bool CheckRecords()
        {
            // The grid's count includes the placeholder row for new entries, since adding rows
            // isn't turned off. A count of 1 therefore means no real record.
            if(gvRecords.Rows.Count <= 1)
            {
                MessageBox.Show("You must create at least 1 record!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The placeholder row gets no number here. `gvRecords_RowLeave` numbers it once the user
        /// leaves it after typing into it.
        /// </summary>
        private void gvRecords_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if(gvRecords.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }

            for(int i = 0; i < e.RowCount; i++)
            {
                // Row headers are numbered from 1, as are the rows named in save error messages.
                gvRecords.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
            }
        }

        /// <summary>
        /// Renumbers the row being left. This also covers a placeholder that has just become a real
        /// row.
        /// </summary>
        private void gvRecords_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            gvRecords.Rows[e.RowIndex].HeaderCell.Value = (e.RowIndex + 1).ToString();
        }
    }
}
