// Stand-in for the GenCode128 library, which NuGet does not serve. It holds only the member that
// Form1 calls; ZXing.Net works out the Code 128 modules, and this file draws them.
using System.Drawing;
using ZXing.OneD;

namespace GenCode128
{
    public static class Code128Rendering
    {
        /// <summary>
        /// Draws InputData as a Code 128 barcode 30 pixels tall, each module BarWeight pixels wide,
        /// with a quiet zone of 10 modules on both sides when AddQuietZone is set.
        /// </summary>
        public static Image MakeBarcodeImage(string InputData, int BarWeight, bool AddQuietZone)
        {
            bool[] modules = new Code128Writer().encode(InputData);
            int quietZone = AddQuietZone ? 10 : 0;
            Bitmap image = new Bitmap((modules.Length + 2 * quietZone) * BarWeight, 30);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.Clear(Color.White);
                for (int i = 0; i < modules.Length; i++)
                {
                    if (modules[i])
                        graphics.FillRectangle(Brushes.Black, (quietZone + i) * BarWeight, 0, BarWeight, 30);
                }
            }
            return image;
        }
    }
}
