// Stand-in placeholders for DevExpress namespaces that the program only imports with `using`.
namespace DevExpress.XtraEditors.Container { public class EditorContainerPlaceholder { } }
namespace DevExpress.XtraEditors.DXErrorProvider { public class DXErrorProviderPlaceholder { } }
namespace DevExpress.XtraEditors.Filtering { public class FilteringPlaceholder { } }
namespace DevExpress.XtraGrid.Views.Layout { public class LayoutViewPlaceholder { } }
namespace DevExpress.XtraLayout.Customization { public class LayoutCustomizationPlaceholder { } }
namespace DevExpress.XtraReports { public class XtraReportsPlaceholder { } }
