/*
 * Fills polygons by scanline into a 900 by 600 pixel buffer. FillPoly finds the polygon's row
 * range and clears those rows in the shared YXbuf table. It then has Edge record where each
 * non-horizontal edge crosses each row, sorts each row and fills between pairs of crossings with
 * HLine. HLine and ClearDevice write to Display's linear buffer at 900*y+x, using the colours kept
 * in the implementation class. Call SetColor before FillPoly to choose the fill, and Draw
 * afterwards to copy the buffer to the window.
 */
using System.Numerics;
using System;
using BGL;
using Display;

namespace BGL {
[BglModule]
public class BGL
   {
/// <summary>
/// 16711680 is hex FF0000, the red byte of a 32-bit RGB pixel.
/// </summary>
public const int Red = 16711680;

public static void OnDeviceReady()
{}

public static void SetColor (int   C) {
// Stored in shared state, so it applies to every later HLine until changed.
BGL_implementation______.BGL_implementation______.CurrentColor = C;     
   }
   
public static void FillPoly (int   n,
                      tPoint[]   p) {
int ymin,
    ymax,
    y,
    i,
    j;
 // Both bounds start at the first vertex, so n must be at least 1 and p at least n long.
 ymin = p[0].y;
 ymax = p[0].y;
 { var _for1_to = n-1;

		    
 for (i=0; i<=_for1_to; ++i) {
   if(p[i].y<ymin)
                   {
                    ymin = p[i].y;
                   }
                   else if(p[i].y>ymax)
                           {
                             ymax = p[i].y;
                           }
 }};  
 { var _for0_to = ymax;

		    
 // Only rows ymin..ymax are reset and read below, and each y must lie in 0..599 to fit the table.
 for (y=ymin; y<=_for0_to; ++y) BGL_implementation______.BGL_implementation______.YXbuf.NullBasedArray[y].m = 0; };  
 // j trails i, giving edges (n-1,0), (0,1), … so the polygon closes on itself.
 j = n-1;
 { var _for2_to = n-1;

		    
 for (i=0; i<=_for2_to; ++i) {
   // A horizontal edge spans no row strictly below its end, so it would add no crossings.
   if((p[j].y)!=(p[i].y))
                   {
                     BGL_implementation______.BGL_implementation______.Edge(p[j].x,p[j].y,p[i].x,p[i].y);
                   }
 j = i;
 }};  
 { var _for3_to = ymax;

		    
 for (y=ymin; y<=_for3_to; ++y)
       {
        var a = BGL_implementation______.BGL_implementation______.YXbuf.NullBasedArray[y];
        // a is a struct copy, but its x is the same buffer object, so sorting a sorts the table's
        // row.
        BGL_implementation______.BGL_implementation______.Sort(ref a);
        i = 1;
        // Crossings are paired one-based as (1,2), (3,4)… For example, 200 and 300 give
        // HLine(200,y,300), and an odd last crossing is left unpaired.
        while (i<a.m)
          {
           HLine(a.x.NullBasedArray[i-1],y,a.x.NullBasedArray[i]);
           i = i+2;
          }
        BGL_implementation______.BGL_implementation______.YXbuf.NullBasedArray[y] = a;
       }};  
   }
   
public static void HLine (int   x1,
                   int   y,
                   int   x2) {
 // Either order works: x1=300, x2=200 starts at 900*y+200 and fills 101 pixels.
 if(x1<=x2)
                Display.Display.FillLB(900*y+x1,x2-x1+1,BGL_implementation______.BGL_implementation______.CurrentColor);
                else              
                Display.Display.FillLB(900*y+x2,x1-x2+1,BGL_implementation______.BGL_implementation______.CurrentColor);    
   }

public static void Draw () {
 Display.Display.Draw();      
   }
   
public static void SetBkColor (int   C) {
BGL_implementation______.BGL_implementation______.BackgroundColor = C;     
   }
   
public static void ClearDevice () {
 // 900*600 is the whole 540000-pixel buffer.
 Display.Display.FillLB(0,900*600,BGL_implementation______.BGL_implementation______.BackgroundColor);
   }
    
static BGL() {
}
  }

public struct tPoint
   {
public int x,
           y;
public void fj() {
 x = 0;
 y = 0;
   }
   }

public class BglModuleAttribute : System.Attribute
   {
public BglModuleAttribute() {
   }
   }
}
