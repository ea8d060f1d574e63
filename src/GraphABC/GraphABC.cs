/*
 * Declares brush styles and font styles; the font values cover each mix of bold, italic and
 * underline.
 */
using System.Numerics;
using System.Windows.Forms;
using GraphABC;

namespace GraphABC {
public enum BrushStyleType
   {bsSolid,bsClear,bsHatch,bsGradient,bsNone};
public enum FontStyleType
   {fsNormal,fsBold,fsItalic,fsBoldItalic,
    fsUnderline,fsBoldUnderline,fsItalicUnderline,fsBoldItalicUnderline};
}
