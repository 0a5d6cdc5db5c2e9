/*
 * Declares the managed view of a COM automation interface, identified by its Guid and embedded
 * through type equivalence. Read-only properties hand out further COM interfaces for sub-objects.
 * Methods take file paths as BSTR strings and report their outcome as bool. RedrawMode is the one
 * writable property, and every member is bound through a DispId that must match the server.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FEMTET {
    /// <summary>
    /// With no InterfaceType attribute the interface is treated as dual, so member order must also
    /// match the server's vtable; reordering members misroutes calls.
    /// </summary>
    [ComImport()]
    [Guid("7095124D-FE53-4433-942C-5D73049F5821")]
    [TypeIdentifier()]
    public interface IFemtet {

        [DispId(1)]
        CAnalysis Analysis {
            // InternalCall means there is no managed body, and the returned interface pointer is
            // wrapped as a runtime-callable wrapper.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2)]
        CBodyAttribute BodyAttribute {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(3)]
        CMaterial Material {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(4)]
        CBoundary Boundary {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(5)]
        CGaudi Gaudi {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(6)]
        CGogh Gogh {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A failing HRESULT surfaces as a COMException; any other outcome comes back only as this
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        bool NewProject([In][MarshalAs(UnmanagedType.BStr)] string ProjectFile, [In] bool bForce);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        bool Solve();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        bool SavePDT([In][MarshalAs(UnmanagedType.BStr)] string pdtFile, [In] bool bForce);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        bool SaveDataBase();

        [DispId(15)]
        string ProjectPath {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(16)]
        string ProjectTitle {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void ShowLastError();

        /// <summary>
        /// When bOpenWithGUI is omitted, the compiler inserts false at the call site, so the server
        /// still receives an explicit argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        bool OpenPDT([In][MarshalAs(UnmanagedType.BStr)] string pdtFile, [In] bool bOpenWithGUI = false);

        /// <summary>
        /// Getter and setter share DispId 35 as a COM property get and put pair.
        /// </summary>
        [DispId(35)]
        bool RedrawMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(35)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(35)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        void Redraw();

    }

}
