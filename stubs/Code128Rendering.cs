// Stand-in for the GenCode128 library, which NuGet does not serve. It holds only the member that
// Form1 calls; ZXing.Net works out the Code 128 modules, and this file draws them.
using System.Drawing;
using ZXing.OneD;

namespace GenCode128
{
    public static class Code128Rendering
    {
        /// <summary>
        /// Draws content as a Code 128 barcode 30 pixels tall, each module barWeight pixels wide,
        /// with a quiet zone of 10 modules on both sides when addQuietZone is set.
        /// </summary>
        public static Image MakeBarcodeImage(string content, int barWeight, bool addQuietZone)
        {
            bool[] modules = new Code128Writer().encode(content);
            int quietZone = addQuietZone ? 10 : 0;
            Bitmap image = new Bitmap((modules.Length + 2 * quietZone) * barWeight, 30);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.Clear(Color.White);
                for (int i = 0; i < modules.Length; i++)
                {
                    if (modules[i])
                        graphics.FillRectangle(Brushes.Black, (quietZone + i) * barWeight, 0, barWeight, 30);
                }
            }
            return image;
        }
    }
}
