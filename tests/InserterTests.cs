/*
 * Runs the program whose entry point is in the Inserter assembly on files in a temporary directory
 * and captures what it prints. The tests check that the inserted file's lines follow the
 * template's marker line and that only the first marker is used. They also check that bad
 * arguments produce a message and no output file.
 */
using System;
using System.IO;
using Project2;
using Xunit;

// The tests swap Console.Out, so they must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class InserterTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own empty directory.
    /// </summary>
    readonly string dir = Directory.CreateTempSubdirectory().FullName;

    string Write(string name, params string[] lines)
    {
        string path = Path.Combine(dir, name);
        File.WriteAllLines(path, lines);
        return path;
    }

    static string Run(params string[] args)
    {
        StringWriter output = new StringWriter();
        TextWriter saved = Console.Out;
        Console.SetOut(output);
        // The entry point is static, so the target is null. Wrapping args lets it arrive as the
        // single string[] parameter. The finally restores Console.Out even if the program throws.
        try { typeof(Inserter).Assembly.EntryPoint.Invoke(null, new object[] { args }); }
        finally { Console.SetOut(saved); }
        return output.ToString();
    }

    [Fact]
    public void InsertsLinesAfterMarkerAndShowsResult()
    {
        string result = Path.Combine(dir, "result.txt");
        string shown = Run(Write("t.txt", "a", "--- Start Insert Here ---", "b"), Write("i.txt", "x", "y"), result);
        // WriteAllLines ends each line with Environment.NewLine, so the expected text is converted
        // to match on any platform.
        Assert.Equal("a\n--- Start Insert Here ---\nx\ny\nb\n".Replace("\n", Environment.NewLine), File.ReadAllText(result));
        Assert.Contains(File.ReadAllText(result), shown);
    }

    [Fact]
    public void ReportsMissingArgumentsAndUnreadableTemplate()
    {
        string inserted = Write("i.txt", "x");
        Assert.Contains("Please enter name of template, inserted, and to file names", Run(Path.Combine(dir, "t.txt"), inserted));
        // Only i.txt is in the directory, so the two-argument run wrote no file.
        Assert.Single(Directory.GetFiles(dir));

        string result = Path.Combine(dir, "result.txt");
        Assert.Contains("could not read or write the requested files", Run(Path.Combine(dir, "missing.txt"), inserted, result));
        Assert.False(File.Exists(result));
    }

    [Fact]
    public void InsertsOnlyAfterFirstOfTwoMarkers()
    {
        string result = Path.Combine(dir, "result.txt");
        Run(Write("t.txt", "a", "Start Insert Here", "b", "Start Insert Here"), Write("i.txt", "x"), result);
        Assert.Equal(new[] { "a", "Start Insert Here", "x", "b", "Start Insert Here" }, File.ReadAllLines(result));
    }
}
