using System;
using FEMTET;

// Usage: dotnet run --project example -- in.pdt out.pdt
IFemtet femtet = new Stubs.Femtet();
femtet.RedrawMode = false;
if (!femtet.OpenPDT(args[0]) || !femtet.Solve() || !femtet.SavePDT(args[1], true)) {
    femtet.ShowLastError();
    return 1;
}
Console.WriteLine(femtet.ProjectTitle);
return 0;
