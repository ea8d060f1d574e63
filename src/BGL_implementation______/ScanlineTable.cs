/*
 * A table of 600 rows, one per screen line, indexed zero-based by y. The constructor gives each
 * row its own buffer. Clone deep-copies every row. get_val hands out a reference, so edits change
 * the table in place. set_val copies contents and does not share the buffer.
 */
using System.Numerics;
using BGL;
using System.Collections;
using System.Collections.Generic;

namespace BGL_implementation______ {
public sealed partial class ScanlineTable: IEnumerable, IEnumerable<ScanlineEdges>
      {
	public ScanlineEdges[] NullBasedArray;
	public ScanlineTable() {
	 NullBasedArray = new ScanlineEdges [600];
	                            
		
	                            
	                      // Array creation leaves each row's x null; this gives every row its own
	                      // buffer.
	                      for(int i = 0; i< 600; i++){ NullBasedArray[i].EnsureArray(); }
	}
	
	public ScanlineTable Clone() { ScanlineTable res = new ScanlineTable();   
	                            
		
		// Duplicate clones each buffer, so the new table shares no row storage.
		for(int i = 0; i<600; i++){ res.NullBasedArray[i] = NullBasedArray[i].Duplicate() ; } 
	                      return res; }
    internal ref ScanlineEdges get_val(int index) {
      // A ref return: writes through it land directly in the table.
      return ref this.NullBasedArray[index];
    }
    internal void set_val(int index, ScanlineEdges  value) {
      // CopyFrom clones the source buffer, so later changes to value do not affect the table.
      this.NullBasedArray[index].CopyFrom(value);
    }
    
      
   public System.Collections.IEnumerator GetEnumerator()
            {
                return this.NullBasedArray.GetEnumerator();
            }

            System.Collections.Generic.IEnumerator<ScanlineEdges> System.Collections.Generic.IEnumerable<ScanlineEdges>.GetEnumerator()
            {
                return (this.NullBasedArray as System.Collections.Generic.IEnumerable<ScanlineEdges>).GetEnumerator();
            }
   
   /// <summary>
   /// Rows are compared with ScanlineEdges equality, count and buffer.
   /// </summary>
   public static bool operator ==  (ScanlineTable a, ScanlineTable b) { for(int i = 0; i<600; i++){if(a.NullBasedArray[i]!=b.NullBasedArray[i]) return false;} return true; }
            public static bool operator !=  (ScanlineTable a, ScanlineTable b) { for(int i = 0; i<600; i++){if(a.NullBasedArray[i]!=b.NullBasedArray[i]) return true;} return false; }

	   
        }
}
