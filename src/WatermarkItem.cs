/*
 * Holds all the settings for one watermark as public fields with no behavior. These cover its
 * kind, name, image or text content, text style flags and colors, font choice, rotation, placement
 * offsets, size, transparency and width percent. Until callers assign them, the fields keep their
 * type defaults: false, zero, null strings and an empty Color.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;

using System.Security;

using System.Security.Cryptography;
using System.Media;

namespace WatermarkPDFPro
{
    //
    // WatermarkItem
    //
    public class WatermarkItem
    {
        public WatermarkType m_type;
        public String m_sName;
        public String m_sImagePath;
        public String m_sText;
        public bool m_b_Text_Bold;
        public bool m_b_Text_Italic;
        public bool m_b_Text_Underline;
        public bool m_b_Text_Strikeout;
        public bool m_b_Text_Background;
        public bool m_b_Text_Stroke;
        public bool m_b_Text_Border;
        public Color m_color_Text_Face;
        public Color m_color_Text_Background;
        public Color m_color_Text_Stroke;
        public Color m_color_Text_Border;
        public int m_font_index;
        public int m_rotation_angle;
        public WatermarkPosition m_Position;
        public int m_X_Offset;
        public int m_Y_Offset;
        public int m_Size;
        public int m_Transparency;
        public int I_Width_Percent;
    }
}
