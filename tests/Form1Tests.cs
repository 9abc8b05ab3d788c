/*
 * Drives Form1 through xUnit tests that reach its private controls and handlers by reflection, set
 * their values, click its buttons and menu items, and check the setting string, labels and barcode
 * pictures it produces. Each barcode is decoded with ZXing so the drawn image is compared with the
 * text, and saved files are compared byte for byte with 38-byte images built by Image. Message
 * boxes and file dialogs are answered by a timer that scans Application.OpenForms, which every
 * open form shares, so test parallelization is turned off for the assembly.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZXing;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MS842P_GenerateSettings.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Every reflection lookup here uses these flags, because Form1's controls and handlers are
        /// private instance members.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The ten combo boxes, in the order the save test's chosen indices follow; a new form
        /// shows each at index 0.
        /// </summary>
        static readonly string[] Lists = { "bufferMode", "dongleMode", "connectTime", "engineScanMode", "comboBoxTerminator",
            "kbBlockDelay", "kbCharDelay", "kbCase", "kbLanguage", "kbNumKeypad" };
        static readonly string[] Checkboxes = { "connectionBeepCheckbox", "goodReadBeepCheckbox", "powerSavingCheckbox" };
        /// <summary>
        /// Preamble, postamble, find and replace, in the order the save test's texts and shown
        /// arrays follow.
        /// </summary>
        static readonly string[] Boxes = { "preambleTextBox", "postambleTextBox", "findTextBox", "replaceTextBox" };

        static T Get<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, Private).GetValue(form);
        }

        /// <summary>
        /// Showing makes the buttons visible; Button.PerformClick does nothing on a control that
        /// cannot be selected, so tests that click use this rather than a bare constructor.
        /// </summary>
        static Form1 ShowForm()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Handles Button fields and menu items; a field of any other type fails the cast to
        /// ToolStripItem.
        /// </summary>
        static void Click(Form1 form, string name)
        {
            object item = typeof(Form1).GetField(name, Private).GetValue(form);
            if (item is Button)
                ((Button)item).PerformClick();
            else
                ((ToolStripItem)item).PerformClick();
        }

        /// <summary>Runs action while a Timer hands the first modal form it finds to answer.</summary>
        static void WhileModal(Action action, Action<Form> answer)
        {
            // A WinForms Timer ticks through the message loop, and the modal form opened by action
            // runs its own loop, so the tick handler runs while action is still blocked.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Any open form other than Form1 counts as the modal one, which holds only while
                // tests run one at a time.
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1));
                if (modal != null)
                {
                    // Stopping before answer keeps a later tick from answering the same form
                    // again.
                    timer.Stop();
                    answer(modal);
                }
            };
            timer.Start();
            action();
            // Stops the timer when action returned without ever opening a modal form.
            timer.Stop();
        }

        /// <summary>
        /// Returns the shown message box's text, read from its private msgbox_text field, or null
        /// when no box appeared.
        /// </summary>
        static string MessageOf(Action action)
        {
            string text = null;
            WhileModal(action, box =>
            {
                text = (string)box.GetType().GetField("msgbox_text", Private).GetValue(box);
                box.Close();
            });
            return text;
        }

        /// <summary>Answers Mono's file dialog with path; returns the file name it proposed.</summary>
        static string ChooseFile(Action action, string path)
        {
            string proposed = null;
            WhileModal(action, dialog =>
            {
                // The file name box is the dialog's only combo box with the DropDown style; Single
                // throws if there is not exactly one.
                ComboBox fileName = dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                proposed = fileName.Text;
                fileName.Text = path;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
            return proposed;
        }

        static string Decode(Image image)
        {
            return new BarcodeReader().Decode((Bitmap)image).Text;
        }

        /// <summary>
        /// Builds a 38-byte settings image with the given bytes at the front and 0xFF everywhere
        /// else; Image(0x20, 0x03, 0x00, 0x00) gives the default words 0x0320 and 0x0000 followed
        /// by 34 bytes of FF.
        /// </summary>
        static byte[] Image(params byte[] start)
        {
            byte[] image = Enumerable.Repeat((byte)0xFF, 38).ToArray();
            start.CopyTo(image, 0);
            return image;
        }

        [Fact]
        public void NewWindowShowsDefaultSettings()
        {
            using (Form1 form = new Form1())
            {
                foreach (string name in Lists)
                    Assert.Equal(0, Get<ComboBox>(form, name).SelectedIndex);
                foreach (string name in Checkboxes)
                    Assert.True(Get<CheckBox>(form, name).Checked);
                foreach (string name in Boxes)
                    Assert.Equal("", Get<TextBox>(form, name).Text);
                Assert.True(Get<RadioButton>(form, "QRCodeRadioButton").Checked);
            }
        }

        [Fact]
        public void GenerateQRCodeShowsTheWholeImage()
        {
            using (Form1 form = ShowForm())
            {
                // A backslash followed by two hex digits enters one byte, so this preamble is 41
                // 0D.
                Get<TextBox>(form, "preambleTextBox").Text = "A\\0D";
                Get<ComboBox>(form, "kbLanguage").SelectedIndex = 7;
                Click(form, "buttonGenerate");

                // Length 38 low byte first, word 0 = 0x0320, word 1 = 0x0700 (German), preamble
                // 41 0D, every other slot FF.
                string expected = "//LMS842P" + "2600" + "2003" + "0007" + "410D" + string.Concat(Enumerable.Repeat("FF", 32));
                Assert.Equal(expected, Get<TextBox>(form, "settingStringTextBox").Text);
                Control[] shown = Get<Panel>(form, "CodePanel").Controls.Cast<Control>().ToArray();
                Assert.Equal(expected, shown.OfType<Label>().Single().Text);
                // Decoding the picture checks that the QR image holds the whole string, not just
                // that a picture exists.
                Assert.Equal(expected, Decode(shown.OfType<PictureBox>().Single().Image));
            }
        }

        [Fact]
        public void GenerateCode128ShowsTheChangedChunksAndChecksum()
        {
            using (Form1 form = ShowForm())
            {
                Get<RadioButton>(form, "Code128RadioButton").Checked = true;
                Get<ComboBox>(form, "bufferMode").SelectedIndex = 2;
                Get<TextBox>(form, "preambleTextBox").Text = "\\80ABCD";
                // Byte 36 keeps its default, so the change at odd byte 37 starts a chunk at 36.
                Get<TextBox>(form, "findTextBox").Text = "\\FF";
                Get<TextBox>(form, "replaceTextBox").Text = "\\0D";
                Click(form, "buttonGenerate");

                // Buffer mode 2 makes word 0 0x0322, the preamble bytes 80 41 42 43 44 fill
                // offsets 4 to 8, and the replace byte lands at 37.
                byte[] image = Image(0x22, 0x03, 0x00, 0x00, 0x80, 0x41, 0x42, 0x43, 0x44);
                image[37] = 0x0D;
                // Each data line is // then a hex offset and four bytes; offsets 12 to 35 hold
                // only FF and get no line. The last line carries the 16-bit negated byte sum: here
                // the bytes add to 7584 (0x1DA0), giving e260.
                string[] expected = { "//lms842p1d", "//0022030000", "//0480414243", "//0844ffffff", "//24ff0d0000",
                    "//lms842px" + (-image.Sum(b => b) & 0xFFFF).ToString("x4") };
                Assert.Equal(string.Concat(expected.Select(line => line + Environment.NewLine)), Get<TextBox>(form, "settingStringTextBox").Text);
                Control[] shown = Get<Panel>(form, "CodePanel").Controls.Cast<Control>().ToArray();
                // Labels and pictures come in the same order as the lines, one barcode per line.
                Assert.Equal(expected, shown.OfType<Label>().Select(label => label.Text));
                Assert.Equal(expected, shown.OfType<PictureBox>().Select(picture => Decode(picture.Image)));
            }
        }

        /// <summary>
        /// A 17-character preamble or postamble overflows, a backslash needs two hex digits after
        /// it, find and replace must be given together, and each must be one character or one
        /// escaped byte.
        /// </summary>
        [Theory]
        [InlineData("12345678901234567", "", "", "", "Preamble Length Overflow!")]
        [InlineData("\\G1", "", "", "", "Preamble field Hex value invalid!")]
        [InlineData("", "12345678901234567", "", "", "Postamble Length Overflow!")]
        [InlineData("", "\\1", "", "", "Postamble field Hex value invalid!")]
        [InlineData("", "", "a", "", "Replace field empty! Must specify what to replace a with!")]
        [InlineData("", "", "", "b", "Find field empty! Must specify what to find to replace with b!")]
        [InlineData("", "", "ab", "b", "Find field invalid!")]
        [InlineData("", "", "a", "\\0", "Replace field invalid!")]
        [InlineData("", "", "\\ZZ", "b", "Find field Hex value invalid!")]
        [InlineData("", "", "a", "\\ZZ", "Replace field Hex value invalid!")]
        public void GenerateRejectsInvalidInput(string preamble, string postamble, string find, string replace, string message)
        {
            using (Form1 form = ShowForm())
            {
                // Generating once with the valid defaults fills settingStringTextBox, so the final
                // check shows that a rejected input empties it again.
                Click(form, "buttonGenerate");
                Get<TextBox>(form, "preambleTextBox").Text = preamble;
                Get<TextBox>(form, "postambleTextBox").Text = postamble;
                Get<TextBox>(form, "findTextBox").Text = find;
                Get<TextBox>(form, "replaceTextBox").Text = replace;

                Assert.Equal(message, MessageOf(() => Click(form, "buttonGenerate")));
                Assert.Equal("", Get<TextBox>(form, "settingStringTextBox").Text);
            }
        }

        [Fact]
        public void SaveThenOpenKeepsEveryField()
        {
            // Indices for the Lists entries in order; none is 0, so a field lost on save or open
            // would show.
            int[] chosen = { 2, 1, 3, 1, 3, 5, 5, 2, 12, 1 };
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ms842p");
            using (Form1 form = ShowForm())
            {
                for (int i = 0; i < Lists.Length; i++)
                    Get<ComboBox>(form, Lists[i]).SelectedIndex = chosen[i];
                foreach (string name in Checkboxes)
                    Get<CheckBox>(form, name).Checked = false;
                string[] texts = { "\\80AB", "\\0D", "a", "\\0A" };
                for (int i = 0; i < Boxes.Length; i++)
                    Get<TextBox>(form, Boxes[i]).Text = texts[i];
                Get<TextBox>(form, "settingNameTextBox").Text = "Warehouse";

                // Saving proposes the setting name as the file name; ChooseFile swaps in the temp
                // path.
                Assert.Equal("Warehouse", ChooseFile(() => Click(form, "saveToolStripMenuItem"), path));
            }
            // Word 0 = 2 | 1<<3 | 3<<6 | 1<<10 | 3<<11 = 0x1CCA, word 1 = 5 | 5<<3 | 2<<6 | 12<<8 | 1<<12
            // = 0x1CAD, preamble 80 41 42, postamble 0D, find 61, replace 0A.
            byte[] image = Image(0xCA, 0x1C, 0xAD, 0x1C, 0x80, 0x41, 0x42);
            // The postamble starts at offset 20, after the 16 preamble slots from 4; find sits at
            // 36 and replace at 37.
            image[20] = 0x0D;
            image[36] = 0x61;
            image[37] = 0x0A;
            Assert.Equal(image, File.ReadAllBytes(path));

            // A second, fresh form shows the values come from the file and not from the first
            // form.
            using (Form1 form = ShowForm())
            {
                ChooseFile(() => Click(form, "openToolStripMenuItem"), path);
                for (int i = 0; i < Lists.Length; i++)
                    Assert.Equal(chosen[i], Get<ComboBox>(form, Lists[i]).SelectedIndex);
                foreach (string name in Checkboxes)
                    Assert.False(Get<CheckBox>(form, name).Checked);
                // Opened text boxes show every byte as a backslash escape, even the ones typed as
                // plain letters.
                string[] shown = { "\\80\\41\\42", "\\0D", "\\61", "\\0A" };
                for (int i = 0; i < Boxes.Length; i++)
                    Assert.Equal(shown[i], Get<TextBox>(form, Boxes[i]).Text);
                // The setting name comes back as the file name with its extension.
                Assert.Equal(Path.GetFileName(path), Get<TextBox>(form, "settingNameTextBox").Text);
            }
            File.Delete(path);
        }

        [Fact]
        public void LoadingAnImageWithoutFindAndReplaceEmptiesBoth()
        {
            using (Form1 form = new Form1())
            {
                MethodInfo initialGui = typeof(Form1).GetMethod("InitialGui", Private);
                byte[] image = Image(0x20, 0x03, 0x00, 0x00);
                image[36] = 0x61;
                image[37] = 0x0A;
                // Loading find 61 and replace 0A first fills both boxes, so the empty result below
                // cannot come from the defaults alone.
                initialGui.Invoke(form, new object[] { image });
                // 00 at 36 with FF at 37 must clear both boxes rather than leave the earlier
                // values.
                image[36] = 0x00;
                image[37] = 0xFF;
                initialGui.Invoke(form, new object[] { image });

                Assert.Equal("", Get<TextBox>(form, "findTextBox").Text);
                Assert.Equal("", Get<TextBox>(form, "replaceTextBox").Text);
            }
        }

        [Fact]
        public void PrintPageDrawsTheGeneratedCode()
        {
            using (Form1 form = ShowForm())
            using (Bitmap page = new Bitmap(400, 500))
            using (Graphics graphics = Graphics.FromImage(page))
            {
                Click(form, "buttonGenerate");
                graphics.Clear(Color.White);
                PageSettings settings = new PageSettings();
                // Setting the private printableArea field gives the handler a 400 by 500 area
                // matching the bitmap.
                typeof(PageSettings).GetField("printableArea", Private).SetValue(settings, new RectangleF(0, 0, 400, 500));
                PrintPageEventArgs args = new PrintPageEventArgs(graphics, Rectangle.Empty, Rectangle.Empty, settings);
                // The handler is called directly with a null sender, drawing onto the bitmap
                // instead of a printer.
                typeof(Form1).GetMethod("myPrintDocument_PrintPage", Private).Invoke(form, new object[] { null, args });

                Assert.Equal(Get<TextBox>(form, "settingStringTextBox").Text, Decode(page));
            }
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            // No using block, since Exit is expected to dispose the form itself.
            Form1 form = ShowForm();
            Click(form, "exitToolStripMenuItem");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void AboutOpensTheAboutBox()
        {
            using (Form1 form = ShowForm())
            {
                // Click returns while the box is open, so About shows it without a modal loop and
                // it is found among OpenForms.
                Click(form, "aboutToolStripMenuItem");
                AboutBox1 about = Application.OpenForms.OfType<AboutBox1>().Single();
                // AcceptButton is the OK button, whose Click closes and so disposes the modeless
                // box.
                about.AcceptButton.PerformClick();
                Assert.True(about.IsDisposed);
            }
        }

        [Theory]
        [InlineData("preambleEZAppend", "preambleTextBox")]
        [InlineData("postambleEZAppend", "postambleTextBox")]
        public void ChoosingAnECFuncCodeAppendsItsCode(string list, string box)
        {
            using (Form1 form = new Form1())
            {
                Get<TextBox>(form, box).Text = "A";
                ComboBox codes = Get<ComboBox>(form, list);
                // Selecting the last code appends its escape to the text already in the box.
                codes.SelectedIndex = codes.Items.Count - 1;

                Assert.Equal("A\\AF", Get<TextBox>(form, box).Text);
                // The list is set back to index 0 after appending.
                Assert.Equal(0, codes.SelectedIndex);
            }
        }
    }
}
