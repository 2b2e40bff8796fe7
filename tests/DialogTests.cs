using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace NetSetting.Tests
{
    public class DialogTests
    {
        [Theory]
        [InlineData("langYes", DialogResult.Yes)]
        [InlineData("langCancel", DialogResult.No)]
        public void ConfirmAnswersWithTheButtonClicked(string button, DialogResult expected)
        {
            Confirm confirm = new Confirm();
            Ui.Answer<Confirm>(dialog => Ui.Find<Button>(dialog, button).PerformClick());

            Assert.Equal(expected, confirm.ShowDialog());
        }

        [Fact]
        public void InputPassGivesThePasswordOnOkAndEnterOnly()
        {
            InputPass ok = new InputPass();
            Ui.Answer<InputPass>(dialog =>
            {
                Ui.Find<TextBox>(dialog, "password").Text = "1234";
                Ui.Find<Button>(dialog, "langOK").PerformClick();
            });
            Assert.Equal(DialogResult.OK, ok.ShowDialog());
            Assert.Equal("1234", ok.userPassword);

            InputPass enter = new InputPass();
            Ui.Answer<InputPass>(dialog =>
            {
                Ui.Find<TextBox>(dialog, "password").Text = "42";
                Assert.True(KeyPress(dialog, '\r').Handled);
            });
            Assert.Equal(DialogResult.OK, enter.ShowDialog());
            Assert.Equal("42", enter.userPassword);

            InputPass cancel = new InputPass();
            Ui.Answer<InputPass>(dialog =>
            {
                Ui.Find<TextBox>(dialog, "password").Text = "1234";
                Ui.Find<Button>(dialog, "langCancel").PerformClick();
            });
            Assert.Equal(DialogResult.Cancel, cancel.ShowDialog());
            Assert.Null(cancel.userPassword);
        }

        [Fact]
        public void InputPassTakesDigitsOnly()
        {
            using (InputPass inputPass = new InputPass())
            {
                Assert.True(KeyPress(inputPass, 'a').Handled);
                Assert.False(KeyPress(inputPass, '7').Handled);
                Assert.False(KeyPress(inputPass, '\b').Handled);
            }
        }

        /// <summary>
        /// Raises KeyPress on the password box as a typed key does.
        /// </summary>
        private static KeyPressEventArgs KeyPress(Form inputPass, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Ui.Find<TextBox>(inputPass, "password"), new object[] { e });
            return e;
        }
    }
}
