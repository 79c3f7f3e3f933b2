/*
 * Holds a font's family, size, style, unit and GDI character set as plain settable properties that
 * XML serialization can write, which it cannot do for a Font. The constructor fills in a regular
 * 14.25-point default.
 */
using System.Drawing;

namespace MetaNote.Model
{
    public class SerializableFont{
        public string FontFamily { get; set; }
        public float FontSize { get; set; }
        public FontStyle Style { get; set; }
        public GraphicsUnit GraphicsUnit { get; set; }
        public byte gdiCharSet { get; set; }

        public SerializableFont()
        {
            init();
        }

        private void init()
        {
            FontFamily = "Microsoft Sans Serif";
            FontSize = 14.25F;
            Style = FontStyle.Regular;
            GraphicsUnit = GraphicsUnit.Point;
            gdiCharSet = 0;
        }
    }
}
