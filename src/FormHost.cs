public sealed partial class FormHost
{
    /// <summary>
    /// The wrapper owns a single dialog instance for its lifetime; every accessor reads or writes
    /// that same form.
    /// </summary>
    private FormHost.HostForm form;
    public FormHost(string text)
    {
        // The text goes straight into the dialog's constructor, so it is on the message box before
        // the form is ever shown.
        form = new FormHost.HostForm(text);
    }
    public System.Windows.Forms.FormStartPosition GetStartPosition()
    {
        return form.StartPosition;
    }
    public void SetStartPosition(System.Windows.Forms.FormStartPosition position)
    {
        form.StartPosition = position;
    }
    public System.Windows.Forms.Form GetForm()
    {
        return form;
    }
    private sealed partial class HostForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.TextBox messageTextBox;
        private System.Windows.Forms.Label detailsLabel;
        private System.Windows.Forms.TextBox detailsTextBox;
        private System.Windows.Forms.Button firstButton;
        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.Button secondButton;
        public HostForm(string text)
        {
            // This has to run first: the designer code creates messageTextBox here, and setting
            // Text before it would hit a null field.
            InitializeComponent();
            messageTextBox.Text = text;
        }
        protected override void Dispose(bool disposing)
        {
            // The components container holds the designer-created components. It is disposed only
            // on an explicit Dispose, not on the finalizer path, where disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
