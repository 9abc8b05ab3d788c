/*
 * Edits one 38-byte scanner settings block held in settingsByteArray, which every handler here
 * reads or writes. InitialGui unpacks those bytes into the form's controls, and
 * CreateSettingFromGui packs the controls back into the array. Generate then renders the packed
 * array as one QR code or as a run of Code 128 barcodes in CodePanel. Save writes the packed bytes
 * to a file; Open reads them back and calls InitialGui. Print draws whatever Generate last placed
 * in CodePanel, so it prints nothing useful until Generate has succeeded once.
 */
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System;
using System.Drawing.Printing;


namespace MS842P_GenerateSettings
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Byte layout: 0-1 and 2-3 are little-endian bit-field words, 4-19 hold the preamble,
        /// 20-35 the postamble, 36 the find byte and 37 the replace byte. The array is reused and
        /// overwritten in place by Generate, Save and Open.
        /// </summary>
        private byte[] settingsByteArray = new byte[38];
        public object Code128Rendering { get; private set; }
        /// <summary>
        /// Escape strings for the function-key drop-downs, one per item after the blank first item,
        /// in the same order as those items. Each is a backslash plus two hex digits, which
        /// CreateSettingFromGui parses into one byte.
        /// </summary>
        private string[] functionCodesMapping = new string[]
        {
            "\\80",// F1 
            "\\81",// F2 
            "\\82",// F3 
            "\\83",// F4 
            "\\84",// F5 
            "\\85",// F6 
            "\\86",// F7 
            "\\87",// F8 
            "\\88",// F9 
            "\\89",// F10
            "\\8A",// F11
            "\\8B",// F12
            "\\94",// Right-
            "\\95",// Right+
            "\\96",// L WIN Make
            "\\97",// L WIN Break
            "\\98",// Home
            "\\99",// End
            "\\9A",// Cursor Right
            "\\9B",// Cursor Left
            "\\9C",// Cursor Up
            "\\9D",// Cursor Down
            "\\9E",// PgUp
            "\\9F",// PgDn
            "\\A0",// TAB
            "\\A1",// Back TAB
            "\\A2",// ESC
            "\\A3",// Left Enter
            "\\A4",// Right Enter
            "\\A6",// Right CTRL
            "\\A7",// Shift Make
            "\\A8",// Control Make
            "\\A9",// Alt Make
            "\\AA",// Shift Break
            "\\AB",// CTRL Break
            "\\AC",// ALt Break
            "\\AE",// Insert
            "\\AF"// Delete
        };

        public Form1()
        {
            InitializeComponent();
            
            // Indexes Constants.defaultSettings with this array's length, so the defaults table
            // must hold at least 38 bytes.
            for (int i = 0; i < settingsByteArray.Length; i++)
                settingsByteArray[i] = Constants.defaultSettings[i];

            InitialGui(settingsByteArray);
            QRCodeRadioButton.Checked = true;
        }
        private void InitialGui(byte[] settings)
        {
            // Word 0, with bits 0-2 data mode, 3-4 dongle, 5 connection beep, 6-7 connect time, 8
            // good-read beep, 9 power saving, 10 engine mode and 11-12 terminator. Example: bytes
            // 0x21,0x03 give 0x0321, so data mode 1 (Auto), dongle 0 (HID), beep on, time 0,
            // good-read beep on, power saving on, trigger mode, terminator 0 (Enter). Each field
            // value must be below its combo's item count, because setting SelectedIndex out of
            // range throws.
            UInt16 value = (UInt16)((settings[1] << 8) | settings[0]);
            int index;
            StringBuilder preambleStringBuilder = new StringBuilder();
            StringBuilder postambleStringBuilder = new StringBuilder();

            bufferMode.SelectedIndex = value & 0x0007;
            dongleMode.SelectedIndex = (value >> 3) & 0x0003;
            connectionBeepCheckbox.Checked = ((value >> 5) & 0x0001) == 1;
            connectTime.SelectedIndex = (value >> 6) & 0x0003;
            goodReadBeepCheckbox.Checked = ((value >> 8) & 0x0001) == 1;
            powerSavingCheckbox.Checked = ((value >> 9) & 0x0001) == 1;
            engineScanMode.SelectedIndex = (value >> 10) & 0x0001;
            comboBoxTerminator.SelectedIndex = (value >> 11) & 0x0003;

            // Word 1, with bits 0-2 inter-scan delay, 3-5 inter-character delay, 6-7 case, 8-11
            // language and 12 numeric keypad. The 4-bit language field allows 0-15, but the
            // language list has only 13 items.
            value = (UInt16)((settings[3] << 8) | settings[2]);
            kbBlockDelay.SelectedIndex = value & 0x0007;
            kbCharDelay.SelectedIndex = (value >> 3) & 0x0007;
            kbCase.SelectedIndex = (value >> 6) & 0x0003;
            kbLanguage.SelectedIndex = (value >> 8) & 0x000F;
            kbNumKeypad.SelectedIndex = (value >> 12) & 0x0001;

            // Each preamble byte other than 0xFF becomes a backslash plus two uppercase hex
            // digits. 0xFF bytes are skipped wherever they sit, so bytes 0x41,0xFF,0x0D show as
            // "\41\0D". CreateSettingFromGui parses this form back to the same bytes.
            index = 4;
            while (index < 20)
            {
                if (settings[index] == 0xFF)
                {
                    index++;
                }
                else
                {
                    preambleStringBuilder.Append("\\");
                    preambleStringBuilder.Append(settings[index++].ToString("X2"));
                }
            }

            // The postamble in bytes 20-35 is rendered the same way as the preamble.
            index = 20;
            while (index < 36)
            {
                if (settings[index] == 0xFF)
                {
                    index++;
                }
                else
                {
                    postambleStringBuilder.Append("\\");
                    postambleStringBuilder.Append(settings[index++].ToString("X2"));
                }
            }

            preambleTextBox.Text = preambleStringBuilder.ToString();
            postambleTextBox.Text = postambleStringBuilder.ToString();

            index = 36;
            // Both 0xFF and 0x00 count as "no find byte" (or "no replace byte"), which leaves that
            // text box empty.
            findTextBox.Text = replaceTextBox.Text = String.Empty;
            // When the find byte is present, the post-increment inside the Append moves index to
            // 37. The else branch below makes the same move when it is absent, so the replace
            // check always reads byte 37.
            if ((settings[index] != 0xFF) && (settings[index] != 0x00))
            {
                StringBuilder findStringBuilder = new StringBuilder();
                findStringBuilder.Append("\\");
                findStringBuilder.Append(settings[index++].ToString("X2"));
                findTextBox.Text = findStringBuilder.ToString();
            }
            else
            {
                index++;
            }
            if ((settings[index] != 0xFF) && (settings[index] != 0x00))
            {
                StringBuilder replaceStringBuilder = new StringBuilder();
                replaceStringBuilder.Append("\\");
                replaceStringBuilder.Append(settings[index].ToString("X2"));
                replaceTextBox.Text = replaceStringBuilder.ToString();
            }
        }
        /// <summary>
        /// Returns false after showing a message when any text field cannot be encoded; the array
        /// may then be partly rewritten, and Generate and Save both stop. Starting from the
        /// defaults means unused preamble/postamble slots, and the find/replace bytes when both
        /// boxes are empty, end up with default values rather than leftovers from an earlier call.
        /// </summary>
        private bool CreateSettingFromGui()
        {
            int i;
            int value;
            string hexDigits;
            char[] charArray;
            // reset the settings
            for (i = 0; i < settingsByteArray.Length; i++)
                settingsByteArray[i] = Constants.defaultSettings[i];

            // Inverse of the unpacking in InitialGui. Each index is shifted to its field position
            // and the word is stored low byte first.
            value = (dongleMode.SelectedIndex << 3)
                    | bufferMode.SelectedIndex 
                    | ((connectionBeepCheckbox.Checked?1:0) << 5) 
                    | ((connectTime.SelectedIndex) << 6) 
                    | ((goodReadBeepCheckbox.Checked?1:0) << 8) 
                    | ((powerSavingCheckbox.Checked?1:0) << 9) 
                    | ((engineScanMode.SelectedIndex) << 10) 
                    | ((comboBoxTerminator.SelectedIndex) << 11);
            settingsByteArray[0] = (byte)(value & 0xFF);
            settingsByteArray[1] = (byte)((value >> 8) & 0xFF);

            value = kbBlockDelay.SelectedIndex
                    | (kbCharDelay.SelectedIndex << 3)
                    | (kbCase.SelectedIndex << 6)
                    | (kbLanguage.SelectedIndex << 8)
                    | (kbNumKeypad.SelectedIndex << 12);
            settingsByteArray[2] = (byte)(value & 0xFF);
            settingsByteArray[3] = (byte)((value >> 8) & 0xFF);

            // A backslash plus two hex digits becomes one byte; any other character becomes its
            // ASCII byte. Example: "AB\0D" fills bytes 4-6 with 0x41,0x42,0x0D. The check sits at
            // the top of the loop, so a 17th encoded byte fails before anything is written past
            // byte 19.
            charArray = preambleTextBox.Text.ToCharArray();
            i = 4;
            for (int j = 0; j < charArray.Length; j++)
            {
                if (i >= 20)
                {
                    MessageBox.Show("Preamble Length Overflow!");
                    return false;
                }

                if (charArray[j].Equals('\\'))
                {
                    // The first increment skips the backslash and the second one below skips the
                    // first digit; the loop's own increment then skips the second digit.
                    j++;
                    try
                    {
                        // Throws when fewer than two characters follow the backslash, and
                        // Convert.ToByte throws on non-hex digits. The catch turns both cases into
                        // the same message.
                        hexDigits = new string(charArray, j, 2);
                        j++;
                        settingsByteArray[i++] = Convert.ToByte(hexDigits, 16);
                    }
                    catch
                    {
                        MessageBox.Show("Preamble field Hex value invalid!");
                        return false;
                    }
                }
                else
                {
                    byte[] b = Encoding.ASCII.GetBytes(charArray[j].ToString());
                    settingsByteArray[i++] = b[0];
                }
            }

            
            // Same encoding as the preamble, limited to bytes 20-35.
            i = 20;
            charArray = postambleTextBox.Text.ToCharArray();
            for (int j = 0; j < charArray.Length; j++)
            {
                if (i >= 36)
                {
                    MessageBox.Show("Postamble Length Overflow!");
                    return false;
                }

                if (charArray[j].Equals('\\'))
                {
                    j++;
                    try
                    {
                        hexDigits = new string(charArray, j, 2);
                        j++;
                        settingsByteArray[i++] = Convert.ToByte(hexDigits, 16);
                    }
                    catch
                    {
                        MessageBox.Show("Postamble field Hex value invalid!");
                        return false;
                    }
                }
                else
                {
                    byte[] b = Encoding.ASCII.GetBytes(charArray[j].ToString());
                    settingsByteArray[i++] = b[0];
                }
            }

            // Find and replace must be filled together or left empty together. When both are
            // empty, bytes 36-37 keep their defaults.
            if (!String.IsNullOrEmpty(findTextBox.Text) || !String.IsNullOrEmpty(replaceTextBox.Text))
            {
                 if (!String.IsNullOrEmpty(findTextBox.Text) && !String.IsNullOrEmpty(replaceTextBox.Text))
                 {
                    i = 36;
                    char[] findCharArray = findTextBox.Text.ToCharArray();
                    char[] replaceCharArray = replaceTextBox.Text.ToCharArray();
                     
                    // Each field is accepted only as a single plain character or as a backslash
                    // plus exactly two characters, such as "A" or "\0D".
                    if ((findCharArray[0].Equals('\\') && (findCharArray.Length != 3)) || (findCharArray[0].Equals('\\') == false && (findCharArray.Length > 1)))
                    {
                        MessageBox.Show("Find field invalid!");
                        return false;
                    }

                    if ((replaceCharArray[0].Equals('\\') && (replaceCharArray.Length != 3)) || (replaceCharArray[0].Equals('\\') == false && (replaceCharArray.Length > 1)))
                    {
                        MessageBox.Show("Replace field invalid!");
                        return false;
                    }

                    if (findCharArray[0].Equals('\\'))
                    {
                        hexDigits = new string(findCharArray, 1, 2);
                        try
                        {
                            settingsByteArray[i++] = Convert.ToByte(hexDigits, 16);
                        }
                        catch
                        {
                            MessageBox.Show("Find field Hex value invalid!");
                            return false;
                        }
                    }
                    else
                    {
                        byte[] b = Encoding.ASCII.GetBytes(findCharArray[0].ToString());
                        settingsByteArray[i++] = b[0];
                    }

                    if (replaceCharArray[0].Equals('\\'))
                    {
                        hexDigits = new string(replaceCharArray, 1, 2);
                        try
                        {
                            settingsByteArray[i++] = Convert.ToByte(hexDigits, 16);
                        }
                        catch
                        {
                            MessageBox.Show("Replace field Hex value invalid!");
                            return false;
                        }
                    }
                    else
                    {
                        byte[] b = Encoding.ASCII.GetBytes(replaceCharArray[0].ToString());
                        settingsByteArray[i++] = b[0];
                    }
                 }
                 else
                 {
                    if (!String.IsNullOrEmpty(findTextBox.Text) && String.IsNullOrEmpty(replaceTextBox.Text))
                    {
                        MessageBox.Show("Replace field empty! Must specify what to replace " + findTextBox.Text + " with!");
                        return false;
                    }
                    if (String.IsNullOrEmpty(findTextBox.Text) && !String.IsNullOrEmpty(replaceTextBox.Text))
                    {
                        MessageBox.Show("Find field empty! Must specify what to find to replace with " + replaceTextBox.Text + "!");
                        return false;
                    }
                }
            }
            return true;
        }
       
        private void buttonGenerate_Click(object sender, EventArgs e)
        {
            int i;
            StringBuilder barcodeStringBuilder = new StringBuilder();
            if (CreateSettingFromGui())
            {
                 // The previous codes' controls and images are disposed once they leave the panel,
                 // so repeated Generate clicks do not pile up bitmaps.
                 settingStringTextBox.Text = String.Empty;
                 // The previous codes' controls and images are disposed once they leave the panel.
                 Control[] oldControls = new Control[CodePanel.Controls.Count];
                 CodePanel.Controls.CopyTo(oldControls, 0);
                 CodePanel.Controls.Clear();
                 foreach (Control oldControl in oldControls)
                 {
                     if (oldControl is PictureBox)
                         ((PictureBox)oldControl).Image.Dispose();
                     oldControl.Dispose();
                 }
                if (QRCodeRadioButton.Checked)
                {
                    int length = settingsByteArray.Length;
                    // Swaps the two bytes of the 16-bit length. 38 is 0x0026, which becomes 0x2600
                    // and is printed as "2600".
                    length = ((length >> 8) & 0xFF) + ((length << 8) & 0xFF00);
                    PictureBox picBox = new System.Windows.Forms.PictureBox();
                    picBox.Location = new System.Drawing.Point(38, 65);
                    picBox.Name = "qrCodePicture";
                    picBox.Size = new System.Drawing.Size(165, 165);
                    // The QR payload is the header, the swapped length, and every settings byte as
                    // two uppercase hex digits: 13 + 76 = 89 characters in all.
                    barcodeStringBuilder.Append("//LMS842P");
                    barcodeStringBuilder.Append(length.ToString("X4"));
                    for (i = 0; i < settingsByteArray.Length; i++)
                    {
                        barcodeStringBuilder.Append(settingsByteArray[i].ToString("X2"));
                    }
                    settingStringTextBox.Text = barcodeStringBuilder.ToString();
                    Label valueLabel = new Label();
                    valueLabel.AutoSize = true;
                    valueLabel.Location = new System.Drawing.Point(38, 5);
                    valueLabel.Size = new System.Drawing.Size(165, 0);
                    valueLabel.MaximumSize = new System.Drawing.Size(165, 0);
                    valueLabel.Text = settingStringTextBox.Text;

                    CodePanel.Controls.Add(valueLabel);
                    var QRCodeRendering = new MessagingToolkit.QRCode.Codec.QRCodeEncoder();
                    picBox.Image = QRCodeRendering.Encode(barcodeStringBuilder.ToString());
                    CodePanel.Controls.Add(picBox);

                }
                else 
                {
                    // Layout in pixels: each label is followed by its 30-pixel barcode, with a
                    // 10-pixel gap before the next label. The start label sits at y=2, its barcode
                    // at 15, and the next label at 55.
                    int barcodeHeight = 30;
                    int swDistance = 10;
                    int verticalPos = 2;
                    int labelHeight = 13;
                    int chunkIndex = 0;
                    string[] chunk = new string[20];
                    // Emits a chunk for bytes 0-3 and for every other byte that differs from its
                    // default. A chunk is "//", the even start offset as two hex digits, then four
                    // bytes as hex.
                    for (i = 0; i < settingsByteArray.Length; i++)
                    {
                        if ((i < 4) || (settingsByteArray[i] != Constants.defaultSettings[i]))
                        {
                            StringBuilder chunkStringBuilder = new StringBuilder();
                            // An odd hit is moved back to the even offset before it. The even byte
                            // there was already found equal to its default, so chunks never
                            // overlap.
                            if ((i % 2) == 1)
                                i--;
                            chunkStringBuilder.Append("//");
                            chunkStringBuilder.Append(i.ToString("x2"));
                            // After the four appends, i points at the chunk's last byte, and the
                            // outer loop's increment moves it to the next 4-aligned offset. A
                            // chunk at offset 36 covers bytes 36-37 and pads with "0000", so at
                            // most 10 chunks fill the 20-slot array.
                            for (int j = 0; j < 4; j++)
                            {
                                if (i < settingsByteArray.Length)
                                {
                                    if (j < 3)
                                        chunkStringBuilder.Append(settingsByteArray[i++].ToString("x2"));
                                    else
                                        chunkStringBuilder.Append(settingsByteArray[i].ToString("x2"));
                                }
                                else
                                {
                                    chunkStringBuilder.Append("00");
                                }
                            }
                            chunk[chunkIndex++] = chunkStringBuilder.ToString();
                        }
                    }
                    // The start code is shown first, then one code per chunk, then the checksum
                    // code. The text box receives the same strings, one per line.
                    Label labelStart = new Label();
                    labelStart.AutoSize = true;
                    labelStart.Location = new System.Drawing.Point(2, verticalPos);
                    labelStart.Size = new System.Drawing.Size(58, labelHeight);
                    labelStart.Text = "//lms842p1d";

                    CodePanel.Controls.Add(labelStart);
                    settingStringTextBox.AppendText(labelStart.Text);
                    settingStringTextBox.AppendText(Environment.NewLine);
                    PictureBox picSTART = new System.Windows.Forms.PictureBox();
                    picSTART.Location = new System.Drawing.Point(2, verticalPos = verticalPos + labelHeight);
                    picSTART.Size = new System.Drawing.Size(200, barcodeHeight);
                    picSTART.Image = GenCode128.Code128Rendering.MakeBarcodeImage(labelStart.Text, 1, true);
                    CodePanel.Controls.Add(picSTART);

                    for (i = 0; i < chunkIndex; i++)
                    {
                        Label label = new Label();
                        label.AutoSize = true;
                        label.Location = new System.Drawing.Point(2, verticalPos = verticalPos + barcodeHeight + swDistance);
                        label.Size = new System.Drawing.Size(58, labelHeight);
                        label.Text = chunk[i];
                        CodePanel.Controls.Add(label);
                        settingStringTextBox.AppendText(label.Text);
                        settingStringTextBox.AppendText(Environment.NewLine);
                        PictureBox picWord = new System.Windows.Forms.PictureBox();
                        picWord.Location = new System.Drawing.Point(2, verticalPos = verticalPos + labelHeight);
                        picWord.Size = new System.Drawing.Size(200, barcodeHeight);
                        picWord.Image = GenCode128.Code128Rendering.MakeBarcodeImage(chunk[i], 1, true);
                        CodePanel.Controls.Add(picWord);
                    }

                    // Two's-complement negation of the byte sum, sent as 16 bits high byte first.
                    // Example: a sum of 0x0123 gives 0xFEDD and the text "//lms842pxfedd". The sum
                    // plus the checksum is 0x10000, which is zero in 16 bits.
                    int checkSum = 0;
                    for (i = 0; i < settingsByteArray.Length; i++)
                    {
                        checkSum += settingsByteArray[i];
                    }
                    checkSum = ~checkSum + 1;

                    StringBuilder checksumStringBuilder = new StringBuilder();
                    checksumStringBuilder.Append("//lms842px");
                    checksumStringBuilder.Append(((byte)(checkSum >> 8)).ToString("x2"));
                    checksumStringBuilder.Append(((byte)checkSum).ToString("x2"));
                    Label checkLabel = new Label();
                    checkLabel.AutoSize = true;
                    checkLabel.Location = new System.Drawing.Point(2, verticalPos = verticalPos + barcodeHeight + swDistance);
                    checkLabel.Size = new System.Drawing.Size(58, labelHeight);
                    checkLabel.Text = checksumStringBuilder.ToString();
                    CodePanel.Controls.Add(checkLabel);
                    settingStringTextBox.AppendText(checkLabel.Text);
                    settingStringTextBox.AppendText(Environment.NewLine);
                    PictureBox picCheck = new System.Windows.Forms.PictureBox();
                    picCheck.Location = new System.Drawing.Point(2, verticalPos = verticalPos + labelHeight);
                    picCheck.Size = new System.Drawing.Size(200, barcodeHeight);
                    picCheck.Image = GenCode128.Code128Rendering.MakeBarcodeImage(checkLabel.Text, 1, true);
                    CodePanel.Controls.Add(picCheck);
                }
            }

            else
            {
                // A failed encoding clears the text box but leaves the previous barcodes in the
                // panel.
                settingStringTextBox.Text = string.Empty;
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 aboutBox1 = new AboutBox1();
            aboutBox1.Show();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Stream myStream = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "MS842P files|*.ms842p|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if ((myStream = openFileDialog1.OpenFile()) != null)
                    {
                        // Reads raw bytes straight into the shared array in the same layout Save
                        // writes, then refreshes every control from them. The file name becomes
                        // the setting name shown on the form.
                        myStream.Read(settingsByteArray, 0, settingsByteArray.Length);
                        InitialGui(settingsByteArray);
                        settingNameTextBox.Text = Path.GetFileName(openFileDialog1.FileName);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
                finally
                {
                    if (myStream != null)
                        myStream.Close();
                }
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the controls encode without error. The file holds exactly
            // the 38 raw bytes with no header.
            if (CreateSettingFromGui())
            {
                Stream myStream;
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                if (!settingNameTextBox.Text.Equals(""))
                {
                    saveFileDialog1.FileName = settingNameTextBox.Text;
                }
                else
                {
                    saveFileDialog1.FileName = "Setting";
                }
                saveFileDialog1.Filter = "MS842P files|*.ms842p|All files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if ((myStream = saveFileDialog1.OpenFile()) != null)
                    {
                        myStream.Write(settingsByteArray, 0, settingsByteArray.Length);
                        myStream.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Copies each panel control onto one page-sized bitmap, stacked at x=20 with a 5-pixel gap
        /// and 20 extra pixels after each barcode image. The bitmap is then drawn scaled to the
        /// printable width; because ratio times the width equals the height, it fills the printable
        /// area.
        /// </summary>
        private void myPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            RectangleF printableArea = e.PageSettings.PrintableArea;
            float ratio = printableArea.Height / printableArea.Width;
            Bitmap bitmap = new Bitmap((int)printableArea.Width, (int)printableArea.Height);
            int y = 20;
            foreach (Control c in CodePanel.Controls)
            {
                c.DrawToBitmap(bitmap, new Rectangle(20, y, c.Width, c.Height));
                y = y + c.Height + 5;
                if (c is PictureBox)
                {
                    y = y + 20;
                }
            }

            e.Graphics.DrawImage(bitmap, printableArea.Left, printableArea.Top, printableArea.Width, ratio * printableArea.Width);
            bitmap.Dispose();

        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDocument myPrintDocument = new PrintDocument();
            PrintDialog printDialog = new PrintDialog();

            // The page is drawn by myPrintDocument_PrintPage from CodePanel's current contents.
            myPrintDocument.PrintPage += new PrintPageEventHandler(this.myPrintDocument_PrintPage);
            printDialog.Document = myPrintDocument;

            if (printDialog.ShowDialog() == DialogResult.OK)
                myPrintDocument.Print();

        }

        private void preambleEZAppend_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item 0 is the blank entry, so item k appends mapping k-1; for example "F1" at index
            // 1 appends "\80". Resetting to 0 fires this handler again, and the guard stops it
            // from appending twice.
            if (preambleEZAppend.SelectedIndex != 0)
            {
                preambleTextBox.AppendText(functionCodesMapping[(preambleEZAppend.SelectedIndex - 1)]);
                preambleEZAppend.SelectedIndex = 0;
            }
        }

        private void postambleEZAppend_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same append-and-reset behaviour as the preamble drop-down, for the postamble text
            // box.
            if (postambleEZAppend.SelectedIndex != 0)
            {
                postambleTextBox.AppendText(functionCodesMapping[(postambleEZAppend.SelectedIndex - 1)]);
                postambleEZAppend.SelectedIndex = 0;
            }
        }
    }
}
