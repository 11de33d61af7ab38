// Stand-in for Microsoft.Office.Interop.Excel (Excel's COM interop assembly, not served here):
// only the two members of Constants that F_T_SQL passes to the NPOI-based ExcelOperator.
namespace Microsoft.Office.Interop.Excel
{
    public enum Constants
    {
        xlAllFaces = 7,
        xlCenter = -4108
    }
}
