using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MS842P_GenerateSettings.Tests
{
    public class Form1Tests
    {
        static T Get<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void NewWindowShowsDefaultSettings()
        {
            using (Form1 form = new Form1())
            {
                foreach (string name in new[] { "bufferMode", "dongleMode", "connectTime", "engineScanMode", "comboBoxTerminator",
                    "kbBlockDelay", "kbCharDelay", "kbCase", "kbLanguage", "kbNumKeypad" })
                    Assert.Equal(0, Get<ComboBox>(form, name).SelectedIndex);
                foreach (string name in new[] { "connectionBeepCheckbox", "goodReadBeepCheckbox", "powerSavingCheckbox" })
                    Assert.True(Get<CheckBox>(form, name).Checked);
                foreach (string name in new[] { "preambleTextBox", "postambleTextBox", "findTextBox", "replaceTextBox" })
                    Assert.Equal("", Get<TextBox>(form, name).Text);
                Assert.True(Get<RadioButton>(form, "QRCodeRadioButton").Checked);
            }
        }
    }
}
