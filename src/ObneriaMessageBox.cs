/*
 * Builds a fixed-size dialog centred on its parent, with the message filling the body and up to
 * three buttons along the bottom; a button whose text is empty is left out. A click stores that
 * button's DialogResult in TheResult and closes the form, so callers read TheResult once the
 * dialog has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoVio
{
    /// <summary>
    /// The program's own message box: a text, and Yes / No / OK buttons; a button whose text is empty is hidden.
    /// </summary>
    public class ObneriaMessageBox : Form
    {
        private Label messageLabel;
        private FlowLayoutPanel buttonPanel;

        /// <summary>
        /// Stays None if the dialog is closed without a button, for example from the caption's
        /// close box.
        /// </summary>
        public DialogResult TheResult = DialogResult.None;

        public ObneriaMessageBox(string message, string caption, string yesText, string noText, string okText)
        {
            this.messageLabel = new Label();
            this.buttonPanel = new FlowLayoutPanel();
            // 
            // messageLabel
            // 
            this.messageLabel.Dock = DockStyle.Fill;
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Padding = new Padding(12);
            this.messageLabel.Text = message;
            // 
            // buttonPanel
            // 
            this.buttonPanel.Dock = DockStyle.Bottom;
            // Right-to-left flow puts the first button added at the right. Adding OK, then No,
            // then Yes makes them read Yes, No, OK from left to right.
            this.buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            this.buttonPanel.Height = 40;
            this.buttonPanel.Name = "buttonPanel";
            AddButton(okText, DialogResult.OK);
            AddButton(noText, DialogResult.No);
            AddButton(yesText, DialogResult.Yes);
            // 
            // ObneriaMessageBox
            // 
            this.ClientSize = new Size(400, 160);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.buttonPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ObneriaMessageBox";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = caption;
        }

        private void AddButton(string text, DialogResult result)
        {
            if (text == "")
            {
                return;
            }
            Button button = new Button();
            button.AutoSize = true;
            button.Name = result.ToString() + "Button";
            button.Text = text;
            // The anonymous method captures this call's result, so each button sets its own value.
            button.Click += delegate { TheResult = result; Close(); };
            this.buttonPanel.Controls.Add(button);
        }
    }
}
