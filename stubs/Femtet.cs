// Stand-in for the FEMTET automation server, a Windows COM server that these machines lack.
// It keeps the open project's file and computes no field; it has no GUI and no dialogs.
using System;
using System.IO;
using FEMTET;

namespace Stubs {
    public class Femtet : IFemtet {
        class SubObject : CAnalysis, CBodyAttribute, CMaterial, CBoundary, CGaudi, CGogh { }

        readonly SubObject analysis = new(), bodyAttribute = new(), material = new(),
            boundary = new(), gaudi = new(), gogh = new();
        string? project;
        string lastError = "";

        public CAnalysis Analysis => analysis;
        public CBodyAttribute BodyAttribute => bodyAttribute;
        public CMaterial Material => material;
        public CBoundary Boundary => boundary;
        public CGaudi Gaudi => gaudi;
        public CGogh Gogh => gogh;
        public string ProjectPath => project ?? "";
        public string ProjectTitle => Path.GetFileNameWithoutExtension(ProjectPath);
        public bool RedrawMode { get; set; }

        bool Fail(string reason) {
            lastError = reason;
            return false;
        }

        public bool OpenPDT(string pdtFile, bool bOpenWithGUI) {
            if (!File.Exists(pdtFile)) return Fail($"{pdtFile} does not exist");
            project = Path.GetFullPath(pdtFile);
            return true;
        }

        public bool NewProject(string ProjectFile, bool bForce) {
            if (File.Exists(ProjectFile) && !bForce) return Fail($"{ProjectFile} already exists");
            File.WriteAllBytes(ProjectFile, []);
            return OpenPDT(ProjectFile, false);
        }

        public bool Solve() => project != null || Fail("no project is open");

        public bool SavePDT(string pdtFile, bool bForce) {
            if (project == null) return Fail("no project is open");
            if (File.Exists(pdtFile) && !bForce) return Fail($"{pdtFile} already exists");
            File.Copy(project, pdtFile, true);
            return true;
        }

        public bool SaveDataBase() {
            if (project == null) return Fail("no project is open");
            File.WriteAllBytes(project, File.ReadAllBytes(project));
            return true;
        }

        public void ShowLastError() => Console.Error.WriteLine(lastError);

        public void Redraw() => Console.WriteLine($"Redraw: {ProjectPath}");
    }
}
