// Stands in for DevExpress WinForms: the namespaces that program files only import (in `using`
// lines) and take nothing from. Each holds one internal marker so that the namespace exists for
// the importing files; nothing in them can be used.

namespace DevExpress.XtraExport
{
    internal static class ImportedNamespace
    {
    }
}

namespace DevExpress.XtraPrinting
{
    internal static class ImportedNamespace
    {
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    internal static class ImportedNamespace
    {
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    internal static class ImportedNamespace
    {
    }
}

namespace DevExpress.XtraGrid.FilterEditor
{
    internal static class ImportedNamespace
    {
    }
}

namespace DevExpress.XtraGrid.Filter
{
    internal static class ImportedNamespace
    {
    }
}
