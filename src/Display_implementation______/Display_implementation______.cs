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

/// <summary>
/// Joins the pixel buffer to the window: Bitmap is laid over the pinned LB array, so every FillLB
/// shows in it with no copy, and Graphics is the graphics window's buffer.
/// </summary>
public static void hp() {
 ptr = System.Runtime.InteropServices.GCHandle.Alloc(Display.Display.LB.NullBasedArray, System.Runtime.InteropServices.GCHandleType.Pinned).AddrOfPinnedObject();
 Bitmap = new System.Drawing.Bitmap(900, 600, 900*4, System.Drawing.Imaging.PixelFormat.Format32bppRgb, ptr);
 Graphics = GraphABC.GraphABC.BufferGraphics;
 // The bitmap's top byte is zero; copying rather than blending keeps the true colours.
 Graphics.CompositingMode = CompositingMode.SourceCopy;
   }
 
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
