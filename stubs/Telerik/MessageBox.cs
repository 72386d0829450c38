// Stand-in for RadMessageBox: a modal box whose buttons are labelled by the current
// RadMessageLocalizationProvider, and the localization providers of the grid and the dock.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telerik.WinControls.Localization;

namespace Telerik.WinControls
{
    public enum RadMessageIcon { None, Info, Question, Exclamation, Error }

    public static class RadMessageStringID
    {
        public const string OKButton = "OKButton";
        public const string CancelButton = "CancelButton";
        public const string YesButton = "YesButton";
        public const string NoButton = "NoButton";
        public const string AbortButton = "AbortButton";
        public const string RetryButton = "RetryButton";
        public const string IgnoreButton = "IgnoreButton";
    }

    public class RadMessageLocalizationProvider
    {
        public virtual string GetLocalizedString(string id)
        {
            return id.Replace("Button", "");
        }
    }

    public static class RadMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, string.Empty);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, RadMessageIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            using (RadMessageBoxForm form = new RadMessageBoxForm(text, caption, buttons, icon))
                return form.ShowDialog();
        }
    }

    /// <summary>The window RadMessageBox shows; its text may carry simple HTML markup.</summary>
    public class RadMessageBoxForm : Form
    {
        internal RadMessageBoxForm(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            Padding = new Padding(12);

            // Tags are stripped, and <br> and </p> become line breaks, so any HTML-like markup
            // shows as plain text. Telerik's message box renders that formatting.
            Label label = new Label { Text = PlainText(text), Dock = DockStyle.Top };
            FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(0, 12, 0, 0) };
            foreach (DialogResult result in Results(buttons))
            {
                Button button = new Button { Text = ButtonText(result), DialogResult = result, AutoSize = true };
                panel.Controls.Add(button);
                if (result == DialogResult.Cancel || result == DialogResult.No && buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.OK)
                    CancelButton = button;
            }
            Controls.Add(label);
            Controls.Add(panel);
            MessageText = label.Text;
            // A self-sizing form collapses under Mono, so the box is sized to its text (480 px wide at most) and buttons.
            Size measured = TextRenderer.MeasureText(label.Text, label.Font, new Size(480, int.MaxValue), TextFormatFlags.WordBreak);
            label.Height = measured.Height;
            ClientSize = new Size(Math.Max(measured.Width, panel.PreferredSize.Width) + Padding.Horizontal, measured.Height + panel.PreferredSize.Height + Padding.Vertical);
        }

        public string MessageText { get; private set; }

        internal static string PlainText(string text)
        {
            text = Regex.Replace(text ?? string.Empty, "<br\\s*/?>|</p>", "\r\n", RegexOptions.IgnoreCase);
            return Regex.Replace(text, "<[^>]*>", string.Empty).Trim();
        }

        private static DialogResult[] Results(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.Cancel, DialogResult.OK };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Ignore, DialogResult.Retry, DialogResult.Abort };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Cancel, DialogResult.No, DialogResult.Yes };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.No, DialogResult.Yes };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Cancel, DialogResult.Retry };
                default: return new[] { DialogResult.OK };
            }
        }

        private static string ButtonText(DialogResult result)
        {
            return LocalizationProvider<RadMessageLocalizationProvider>.CurrentProvider.GetLocalizedString(result + "Button");
        }
    }
}

namespace Telerik.WinControls.UI.Localization
{
    public static class RadGridStringId
    {
        public const string AddNewRowString = "AddNewRowString";
        public const string FilterRowString = "FilterRowString";
    }

    public class RadGridLocalizationProvider
    {
        /// <summary>
        /// Returns the id itself, as in "AddNewRowString", where Telerik's grid provider gives
        /// English display text such as "Click here to add a new row".
        /// </summary>
        public virtual string GetLocalizedString(string id)
        {
            return id;
        }
    }

    public class RadDockLocalizationProvider
    {
        public virtual string GetLocalizedString(string id)
        {
            return id;
        }
    }
}
