/*
 * Declares the contract for a text input and output source: peeking and reading single characters,
 * reading each basic type into a ref parameter, whole lines or lexemes, and writing objects,
 * pointers and line ends.
 */
using System.Numerics;
using PABCSystem;

namespace PABCSystem {
public interface IOSystem {
  int peek();

    char read_symbol();

    void read(ref int x);

    void read(ref double x);

    void read(ref char x);

    void read(ref string x);

    void read(ref byte x);

    void read(ref sbyte x);

    void read(ref short x);

    void read(ref ushort x);

    void read(ref uint x);

    void read(ref long x);

    void read(ref ulong x);

    void read(ref float x);

    void read(ref bool x);


    void read(ref BigInteger x);

    void readln();

    string ReadLine();

    string ReadLexem();
    
    void write(object obj);

    unsafe void write(void* p);

    void writeln();
}
}
