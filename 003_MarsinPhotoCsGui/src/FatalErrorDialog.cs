using System.Windows.Forms;

namespace Mars.inPhoto.Cs.Gui
{
    /// <summary>
    /// Tells that the connection to the camera broke. Retry (Enter) closes it with
    /// DialogResult.Retry, Cancel (Esc) with DialogResult.Cancel.
    /// </summary>
    public class FatalErrorDialog : Form
    {
        public FatalErrorDialog()
        {
            var retry = new Button { Text = "Retry", DialogResult = DialogResult.Retry, Left = 110, Top = 60 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 200, Top = 60 };
            Text = "Camera error";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(300, 100);
            Controls.Add(new Label { Text = "The connection to the camera is broken.", Left = 10, Top = 20, Width = 280 });
            Controls.Add(retry);
            Controls.Add(cancel);
            AcceptButton = retry;
            CancelButton = cancel;
        }
    }
}
