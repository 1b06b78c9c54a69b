/*
 * Builds a small fixed-size dialog that shows the application's product name and version on two
 * lines, with one OK button to close it.
 */
using System.Windows.Forms;

namespace ImagePrintPro
{
    // The About box: program name and version.
    public class About : Form
    {
        public About()
        {
            Label labelName = new Label();
            labelName.Text = Application.ProductName + "\nVersion " + Application.ProductVersion;
            labelName.SetBounds(12, 12, 220, 40);
            Button buttonOK = new Button();
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.SetBounds(157, 60, 75, 23);

            Controls.AddRange(new Control[] { labelName, buttonOK });
            // OK is both the accept and the cancel button, so Enter and Escape both close the box
            // with DialogResult.OK.
            AcceptButton = CancelButton = buttonOK;
            ClientSize = new System.Drawing.Size(244, 95);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // Plain fixed dialog: it cannot be resized, minimised or maximised, and it gets no
            // taskbar entry.
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
        }
    }
}
