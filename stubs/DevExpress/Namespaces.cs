// Stand-in for the DevExpress UI library: namespaces that the program imports but takes no type from.

namespace DevExpress.XtraEditors.ViewInfo
{
    // Marks the namespace as existing, so its using directive compiles.
    public static class NamespaceMarker { }
}

namespace DevExpress.XtraEditors.Filtering
{
    // Marks the namespace as existing, so its using directive compiles.
    public static class NamespaceMarker { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    // Marks the namespace as existing, so its using directive compiles.
    public static class NamespaceMarker { }
}

namespace DevExpress.XtraBars.Ribbon.Customization
{
    // Marks the namespace as existing, so its using directive compiles.
    public static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    // Marks the namespace as existing, so its using directive compiles.
    public static class NamespaceMarker { }
}

namespace DevExpress.XtraCharts.Wizard
{
    // Marks the namespace as existing, so its using directive compiles.
    public static class NamespaceMarker { }
}

namespace DevExpress.XtraCharts.Designer
{
    // Marks the namespace as existing, so its using directive compiles.
    public static class NamespaceMarker { }
}

namespace DevExpress.XtraPrinting.Preview
{
    // Marks the namespace as existing, so its using directive compiles.
    public static class NamespaceMarker { }
}

namespace DevExpress.XtraPrinting.Drawing
{
    // Marks the namespace as existing, so its using directive compiles.
    public static class NamespaceMarker { }
}

namespace DevExpress.XtraPrinting.Shape
{
    // Marks the namespace as existing, so its using directive compiles.
    public static class NamespaceMarker { }
}

namespace DevExpress.XtraPrinting.Native
{
    // Marks the namespace as existing, so its using directive compiles.
    public static class NamespaceMarker { }
}
