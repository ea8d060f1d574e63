/*
 * A fixed array of UpperIndex ints with a one-based indexer over a zero-based backing array. Clone
 * gives an independent copy. Equality compares all slots, including ones beyond any count a caller
 * keeps.
 */
using System.Numerics;
using System;
using BGL;
using System.Collections;
using System.Collections.Generic;

namespace BGL_implementation______ {
public sealed partial class OneBasedIntBuffer: IEnumerable, IEnumerable<int>
      {
	// At most this many crossings on one row: a polygon of n vertices makes at most n.
	public const int UpperIndex = 100;
	public int[] NullBasedArray;
	public OneBasedIntBuffer() {
	 NullBasedArray = new int [UpperIndex];
	}
	
	/// <summary>
	/// Copies into a new array, so changes to the clone do not reach this buffer.
	/// </summary>
	public OneBasedIntBuffer Clone() { OneBasedIntBuffer res = new OneBasedIntBuffer();   NullBasedArray.CopyTo(res.NullBasedArray, 0); return res; }
 [System.Runtime.CompilerServices.IndexerName("index")]
    internal int this[int index] {
      // Index 1 maps to slot 0; index 0 or above UpperIndex throws IndexOutOfRangeException.
      get { return this.NullBasedArray[index-1]; }
      set { this.NullBasedArray[index-1] = value; }
    }
    
    /// <summary>
    /// Equal only when every one of the UpperIndex slots matches.
    /// </summary>
    public static bool operator ==  (OneBasedIntBuffer a, OneBasedIntBuffer b) { for(int i = 0; i<UpperIndex; i++){if(a.NullBasedArray[i]!=b.NullBasedArray[i])return false;} return true; }
            public static bool operator !=  (OneBasedIntBuffer a, OneBasedIntBuffer b) { for(int i = 0; i<UpperIndex; i++){if(a.NullBasedArray[i]!=b.NullBasedArray[i])return true;} return false; }

         
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Enumerates all UpperIndex slots, not just those in use.
                return this.NullBasedArray.GetEnumerator();
            }

            System.Collections.Generic.IEnumerator<int> System.Collections.Generic.IEnumerable<int>.GetEnumerator()
            {
                return (this.NullBasedArray as System.Collections.Generic.IEnumerable<int>).GetEnumerator();
            }    }
}
