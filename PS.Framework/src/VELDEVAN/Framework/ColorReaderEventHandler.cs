/*
 * Handler signature for color-reader events, taking the object that raised the event and a
 * ColorReaderEventArgs.
 */
namespace VELDEVAN.Framework
{
    public delegate void ColorReaderEventHandler(object sender, ColorReaderEventArgs e);
}
