/*
 * Configures one Publish with a template and an output directory, then makes a page for each of
 * two inputs. Each page is the template with that input's lines placed after the marker line. It
 * is written to the output directory under the input's file name plus ".htm".
 */
using System.IO;
using Project2;
using Xunit;

public class PublishTests
{
    [Fact]
    public void MakesOnePagePerFileFromTemplate()
    {
        string dir = Directory.CreateTempSubdirectory().FullName;
        string template = Path.Combine(dir, "template.txt");
        File.WriteAllLines(template, new[] { "<html>", "Start Insert Here", "</html>" });
        File.WriteAllLines(Path.Combine(dir, "one.txt"), new[] { "1" });
        File.WriteAllLines(Path.Combine(dir, "two.txt"), new[] { "2", "2b" });
        string pubDir = Directory.CreateDirectory(Path.Combine(dir, "pub")).FullName;

        Publish pub = new Publish();
        pub.setTemplate(template);
        pub.setPubDir(pubDir);
        pub.makePage(Path.Combine(dir, "one.txt"));
        pub.makePage(Path.Combine(dir, "two.txt"));

        Assert.Equal(new[] { "<html>", "Start Insert Here", "1", "</html>" }, File.ReadAllLines(Path.Combine(pubDir, "one.txt.htm")));
        // The exact match shows that lines from the first page are not carried into the second.
        Assert.Equal(new[] { "<html>", "Start Insert Here", "2", "2b", "</html>" }, File.ReadAllLines(Path.Combine(pubDir, "two.txt.htm")));
    }
}
