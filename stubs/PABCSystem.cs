// Stand-in for the system modules of the language runtime the program was written for: only the
// members the program calls, written here since no registry serves that runtime.

using System;
using System.Collections.Generic;

namespace PABCSystem {
public class PABCSystem
   {
public static bool IsConsoleApplication;
public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();

/// <summary>
/// The nearest integer; halves go away from zero.
/// </summary>
public static int Round(double x) {
 return (int)Math.Round(x, MidpointRounding.AwayFromZero);
   }
   }
}

namespace PABCSystem_implementation______ {
public class PABCSystem_implementation______
   {
/// <summary>
/// The system module's start-up: the configured full locale becomes the thread's UI culture.
/// </summary>
public static void fy() {
 System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo((string)PABCSystem.PABCSystem.__CONFIG__["full_locale"]);
   }
   }
}

namespace PABCExtensions_implementation______ {
public class PABCExtensions_implementation______
   {
/// <summary>
/// Empty: the extensions module sets up nothing this program uses.
/// </summary>
public static void hf() {
   }
   }
}
