/*
 * Holds the state FillPoly shares: the current and background colours and YXbuf, one crossing list
 * per screen row. Edge steps along an edge one row at a time and appends its rounded x to each
 * row. Sort puts a row's crossings in order. InitializeCanvas sets drawing colour 0 and a white
 * background, then clears the buffer.
 */
using System.Numerics;
using System;
using BGL;
using Display;

namespace BGL_implementation______ {
[BglImplementation]
public partial class BGL_implementation______
   {
public static int CurrentColor;
public static int BackgroundColor;
public static ScanlineTable YXbuf;
 
public static void OnRelease()
{}

public static void Edge (int   x1,   int   y1,   int   x2,   int   y2) {
 double m,
       x;
 int t,
    k;
  // x step per row. For (400,150) to (200,400), m = -200/250 = -0.8.
  m = ((double)(x2-x1))/(y2-y1);
  if(y1<y2)
                {
                  t = y1;
                  k = y2;
                  // The walk always starts at the end with the smaller y.
                  x = x1;
                }
                else
                {
                  t = y2;
                  k = y1;
                  x = x2;
                }
  // Rows t+1..k each get one crossing and the lower end's row gets none, so a vertex shared by
  // edges above and below is counted once. Example: the first row, 151, gets x = 399.2, rounded.
  while (t<k)
    {
     t = t+1;
     x = x+m;
     YXbuf.NullBasedArray[t].m = YXbuf.NullBasedArray[t].m+1;
     YXbuf.NullBasedArray[t].x.NullBasedArray[YXbuf.NullBasedArray[t].m-1] = PABCSystem.PABCSystem.Round(x);
    }  
   }   
   
public static void Sort (ref ScanlineEdges      a) {
 int j,
    k,
    r;
                        {
                          var _for4_to = a.m;

		    
                          // Insertion sort over one-based x[1..m]; a row with 0 or 1 crossings is
                          // left as is.
                          for (j=2; j<=_for4_to; ++j)
                               {
                                 r = a.x.NullBasedArray[j-1];
                                 k = j-1;

		    
                                 while (k>0 && r<a.x.NullBasedArray[k-1])
                                   {
                                    a.x.NullBasedArray[k] = a.x.NullBasedArray[k-1];
                                    k = k-1;
                                   };
                                 a.x.NullBasedArray[k] = r;
                               }}
   }  
   
public static void InitializeCanvas() {
BGL.BGL.SetColor(0);

 // 16777215 is hex FFFFFF, white.
 BGL.BGL.SetBkColor(16777215); BGL.BGL.ClearDevice();  
   }
    
static BGL_implementation______() {
// Builds the table before any FillPoly reads it.
if ((object)YXbuf==null) YXbuf = new ScanlineTable();
}
  }

public class BglImplementationAttribute : System.Attribute
   {
public BglImplementationAttribute() {
   }
   }
}
