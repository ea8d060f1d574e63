/*
 * Program entry. Main runs the one-time initialization chain, draws a red quadrilateral with
 * FillPoly, then hands control to the window's message loop. InitializeRuntime must run before
 * drawing, because hp pins LB and builds the Bitmap and Graphics that Draw uses. InitializeCanvas
 * then clears the buffer to white.
 */
using System.Numerics;
using System;
using Test;

namespace Test {
[TestModule]
public class Test
   {

public static int LoopIndex,
                 FirstTimestamp,
                 SecondTimestamp;
public static BGL.tPoint[] Points = null;
  
public static void OnStartup()
{}

public static void DrawDemoPolygon()
{
 BGL.BGL.SetColor(BGL.BGL.Red);
 int oldLength = Points==null ? 0 : Points.Length;
 // Resize keeps existing points; a null array becomes four new slots, which the next line zeroes.
 System.Array.Resize(ref Points, 4);
 for (int k=oldLength; k<4; k++) Points[k].fj();
 // Vertices (400,150), (200,400), (300,400), (500,200) keep every row within 0..599 and every x
 // within 0..899.
 Points[0].x = 400; Points[0].y = 150; Points[1].x = 200; Points[1].y = 400; Points[2].x = 300; Points[2].y = 400; Points[3].x = 500; Points[3].y = 200; BGL.BGL.FillPoly(4,Points); BGL.BGL.Draw();    
   }
    
public static bool IsInitialized;      
public static void InitializeRuntime() {
 // The flag makes repeated calls do nothing.
 if(!(IsInitialized))
  {
   IsInitialized = true;
   PABCSystem.PABCSystem.IsConsoleApplication = false;
   PABCSystem.PABCSystem.__CONFIG__.Add("locale","ru");
   PABCSystem.PABCSystem.__CONFIG__.Add("full_locale","ru-RU");
   PABCSystem_implementation______.PABCSystem_implementation______.fy();
   PABCExtensions_implementation______.PABCExtensions_implementation______.hf();
   GraphABCHelper_implementation______.GraphABCHelper_implementation______.hi();
   GraphABC_implementation______.GraphABC_implementation______.hl();
   // Display setup comes after the graphics modules and before InitializeCanvas clears the buffer.
   Display_implementation______.Display_implementation______.hp();
   BGL_implementation______.BGL_implementation______.InitializeCanvas();
  }
   }
  
public static void OnTeardown() {
}

/// <summary>
/// Windows Forms needs a single-threaded apartment on the UI thread.
/// </summary>
[STAThread]
public static void Main() {
 OnStartup();
 InitializeRuntime();
 DrawDemoPolygon();
 // Runs the graphics window until the user closes it.
 System.Windows.Forms.Application.Run(GraphABC.GraphABC.MainForm);
 OnTeardown();
}
  }

public class TestModuleAttribute : System.Attribute
   {
public TestModuleAttribute() {
   }
   }
}
