using System;
using System.Drawing;
using System.Windows.Forms;

namespace SimplePDFTools
{
    /// <summary>
    /// The dialog MessageBox.Show opens: caption, message and icon, with the buttons asked for.
    /// </summary>
    public partial class frmMessageBox : Form
    {
        public string caption;
        public string message;
        public Icon icon;
        public MessageBoxButtons buttons;

        // The answers each MessageBoxButtons value offers, in the enum's order.
        static readonly DialogResult[][] choices = {
            new[] { DialogResult.OK }, new[] { DialogResult.OK, DialogResult.Cancel },
            new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore },
            new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel },
            new[] { DialogResult.Yes, DialogResult.No }, new[] { DialogResult.Retry, DialogResult.Cancel } };

        public frmMessageBox()
        {
            InitializeComponent();
        }

        private void frmMessageBox_Load(object sender, EventArgs e)
        {
            Text = caption;
            labelMessage.Text = message;
            pictureBoxIcon.Image = icon == null ? null : icon.ToBitmap();
            // buttonOK takes the first answer; the others get buttons of its size beside it, all
            // centred. A text missing from the language tables shows the answer's name.
            DialogResult[] answers = choices[(int)buttons];
            int left = (ClientSize.Width - answers.Length * (buttonOK.Width + 6) + 6) / 2;
            for (int i = 0; i < answers.Length; i++)
            {
                Button button = i == 0 ? buttonOK : new Button();
                string key = answers[i].ToString().ToLowerInvariant();
                string text = Language.Instance.getMsg(key);
                button.Text = text == key ? answers[i].ToString() : text;
                button.DialogResult = answers[i];
                button.Size = buttonOK.Size;
                button.Anchor = buttonOK.Anchor;
                button.Location = new Point(left + i * (buttonOK.Width + 6), buttonOK.Top);
                if (i > 0) Controls.Add(button);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = buttonOK.DialogResult;
            Close();
        }
    }
}
