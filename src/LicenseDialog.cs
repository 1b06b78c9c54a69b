/*
 * Builds the licence notice dialog, with a "Do not show again" box and an OK button. It does not
 * store the box's state itself; the caller reads DoNotShowAgain after ShowDialog returns.
 */
using System.Windows.Forms;

namespace ImagePrintPro
{
    // The licence notice shown at start; it only reports whether its box was ticked.
    public class LicenseDialog : Form
    {
        /// <summary>
        /// Kept as a field, unlike the other controls, so DoNotShowAgain can read it after the
        /// dialog has closed.
        /// </summary>
        private CheckBox checkBoxDoNotShow;

        public LicenseDialog()
        {
            Label labelNote = new Label();
            labelNote.Text = Application.ProductName + " is provided as is, without warranty of any kind. "
                + "By using it you accept its licence terms.";
            labelNote.SetBounds(12, 12, 300, 48);
            checkBoxDoNotShow = new CheckBox();
            checkBoxDoNotShow.Text = "Do not show again";
            checkBoxDoNotShow.SetBounds(12, 68, 200, 20);
            Button buttonOK = new Button();
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.SetBounds(237, 96, 75, 23);

            Controls.AddRange(new Control[] { labelNote, checkBoxDoNotShow, buttonOK });
            // No CancelButton is set, so Escape does not close the dialog; Enter clicks OK.
            AcceptButton = buttonOK;
            ClientSize = new System.Drawing.Size(324, 131);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "License";
        }

        /// <summary>
        /// ShowDialog only hides the form, so the box's state can still be read after the dialog
        /// returns.
        /// </summary>
        public bool DoNotShowAgain
        {
            get { return checkBoxDoNotShow.Checked; }
        }
    }
}
