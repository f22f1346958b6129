/*
 * Field checks for dialog text boxes. Each Is* method returns true when the box passes; otherwise
 * it shows a warning owned by and titled after the constructor's form, focuses the failing box and
 * returns false. Combining the calls with && stops at the first failure, so only one message
 * appears.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace EamonDeluxe5Editor
{
    public class FormValidator
    {
        private readonly Form _form;

        public FormValidator(Form form)
        {
            _form = form;
        }

        public bool IsString(TextBox textBox, string fieldName)
        {
            if (textBox.Text.Trim() == string.Empty)
            {
                ShowMessage(fieldName + ": This field cannot be empty!");
                textBox.Focus();
                return false;
            }

            return true;
        }

        public bool IsShort(TextBox textBox, string fieldName)
        {
            // Fails for non-numeric text and also for numbers outside -32768 to 32767; for
            // example, "40000" is rejected.
            if (!short.TryParse(textBox.Text, out _))
            {
                ShowMessage(fieldName + ": This field must be a valid INTEGER!");
                textBox.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The null test is made on x, not on the box, which only receives focus; message is shown
        /// as given, with no suffix.
        /// </summary>
        public bool IsNonNull(TextBox textBox, object x, string message)
        {
            if (x == null)
            {
                ShowMessage(message);
                textBox.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The path is trimmed first, and File.Exists is false for a folder, so a folder path fails
        /// here just as a file path fails IsDirectory.
        /// </summary>
        public bool IsFilePath(TextBox textBox, String message)
        {
            if (File.Exists(textBox.Text.Trim()) == false)
            {
                ShowMessage(message + ": This file must exist!");
                textBox.Focus();
                return false;
            }

            return true;
        }

        public bool IsDirectory(TextBox textBox, String message)
        {
            if (Directory.Exists(textBox.Text.Trim()) == false)
            {
                ShowMessage(message + ": This folder must exist!");
                textBox.Focus();
                return false;
            }
            return true;
        }

        private void ShowMessage(string message)
        {
            MessageBox.Show(_form, message, _form.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
