#:project ../src
// Publishes each FILE as PUBDIR/FILE.htm through TEMPLATE:
//   dotnet run examples/publish.cs -- TEMPLATE PUBDIR FILE...
using Project2;

Publish pub = new Publish();
pub.setTemplate(args[0]);
pub.setPubDir(args[1]);
foreach (string file in args[2..])
    pub.makePage(file);
