using System;
using System.Linq;
using System.IO;

namespace Project2
{
  ///////////////////////////////////////////////////

  public class Inserter
  {
    // File-based Text Insertion
    //   Template file has segment with match string:
    //
    //   --- Start Insert Here ---
    //
    //   which is where lines from the named files are inserted.
    //
    public void TextInsertion(string Template, string Inserted, string Result)
    {
      //----< open input and output files >------------------

      StreamReader SR1 = null, SR2 = null;
      StreamWriter SW;
      try
      {
        SR1 = new StreamReader(Template);
        SR2 = new StreamReader(Inserted);
        SW = new StreamWriter(Result);
      }
      catch
      {
        SR1?.Close();                   // close the readers already opened
        SR2?.Close();
        Console.Write("\n\n  could not read or write the requested files\n\n");
        return;
      }

      //----< copy lines until match string found >----------

      while (true)
      {
        string line = SR1.ReadLine();   // get line from template file
        if (line == null)
          break;
        SW.WriteLine(line);             // write line to result file
        // Only the first marker line gets the inserted lines; SR2 is then at its end.
        if (line.IndexOf("Start Insert Here") != -1)
        {
          //----< copy lines from inserted file until end >--

          while (true)
          {
            string aline = SR2.ReadLine();
            if (aline == null)
              break;
            SW.WriteLine(aline);
          }
        }
      }
      //----< on getting to this point, all lines have >-----
      //----< been copied from template to result      >-----

      SR1.Close();
      SR2.Close();
      // The writer must be closed before reopening Result, so buffered lines reach the file.
      SW.Close();
      //----< reopen Result as an input file and show it >---

      StreamReader SR3 = new StreamReader(Result);
      Console.Write("\n{0}\n\n", SR3.ReadToEnd());
      SR3.Close();
    }
    static void Main(string[] args)
    {
      Console.Write("\n  Demonstrating Text Insertion");
      Console.Write("\n ==============================\n");

      // Extra arguments beyond three are ignored.
      if (args.GetLength(0) < 3)
      {
        Console.Write("\n  Please enter name of template, inserted, and to file names\n\n");
        return;
      }

      // perform text insertion

      Inserter TI = new Inserter();
      TI.TextInsertion(args[0], args[1], args[2]);
    }
  }
}
