using System.Drawing;
using System.Windows.Forms;

public sealed partial class FormHost
{
    private sealed partial class HostForm
    {
        /// <summary>
        /// A message box with a message, a details box and two buttons: the first closes it with
        /// OK, the second with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.messageLabel = new Label();
            this.messageTextBox = new TextBox();
            this.detailsLabel = new Label();
            this.detailsTextBox = new TextBox();
            this.buttonPanel = new Panel();
            this.firstButton = new Button();
            this.secondButton = new Button();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            this.messageLabel.AutoSize = true;
            this.messageLabel.Location = new Point(12, 9);
            this.messageLabel.Text = "Message";
            this.messageTextBox.Location = new Point(12, 27);
            this.messageTextBox.Multiline = true;
            this.messageTextBox.ReadOnly = true;
            this.messageTextBox.Size = new Size(360, 60);
            this.detailsLabel.AutoSize = true;
            this.detailsLabel.Location = new Point(12, 95);
            this.detailsLabel.Text = "Details";
            this.detailsTextBox.Location = new Point(12, 113);
            this.detailsTextBox.Multiline = true;
            this.detailsTextBox.ReadOnly = true;
            this.detailsTextBox.Size = new Size(360, 60);
            this.firstButton.DialogResult = DialogResult.OK;
            this.firstButton.Location = new Point(216, 8);
            this.firstButton.Size = new Size(75, 23);
            this.firstButton.Text = "OK";
            this.secondButton.DialogResult = DialogResult.Cancel;
            this.secondButton.Location = new Point(297, 8);
            this.secondButton.Size = new Size(75, 23);
            this.secondButton.Text = "Cancel";
            this.buttonPanel.Controls.Add(this.firstButton);
            this.buttonPanel.Controls.Add(this.secondButton);
            this.buttonPanel.Dock = DockStyle.Bottom;
            this.buttonPanel.Size = new Size(384, 40);
            this.AcceptButton = this.firstButton;
            this.CancelButton = this.secondButton;
            this.ClientSize = new Size(384, 226);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.detailsLabel);
            this.Controls.Add(this.detailsTextBox);
            this.Controls.Add(this.buttonPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Launcher.DefaultName;
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
