/*
 * A localized yes/no confirmation dialog. Its text, layout and highlight settings come from the
 * form's resources. The two buttons answer by setting DialogResult, which a ShowDialog caller
 * receives.
 */
namespace NetSetting
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Validator;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Confirm : Form
    {
        private IContainer components;
        private ButtonX langCancel;
        private ButtonX langYes;
        private LabelX langAction;
        private LabelX langMarning;
        private PanelEx panelEx1;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;

        public Confirm()
        {
            this.InitializeComponent();
        }

        private void langCancel_Click(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult closes the dialog and returns No to the
            // ShowDialog caller.
            this.DialogResult = DialogResult.No;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Confirm));
            this.panelEx1 = new PanelEx();
            this.langCancel = new ButtonX();
            this.langYes = new ButtonX();
            this.langAction = new LabelX();
            this.langMarning = new LabelX();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();

            this.panelEx1.AccessibleDescription = null;
            this.panelEx1.AccessibleName = null;
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.langCancel);
            this.panelEx1.Controls.Add(this.langYes);
            this.panelEx1.Controls.Add(this.langAction);
            this.panelEx1.Controls.Add(this.langMarning);
            this.panelEx1.Font = null;
            this.highlighter1.SetHighlightColor(this.panelEx1, (eHighlightColor)resources.GetObject("panelEx1.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.panelEx1, (bool)resources.GetObject("panelEx1.HighlightOnFocus"));
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;

            this.langCancel.AccessibleDescription = null;
            this.langCancel.AccessibleName = null;
            this.langCancel.AccessibleRole = AccessibleRole.PushButton;
            resources.ApplyResources(this.langCancel, "langCancel");
            this.langCancel.ColorTable = eButtonColor.OrangeWithBackground;
            this.langCancel.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.langCancel, (eHighlightColor)resources.GetObject("langCancel.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.langCancel, (bool)resources.GetObject("langCancel.HighlightOnFocus"));
            this.langCancel.Name = "langCancel";
            this.langCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.langCancel.Click += new EventHandler(this.langCancel_Click);

            this.langYes.AccessibleDescription = null;
            this.langYes.AccessibleName = null;
            this.langYes.AccessibleRole = AccessibleRole.PushButton;
            resources.ApplyResources(this.langYes, "langYes");
            this.langYes.ColorTable = eButtonColor.OrangeWithBackground;
            this.langYes.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.langYes, (eHighlightColor)resources.GetObject("langYes.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.langYes, (bool)resources.GetObject("langYes.HighlightOnFocus"));
            this.langYes.Name = "langYes";
            this.langYes.Style = eDotNetBarStyle.StyleManagerControlled;
            this.langYes.Click += new EventHandler(this.langYes_Click);

            this.langAction.AccessibleDescription = null;
            this.langAction.AccessibleName = null;
            resources.ApplyResources(this.langAction, "langAction");
            this.langAction.BackgroundImage = null;
            this.langAction.BackgroundStyle.Class = "";
            this.langAction.BackgroundStyle.CornerType = eCornerType.Square;
            this.langAction.CommandParameter = null;
            this.langAction.ForeColor = Color.FromArgb(0xc0, 0, 0);
            this.highlighter1.SetHighlightColor(this.langAction, (eHighlightColor)resources.GetObject("langAction.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.langAction, (bool)resources.GetObject("langAction.HighlightOnFocus"));
            this.langAction.Name = "langAction";
            this.langAction.TextAlignment = StringAlignment.Center;

            this.langMarning.AccessibleDescription = null;
            this.langMarning.AccessibleName = null;
            resources.ApplyResources(this.langMarning, "langMarning");
            this.langMarning.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.langMarning.BackgroundImage = null;
            this.langMarning.BackgroundStyle.BackColorBlend.AddRange(new BackgroundColorBlend[] {
                new BackgroundColorBlend(Color.FromArgb(0xff, 0xff, 0xc0), 0f),
                new BackgroundColorBlend(Color.FromArgb(0xff, 0xff, 0x80), 0f),
                new BackgroundColorBlend(Color.Yellow, 0f),
                new BackgroundColorBlend(Color.FromArgb(0xc0, 0xc0, 0), 0f),
                new BackgroundColorBlend(Color.Olive, 0f)});
            this.langMarning.BackgroundStyle.Class = "";
            this.langMarning.BackgroundStyle.CornerType = eCornerType.Square;
            this.langMarning.CommandParameter = null;
            this.langMarning.ForeColor = Color.Red;
            this.highlighter1.SetHighlightColor(this.langMarning, (eHighlightColor)resources.GetObject("langMarning.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.langMarning, (bool)resources.GetObject("langMarning.HighlightOnFocus"));
            this.langMarning.Name = "langMarning";
            this.langMarning.TextAlignment = StringAlignment.Center;

            this.highlighter1.ContainerControl = this;
            resources.ApplyResources(this.highlighter1, "highlighter1");

            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.Font = null;
            this.highlighter1.SetHighlightColor(this, (eHighlightColor)resources.GetObject("$this.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this, (bool)resources.GetObject("$this.HighlightOnFocus"));
            this.Icon = null;
            this.Name = "Confirm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void langYes_Click(object sender, EventArgs e)
        {
            // Closes a modal dialog with Yes as the result.
            this.DialogResult = DialogResult.Yes;
        }
    }
}
