/*
 * A password prompt form that lets the user type only digits and Backspace; pressing Enter or
 * clicking OK copies the text into userPassword and closes with DialogResult.OK, while Cancel
 * closes with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace NetSetting
{
	/// <summary>
	/// Summary description for InputPass.
	/// </summary>
	public class InputPass : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
		private DevComponents.DotNetBar.PanelEx panelEx1;
		private DevComponents.DotNetBar.Controls.TextBoxX password;
		private DevComponents.DotNetBar.LabelX langPass;
		private DevComponents.DotNetBar.ButtonX langOK;
		private DevComponents.DotNetBar.ButtonX langCancel;
		private DevComponents.DotNetBar.LabelX langsetPassRange;
		/// <summary>
		/// Assigned only on the two OK paths, so after Cancel it keeps whatever value it had; it
		/// may be an empty string.
		/// </summary>
		public string userPassword;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region InitializeComponent部分
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputPass));
			this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.langsetPassRange = new DevComponents.DotNetBar.LabelX();
			this.langCancel = new DevComponents.DotNetBar.ButtonX();
			this.langOK = new DevComponents.DotNetBar.ButtonX();
			this.password = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.langPass = new DevComponents.DotNetBar.LabelX();
			this.panelEx1.SuspendLayout();
			this.SuspendLayout();
			// 
			// highlighter1
			// 
			this.highlighter1.ContainerControl = this;
			resources.ApplyResources(this.highlighter1, "highlighter1");
			// 
			// panelEx1
			// 
			this.panelEx1.AccessibleDescription = null;
			this.panelEx1.AccessibleName = null;
			resources.ApplyResources(this.panelEx1, "panelEx1");
			this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx1.Controls.Add(this.langsetPassRange);
			this.panelEx1.Controls.Add(this.langCancel);
			this.panelEx1.Controls.Add(this.langOK);
			this.panelEx1.Controls.Add(this.password);
			this.panelEx1.Controls.Add(this.langPass);
			this.panelEx1.Font = null;
			this.highlighter1.SetHighlightColor(this.panelEx1, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("panelEx1.HighlightColor"))));
			this.highlighter1.SetHighlightOnFocus(this.panelEx1, ((bool)(resources.GetObject("panelEx1.HighlightOnFocus"))));
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx1.Style.GradientAngle = 90;
			// 
			// langsetPassRange
			// 
			this.langsetPassRange.AccessibleDescription = null;
			this.langsetPassRange.AccessibleName = null;
			resources.ApplyResources(this.langsetPassRange, "langsetPassRange");
			this.langsetPassRange.BackgroundImage = null;
			this.langsetPassRange.BackgroundStyle.Class = "";
			this.langsetPassRange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.langsetPassRange.CommandParameter = null;
			this.langsetPassRange.ForeColor = System.Drawing.SystemColors.ControlText;
			this.highlighter1.SetHighlightColor(this.langsetPassRange, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetPassRange.HighlightColor"))));
			this.highlighter1.SetHighlightOnFocus(this.langsetPassRange, ((bool)(resources.GetObject("langsetPassRange.HighlightOnFocus"))));
			this.langsetPassRange.Name = "langsetPassRange";
			// 
			// langCancel
			// 
			this.langCancel.AccessibleDescription = null;
			this.langCancel.AccessibleName = null;
			this.langCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			resources.ApplyResources(this.langCancel, "langCancel");
			this.langCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.langCancel.CommandParameter = null;
			this.highlighter1.SetHighlightColor(this.langCancel, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langCancel.HighlightColor"))));
			this.highlighter1.SetHighlightOnFocus(this.langCancel, ((bool)(resources.GetObject("langCancel.HighlightOnFocus"))));
			this.langCancel.Name = "langCancel";
			this.langCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.langCancel.Click += new System.EventHandler(this.langCancel_Click);
			// 
			// langOK
			// 
			this.langOK.AccessibleDescription = null;
			this.langOK.AccessibleName = null;
			this.langOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			resources.ApplyResources(this.langOK, "langOK");
			this.langOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.langOK.CommandParameter = null;
			this.highlighter1.SetHighlightColor(this.langOK, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langOK.HighlightColor"))));
			this.highlighter1.SetHighlightOnFocus(this.langOK, ((bool)(resources.GetObject("langOK.HighlightOnFocus"))));
			this.langOK.Name = "langOK";
			this.langOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.langOK.Click += new System.EventHandler(this.langOK_Click);
			// 
			// password
			// 
			this.password.AccessibleDescription = null;
			this.password.AccessibleName = null;
			resources.ApplyResources(this.password, "password");
			this.password.BackgroundImage = null;
			this.password.Border.Class = "TextBoxBorder";
			this.password.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.password.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("password.ButtonCustom.DisplayPosition")));
			this.password.ButtonCustom.Image = null;
			this.password.ButtonCustom.Text = resources.GetString("password.ButtonCustom.Text");
			this.password.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("password.ButtonCustom2.DisplayPosition")));
			this.password.ButtonCustom2.Image = null;
			this.password.ButtonCustom2.Text = resources.GetString("password.ButtonCustom2.Text");
			this.password.ForeColor = System.Drawing.SystemColors.ControlText;
			this.highlighter1.SetHighlightColor(this.password, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("password.HighlightColor"))));
			this.highlighter1.SetHighlightOnFocus(this.password, ((bool)(resources.GetObject("password.HighlightOnFocus"))));
			this.password.Name = "password";
			this.password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.password_KeyPress);
			// 
			// langPass
			// 
			this.langPass.AccessibleDescription = null;
			this.langPass.AccessibleName = null;
			resources.ApplyResources(this.langPass, "langPass");
			this.langPass.BackgroundImage = null;
			this.langPass.BackgroundStyle.Class = "";
			this.langPass.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.langPass.CommandParameter = null;
			this.highlighter1.SetHighlightColor(this.langPass, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langPass.HighlightColor"))));
			this.highlighter1.SetHighlightOnFocus(this.langPass, ((bool)(resources.GetObject("langPass.HighlightOnFocus"))));
			this.langPass.Name = "langPass";
			this.langPass.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// InputPass
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.ControlBox = false;
			this.Controls.Add(this.panelEx1);
			this.Font = null;
			this.highlighter1.SetHighlightColor(this, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("$this.HighlightColor"))));
			this.highlighter1.SetHighlightOnFocus(this, ((bool)(resources.GetObject("$this.HighlightOnFocus"))));
			this.Icon = null;
			this.Name = "InputPass";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.panelEx1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		public InputPass()
		{
			InitializeComponent();
		}

		private void langCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void langOK_Click(object sender, System.EventArgs e)
		{
			userPassword = password.Text;
			this.DialogResult = DialogResult.OK;
		}

		private void password_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter acts like OK, and marking it handled keeps the carriage return out of the text
			// box.
			if (e.KeyChar=='\r')
			{
				e.Handled=true;
				userPassword = password.Text;
				this.DialogResult = DialogResult.OK;
			}
			else if (e.KeyChar=='\b')
				e.Handled=false;
			else if (!Char.IsDigit(e.KeyChar))
			{
				Console.Beep();
				e.Handled=true;
			}
			else
				e.Handled=false;

		}


	}
}
