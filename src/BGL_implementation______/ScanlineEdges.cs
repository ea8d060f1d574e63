/*
 * One row's crossing list: a count plus a buffer. Copying the struct copies only a reference to x,
 * so Duplicate and CopyFrom clone the buffer to make independent rows.
 */
using System.Numerics;
using BGL;
using System.Runtime.InteropServices;

namespace BGL_implementation______ {
public partial struct ScanlineEdges
      {
	// m crossings on the row, held in x[1..m].
	public int m;
	public OneBasedIntBuffer x;
	public void EnsureArray() {
	// Struct array elements never run the constructor, so x stays null until this is called.
	if((object)x==null) x = new OneBasedIntBuffer();
	                      }
	
	public ScanlineEdges() {
		 EnsureArray();
		
	                            
	}
	
	/// <summary>
	/// res starts with x null and gets a fresh clone.
	/// </summary>
	public ScanlineEdges Duplicate() { ScanlineEdges res = default(ScanlineEdges);
	                            res.m= m;
		res.x= this.x.Clone(); return res; }
	
	public void CopyFrom(ScanlineEdges source) {   
	m= source.m;
		this.x= source.x.Clone(); }
	
	// Holds x until the caller frees the handle returned.
	public GCHandle PinMemory() {
	return GCHandle.Alloc(x);
	                            
		
	                            }
   
       /// <summary>
       /// Equal when the counts match and all buffer slots match.
       /// </summary>
       public static bool operator ==(ScanlineEdges a, ScanlineEdges b) { if (a.m != b.m) return false; if(a.x != b.x) return false; return true; }
    public static bool operator !=(ScanlineEdges a, ScanlineEdges b) { if (a.m != b.m) return true; if (a.x != b.x) return true; return false; }

   
      }
}
