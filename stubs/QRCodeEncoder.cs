// Stand-in for the MessagingToolkit.QRCode library, which NuGet does not serve. It holds only the
// member that Form1 calls and hands the QR encoding and drawing to ZXing.Net.
using System.Drawing;
using ZXing;

namespace MessagingToolkit.QRCode.Codec
{
    public class QRCodeEncoder
    {
        /// <summary>
        /// Returns a QR code of content, 4 pixels a module, with a quiet zone of 4 modules.
        /// </summary>
        public Bitmap Encode(string content)
        {
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.QR_CODE;
            writer.Options.Width = writer.Options.Height = 0;
            writer.Options.Width = writer.Options.Height = writer.Encode(content).Width * 4;
            return writer.Write(content);
        }
    }
}
