/*
 * Owns LB, the linear pixel buffer. FillLB writes runs of one value into LB. Draw paints the
 * Bitmap laid over LB onto the window graphics, which hp must have set up first.
 */
using System.Numerics;
using System;
using Display;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GraphABC;

namespace Display {
[DisplayModule]
public partial class Display
   {
public static tLBuffer LB;
public static void OnInitialize() {
   }
public static void FillLB (int   start,
                    int   count,
                    int   value) {
 { var _for0_to = start+count-1;

		    
 // Writes start through start+count-1; count 0 writes nothing, and a run can pass a row end since
 // the buffer is linear.
 for (int a=start; a<=_for0_to; ++a) LB.NullBasedArray[a] = value;};    
   }
                      
public static void Draw () {
 Display_implementation______.Display_implementation______.Graphics.DrawImage(Display_implementation______.Display_implementation______.Bitmap,0, 0);     
   }
    
static Display() {
// Creates the buffer before its first use.
if ((object)LB==null) LB = new tLBuffer();
}
  }

public class DisplayModuleAttribute : System.Attribute
   {
public DisplayModuleAttribute() {
   }
   }
}
