// Stand-in for the graphics modules of the language runtime the program was written for: a plain
// Windows Forms window with a 900x600 back buffer, only what the program calls.

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GraphABC {
public class GraphABC
   {
/// <summary>
/// The graphics window, and the Graphics over its back buffer that the window paints from.
/// </summary>
public static Form MainForm;
public static Graphics BufferGraphics;
   }
}

namespace GraphABC_implementation______ {
public class GraphABC_implementation______
   {
/// <summary>
/// The graphics module's start-up: creates the window and its white back buffer.
/// </summary>
public static void hl() {
 var buffer = new Bitmap(900, 600);
 GraphABC.GraphABC.BufferGraphics = Graphics.FromImage(buffer);
 GraphABC.GraphABC.BufferGraphics.Clear(Color.White);
 GraphABC.GraphABC.MainForm = new Form();
 GraphABC.GraphABC.MainForm.ClientSize = new Size(900, 600);
 GraphABC.GraphABC.MainForm.Paint += (sender, e) => {
  e.Graphics.CompositingMode = CompositingMode.SourceCopy;
  e.Graphics.DrawImage(buffer, 0, 0);
 };
   }
   }
}

namespace GraphABCHelper_implementation______ {
public class GraphABCHelper_implementation______
   {
/// <summary>
/// Empty: the helper module sets up nothing this program uses.
/// </summary>
public static void hi() {
   }
   }
}
