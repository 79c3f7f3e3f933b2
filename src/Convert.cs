/*
 * Converts between GDI+ fonts and a serializable font description that can be stored in XML.
 */
using System;
using MetaNote.Model;


namespace MetaNote
{
    internal static class Convert
    {
        
        internal static System.Drawing.Font ToFont(SerializableFont value)
        {
            return new System.Drawing.Font(value.FontFamily, value.FontSize, value.Style, value.GraphicsUnit, value.gdiCharSet);
        }

        internal static SerializableFont ToSerializableFont(System.Drawing.Font font)
        {
            SerializableFont sf = new SerializableFont();
            // A null font yields a description with default field values.
            if (font != null)
            {
                sf.FontFamily = font.FontFamily.Name;
                // The size is always read in points, whatever unit the font itself uses, so the
                // unit is fixed to Point to match.
                sf.FontSize = font.SizeInPoints;
                sf.Style = font.Style;
                sf.GraphicsUnit = System.Drawing.GraphicsUnit.Point;
                sf.gdiCharSet = font.GdiCharSet;
            }
            return sf;
        }
    }
}
