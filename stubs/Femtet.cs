// Stand-in for the FEMTET automation server, a Windows COM server that these machines lack.
// It keeps the open project's file and computes no field; it has no GUI and no dialogs.
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using FEMTET;

namespace Stubs {
    /// <summary>
    /// Implements IFemtet by keeping only the open project's full path; failing calls return false
    /// and record a reason that ShowLastError prints, Solve only checks that a project is open, and
    /// all six sub-objects share one empty class.
    /// </summary>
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

        [MemberNotNullWhen(true, nameof(project))]
        bool ProjectOpen() => project != null || Fail("no project is open");

        bool MayWrite(string file, bool bForce) =>
            bForce || !File.Exists(file) || Fail($"{file} already exists");

        public bool OpenPDT(string pdtFile, bool bOpenWithGUI) {
            if (!File.Exists(pdtFile)) return Fail($"{pdtFile} does not exist");
            project = Path.GetFullPath(pdtFile);
            return true;
        }

        public bool NewProject(string ProjectFile, bool bForce) {
            if (!MayWrite(ProjectFile, bForce)) return false;
            File.WriteAllBytes(ProjectFile, []);
            return OpenPDT(ProjectFile, false);
        }

        public bool Solve() => ProjectOpen();

        public bool SavePDT(string pdtFile, bool bForce) {
            if (!ProjectOpen() || !MayWrite(pdtFile, bForce)) return false;
            File.Copy(project, pdtFile, true);
            return true;
        }

        public bool SaveDataBase() {
            if (!ProjectOpen()) return false;
            File.WriteAllBytes(project, File.ReadAllBytes(project));
            return true;
        }

        public void ShowLastError() => Console.Error.WriteLine(lastError);

        public void Redraw() => Console.WriteLine($"Redraw: {ProjectPath}");
    }
}
