/*
 * Reads Count integers and two integers t and b from the text file named by the first command-line
 * argument. It finds the 1-based position of the last element smaller than t and a minimum among
 * elements greater than b, then writes the array and these results to the file named by the second
 * argument. Main prepares the runtime and the file variables before Run, which reads, searches and
 * writes through static fields shared by its loops, notably one Index counter reused by each loop.
 * IntArray stores nmax values and exposes them with 1-based indexing to match those loops.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
namespace lab8_v30{
  public partial class lab8_v30
  {
      ///'Лабораторна робота 8.
      ///'Індивідуальне завдання 30.
      ///'B - масив цілих чисел.
      ///'Дано цілі числа t, b. Знайти:
      ///' - номер останнього елемента масиву B, меншого за t;
      ///' - мінімальний серед елементів масиву B, більших за b.
      ///'Якщо елемент із зазначеними властивостями відсутній, то вивести відповідне повідомлення.
      public const  int nmax = 20;
      
      /// <summary>
      /// Number of elements read from the first line of input; it must be at most nmax, since the
      /// array has exactly nmax slots.
      /// </summary>
      public static  int Count;
      
      /// <summary>
      /// The value t; elements strictly below it count toward LastSmallerIndex.
      /// </summary>
      public static  int Threshold;
      
      /// <summary>
      /// The value b; only elements strictly above it are candidates for min.
      /// </summary>
      public static  int Bound;
      
      public static  int imin;
      
      /// <summary>
      /// Shared 1-based loop counter for every loop in Run; after the first while loop it holds one
      /// past the first element above Bound, which the code relies on when seeding min.
      /// </summary>
      public static  int Index;
      
      /// <summary>
      /// 1-based position of the last element below Threshold; 0 means none, which cannot collide
      /// with a real position because positions start at 1.
      /// </summary>
      public static  int LastSmallerIndex;
      
      /// <summary>
      /// Run sets tExists and SearchToEnd as opposites; together they choose the upper limit of the
      /// minimum search.
      /// </summary>
      public static  bool tExists;
      
      public static  bool SearchToEnd;
      
      /// <summary>
      /// Stays true only while no element above Bound has been seen; when it stays true, min is not
      /// assigned in Run.
      /// </summary>
      public static  bool AllNotGreater;
      
      public static  PABCSystem.Text InputFile;
      
      public static  PABCSystem.Text OutputFile;
      
      public static  int min;
      
      /// <summary>
      /// Guards InitializeRuntime so the setup runs once even if the method is called again.
      /// </summary>
      public static  bool IsInitialized = false;
      
      public static  IntArray a;
      
      public static void Main()
      {
             // The runtime is set up first, then the file variables and array, because Run uses
             // both.
             InitializeRuntime();
             InitializeFiles();
             Run();
      }
      
      public static void Run()
      {
              
              // Both an input path and an output path are needed; with fewer, only a console
              // message is printed and no file is opened.
              if (PABCSystem.PABCSystem.ParamCount() < 2)
              {
                 
                 PABCSystem.PABCSystem.Writeln("Недостаточно параметров!");
              }
              else
              {
                    
                    if (!PABCSystem.PABCSystem.FileExists(PABCSystem.PABCSystem.ParamStr(1)))
                    {
                       
                       PABCSystem.PABCSystem.Writeln(new object[]{"Невозможно открыть файл '", PABCSystem.PABCSystem.ParamStr(1), "' для чтения"});
                    }
                    else
                    {
                          
                          PABCSystem.PABCSystem.AssignFile(InputFile, PABCSystem.PABCSystem.ParamStr(1));
                          
                          PABCSystem.PABCSystem.Reset(InputFile);
                          
                          // Input layout: Count, then Count integers, then t, then b, with Readln
                          // moving past the line end after Count, after t and after b.
                          PABCSystem.PABCSystem.Read(InputFile, ref Count);
                          
                          PABCSystem.PABCSystem.Readln(InputFile);
                          
                          for (Index = 1; Index <= Count; Index++)
                          {
                              
                              // Position Index goes into zero-based slot Index - 1, the same slot
                              // the 1-based indexer reads later.
                              PABCSystem.PABCSystem.Read(InputFile, ref a.NullBasedArray[Index - 1]);
                          }
                          
                          PABCSystem.PABCSystem.Read(InputFile, ref Threshold);
                          
                          PABCSystem.PABCSystem.Readln(InputFile);
                          
                          PABCSystem.PABCSystem.Read(InputFile, ref Bound);
                          
                          PABCSystem.PABCSystem.Readln(InputFile);
                          
                          PABCSystem.PABCSystem.CloseFile(InputFile);
                          
                          LastSmallerIndex = 0;
                          
                          // Scans every element without stopping, so the last match wins; for a =
                          // 5 2 8 1 9 and t = 3, positions 2 and 4 match and LastSmallerIndex ends
                          // at 4.
                          for (Index = 1; Index <= Count; Index++)
                          {
                             
                             if (a[Index] < Threshold)
                             {
                                 LastSmallerIndex = Index;
                             }
                          }
                          
                          if (LastSmallerIndex == 0)
                          {
                             
                             tExists = false;
                             
                             SearchToEnd = true;
                          }
                          else
                          {
                             
                             tExists = true;
                             
                             SearchToEnd = false;
                          }
                          
                          // This loop stops at the first element above Bound; Index is incremented
                          // after the match, so it ends one past that element.
                          Index = 1;
                          
                          AllNotGreater = true;
                          
                          while (AllNotGreater && Index <= Count)
                          {
                             
                             if (a[Index] > Bound)
                             {
                                 AllNotGreater = false;
                             }
                             
                             Index = Index + 1;
                          }
                          
                          if (!AllNotGreater)
                          {
                              // Seeds min with that first element above Bound, at Index - 1; for a
                              // = 5 2 8 1 9 and b = 4 this is a[1] = 5.
                              min = a[Index - 1];
                              
                              Index = 1;
                              
                              // When some element is below t, the scan covers positions
                              // 1..LastSmallerIndex, otherwise 1..Count. In the example it checks
                              // positions 1 to 4, finds 5 and 8 above b, and min stays 5; position
                              // 5 (value 9) is not examined.
                              while ((tExists && Index <= LastSmallerIndex) || (SearchToEnd && Index <= Count))
                              {
                                 
                                 if (a[Index] > Bound)
                                 {
                                    
                                    if (a[Index] < min)
                                    {
                                        min = a[Index];
                                    }
                                 }
                                 
                                 Index = Index + 1;
                              }
                          }
                          
                          PABCSystem.PABCSystem.AssignFile(OutputFile, PABCSystem.PABCSystem.ParamStr(2));
                          
                          PABCSystem.PABCSystem.Rewrite(OutputFile);
                          
                          // FormatValue pads Count to width 2.
                          PABCSystem.PABCSystem.Writeln(OutputFile, new object[]{"Array A of ", PABCSystem.PABCSystem.FormatValue(Count, 2), " elements"});
                          
                          for (Index = 1; Index <= Count; Index++)
                          {
                             
                             PABCSystem.PABCSystem.Write(OutputFile, new object[]{a[Index], ' '});
                          }
                          
                          PABCSystem.PABCSystem.Writeln(OutputFile);
                          
                          PABCSystem.PABCSystem.Writeln(OutputFile);
                          
                          PABCSystem.PABCSystem.Writeln(OutputFile, new object[]{"Value t = ", Threshold});
                          
                          PABCSystem.PABCSystem.Writeln(OutputFile);
                          
                          if (SearchToEnd)
                          {
                             
                             PABCSystem.PABCSystem.Writeln(OutputFile, new object[]{"No elements, smaller than ", Threshold, "searching to end"});
                          }
                          
                          // Prints LastSmallerIndex, which is 0 when no element is below
                          // Threshold.
                          PABCSystem.PABCSystem.Writeln(OutputFile, new object[]{"Last element, greater than ", Bound, " = ", LastSmallerIndex});
                          
                          // min is printed only when some element exceeded Bound, because
                          // otherwise it was not assigned in this run.
                          if (AllNotGreater)
                          {
                             
                             PABCSystem.PABCSystem.Writeln(OutputFile, new object[]{"All elements <= than ", Bound});
                          }
                          else
                          {
                              
                              PABCSystem.PABCSystem.Writeln(OutputFile, new object[]{"Min = ", min});
                          }
                          
                          PABCSystem.PABCSystem.CloseFile(OutputFile);
                    }
              }
      }
      
      public static void InitializeRuntime()
      {
             
             if (!IsInitialized)
             {
                 IsInitialized = true;
                 PABCSystem.PABCSystem.IsConsoleApplication = true;
                 PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
                 PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
                 
                 PABCSystem_implementation______.PABCSystem_implementation______.InitializeUnit();
                 
                 PABCExtensions_implementation______.PABCExtensions_implementation______.InitializeUnit();
             }
      }
      
      public static void InitializeFiles()
      {
             
             // Creates the array only when it is still null, so a second call keeps the existing
             // contents.
             if (ReferenceEquals(a, null)) a = new IntArray();
             
             PABCSystem.PABCSystem.TextFileInit(ref InputFile);
             PABCSystem.PABCSystem.TextFileInit(ref OutputFile);
      }
  }
  
  public sealed partial class IntArray : System.Collections.Generic.IEnumerable<int>
  {
     /// <summary>
     /// Capacity is tied to nmax, so the valid 1-based indices are 1..nmax.
     /// </summary>
     public const int UpperIndex = lab8_v30.nmax;
     
     public int[] NullBasedArray;
     
     public IntArray()
     {
         NullBasedArray = new int[UpperIndex] ;
     }
     
     public IntArray Clone()
     {
         var res = new IntArray();
         // Copies all UpperIndex slots, including those beyond the Count actually read.
         System.Array.Copy(NullBasedArray, res.NullBasedArray, UpperIndex);
         return res;
     }
     
     [System.Runtime.CompilerServices.IndexerName("index")]
     internal int this[int param] {get {return NullBasedArray[param - 1];}
                                           set {NullBasedArray[param - 1] = value;}}
     System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
     {
         return ((System.Collections.IEnumerable)NullBasedArray).GetEnumerator();
     }                                      
                                      
     /// <summary>
     /// Enumeration yields all UpperIndex slots, not only the first Count.
     /// </summary>
     public System.Collections.Generic.IEnumerator<int> GetEnumerator()
     {
         return ((System.Collections.Generic.IEnumerable<int>)NullBasedArray).GetEnumerator();
     } 
                                      
     /// <summary>
     /// Compares all UpperIndex slots element by element and returns false at the first mismatch.
     /// </summary>
     public static bool operator == (IntArray a, IntArray b)
     {
          for (int ai = 0; ai < UpperIndex; ai++)
          {
              if (a.NullBasedArray[ai] != b.NullBasedArray[ai]) return false;
          }
          return true;
     }
     
     /// <summary>
     /// Mirror of ==: returns true at the first differing slot and false when all slots match.
     /// </summary>
     public static bool operator != (IntArray a, IntArray b)
     {
          for (int ai = 0; ai < UpperIndex; ai++)
          {
              if (a.NullBasedArray[ai] != b.NullBasedArray[ai]) return true;
          }
          return false;
     }
     
     
  }
}
