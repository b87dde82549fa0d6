// Stand-in for the PascalABC.NET runtime (PABCSystem and its two unit initialisers), written from
// the calls that src/Lab8/lab8_v30.cs makes: those members only. It is not the real runtime.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
namespace PABCSystem{
  /// A text file variable: its file's name and the reader or writer that it is open with.
  public class Text
  {
      public string Name;
      
      public TextReader Reader;
      
      public TextWriter Writer;
  }
  
  public static class PABCSystem
  {
      public static bool IsConsoleApplication;
      
      public static Dictionary<string, string> __CONFIG__ = new Dictionary<string, string>();
      
      /// The command line, program first; set by the unit's initialiser.
      internal static string[] CommandLine;
      
      public static int ParamCount()
      {
          return CommandLine.Length - 1;
      }
      
      public static string ParamStr(int i)
      {
          return CommandLine[i];
      }
      
      public static bool FileExists(string name)
      {
          return File.Exists(name);
      }
      
      public static void Writeln(params object[] args)
      {
          Console.WriteLine(Concat(args));
      }
      
      public static void TextFileInit(ref Text f)
      {
          f = new Text();
      }
      
      public static void AssignFile(Text f, string name)
      {
          f.Name = name;
      }
      
      public static void Reset(Text f)
      {
          f.Reader = new StreamReader(f.Name);
      }
      
      public static void Rewrite(Text f)
      {
          f.Writer = new StreamWriter(f.Name, false);
      }
      
      public static void CloseFile(Text f)
      {
          f.Reader?.Dispose();
          f.Writer?.Dispose();
          f.Reader = null;
          f.Writer = null;
      }
      
      /// Skips white space, line breaks included, and reads one integer.
      public static void Read(Text f, ref int x)
      {
          while (f.Reader.Peek() >= 0 && char.IsWhiteSpace((char)f.Reader.Peek())) f.Reader.Read();
          string digits = "";
          if (f.Reader.Peek() == '-' || f.Reader.Peek() == '+') digits += (char)f.Reader.Read();
          while (f.Reader.Peek() >= 0 && char.IsDigit((char)f.Reader.Peek())) digits += (char)f.Reader.Read();
          x = int.Parse(digits, CultureInfo.InvariantCulture);
      }
      
      /// Skips the rest of the current line.
      public static void Readln(Text f)
      {
          f.Reader.ReadLine();
      }
      
      public static void Write(Text f, params object[] args)
      {
          f.Writer.Write(Concat(args));
      }
      
      public static void Writeln(Text f, params object[] args)
      {
          f.Writer.WriteLine(Concat(args));
      }
      
      /// The value right-aligned in a field of width characters, as Pascal's x:w.
      public static string FormatValue(object value, int width)
      {
          return Convert.ToString(value, CultureInfo.InvariantCulture).PadLeft(width);
      }
      
      static string Concat(object[] args)
      {
          string s = "";
          foreach (var v in args) s += Convert.ToString(v, CultureInfo.InvariantCulture);
          return s;
      }
  }
}

namespace PABCSystem_implementation______{
  public static class PABCSystem_implementation______
  {
      /// The system unit's initialiser: takes the command line for ParamCount and ParamStr.
      public static void InitializeUnit()
      {
          PABCSystem.PABCSystem.CommandLine = Environment.GetCommandLineArgs();
      }
  }
}

namespace PABCExtensions_implementation______{
  public static class PABCExtensions_implementation______
  {
      /// The extensions unit's initialiser: the stand-in has nothing in that unit to set up.
      public static void InitializeUnit()
      {
      }
  }
}
