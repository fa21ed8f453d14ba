/*
 * Turns a byte array of encoded image data into an ImageSource by copying it into an in-memory
 * stream and decoding that stream with a BitmapImage.
 */
using System;
using System.Threading.Tasks;
using Windows.Storage.Streams;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;

namespace LantaRel.Helpers
{
    public class UtilImage
    {
        public static async Task<ImageSource> LoadImageAsync(Byte[] imageBuffer)
        {
            using (InMemoryRandomAccessStream stream = new InMemoryRandomAccessStream())
            {
                using (DataWriter dataWriter = new DataWriter(stream.GetOutputStreamAt(0)))
                {
                    dataWriter.WriteBytes(imageBuffer);
                    // StoreAsync commits the buffered bytes to the stream; without it the stream
                    // would stay empty.
                    await dataWriter.StoreAsync();
                }

                var image = new BitmapImage();
                // The writer used a separate output stream, so this stream is still at position
                // zero and decoding reads from the start.
                await image.SetSourceAsync(stream);

                return image;
            }
        }
    }
}
