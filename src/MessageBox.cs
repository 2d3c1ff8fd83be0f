/*
 * Shows a custom modal dialog in place of the standard message box. Each Show overload builds a
 * frmMessageBox, sets its caption, message and icon (and, in the four-argument form, its buttons),
 * shows it and returns the user's choice. getIcon turns a MessageBoxIcon into a system icon. Any
 * exception while building or showing the dialog is swallowed and reported as DialogResult.OK.
 */
using System.Windows.Forms;
using System.Drawing;

namespace SimplePDFTools
{
    class MessageBox
    {
        public MessageBox()
        {}

        public static DialogResult Show(string text)
        {
            try
            {
                frmMessageBox frm = new frmMessageBox();

                // With no caption argument, the title is a single space and the icon defaults to
                // Information.
                frm.caption = " ";
                frm.message = text;
                frm.icon = SystemIcons.Information;

                // The form is disposed once it is closed, so no window handles are left behind.
                using (frm) return frm.ShowDialog();
            }
            catch
            {
                // A failure here cannot be told apart from the user pressing OK.
                return DialogResult.OK;
            }
        }

        public static DialogResult Show(string text, string caption)
        {
            try
            {
                frmMessageBox frm = new frmMessageBox();

                frm.caption = caption;
                frm.message = text;
                frm.icon = SystemIcons.Information;

                using (frm) return frm.ShowDialog();
            }
            catch
            {
                return DialogResult.OK;
            }
        }

        public static DialogResult Show(string text, string caption, MessageBoxIcon icon)
        {
            try
            {
                frmMessageBox frm = new frmMessageBox();

                frm.caption = caption;
                frm.message = text;
                frm.icon = getIcon(icon);

                using (frm) return frm.ShowDialog();
            }
            catch
            {
                return DialogResult.OK;
            }
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            try
            {
                frmMessageBox frm = new frmMessageBox();

                frm.caption = caption;
                frm.message = text;
                frm.icon = getIcon(icon);
                // Only this overload sets buttons; the other overloads leave frmMessageBox's own
                // default.
                frm.buttons = buttons;

                using (frm) return frm.ShowDialog();
            }
            catch
            {
                return DialogResult.OK;
            }
        }

        /// <summary>
        /// Enum aliases share values, so Error and Stop hit the Hand case, Warning hits Exclamation
        /// and Information hits Asterisk.
        /// </summary>
        static Icon getIcon(MessageBoxIcon icon)
        {
            try
            {
                switch (icon)
                {
                    case MessageBoxIcon.Hand:
                        return SystemIcons.Error;
                    case MessageBoxIcon.Question:
                        return SystemIcons.Question;
                    case MessageBoxIcon.Exclamation:
                        return SystemIcons.Exclamation;
                    case MessageBoxIcon.Asterisk:
                        return SystemIcons.Information;
                    case MessageBoxIcon.None:
                        // Null is passed straight to frm.icon.
                        return null;
                }
            }
            catch
            {}
            // Reached for any value outside the listed cases, such as an unnamed integer cast to
            // MessageBoxIcon, and falls back to Information.
            return SystemIcons.Information;
        }
    }
}
