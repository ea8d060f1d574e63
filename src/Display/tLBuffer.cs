/*
 * A zero-based array of 540000 ints, one per pixel of a 900 by 600 image, held row by row so pixel
 * (x,y) is at 900*y+x. The indexer, unlike OneBasedIntBuffer's, applies no offset. Clone gives an
 * independent copy. Equality walks every pixel.
 */
using System.Numerics;
using System;
using Display;
using System.Collections;
using System.Collections.Generic;

namespace Display {
public sealed partial class tLBuffer: IEnumerable, IEnumerable<int>
      {
	public int[] NullBasedArray;
	public tLBuffer() {
	 // 900*600 ints, matching the 900*4-byte row stride the Bitmap is given in hp.
	 NullBasedArray = new int [540000];
	}
	
	public tLBuffer Clone() { tLBuffer res = new tLBuffer();  NullBasedArray.CopyTo(res.NullBasedArray, 0); return res; }
 [System.Runtime.CompilerServices.IndexerName("index")]
    internal int this[int index] {
      // No offset: index 0 is the top-left pixel.
      get { return this.NullBasedArray[index]; }
      set { this.NullBasedArray[index] = value; }
    }
    
    public System.Collections.IEnumerator GetEnumerator()
            {
                return this.NullBasedArray.GetEnumerator();
            }

            System.Collections.Generic.IEnumerator<int> System.Collections.Generic.IEnumerable<int>.GetEnumerator()
            {
                return (this.NullBasedArray as System.Collections.Generic.IEnumerable<int>).GetEnumerator();
            }  
   
   /// <summary>
   /// Compares every one of the 540000 pixels, stopping at the first difference.
   /// </summary>
   public static bool operator ==  (tLBuffer a, tLBuffer b) { for(int i = 0; i<540000; i++){if(a.NullBasedArray[i]!=b.NullBasedArray[i]) return false;} return true; }
            public static bool operator !=  (tLBuffer a, tLBuffer b) { for(int i = 0; i<540000; i++){if(a.NullBasedArray[i]!=b.NullBasedArray[i]) return true;} return false; }

	   
        }
}
