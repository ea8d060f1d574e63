using System.Numerics;
using System;
using Display;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GraphABC;

namespace Display_implementation______ {
/// <summary>
/// The canvas used by Display.Draw lives here as static state shared by every caller.
/// </summary>
[DisplayImplementation]
public class Display_implementation______
   {
public static System.Drawing.Graphics Graphics;
/// <summary>
/// Display.Draw copies this bitmap to Graphics at the origin, so both must be set first.
/// </summary>
public static System.Drawing.Bitmap Bitmap;
public static IntPtr ptr;
 
 public static void OnShutdown() {
   }
   
static Display_implementation______() {
}
   }

public class DisplayImplementationAttribute : System.Attribute
   {
public DisplayImplementationAttribute() {
   }
   }
}
