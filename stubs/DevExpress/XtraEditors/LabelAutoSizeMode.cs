// Stand-in for DevExpress (a commercial WinForms suite that no registry here serves).
namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode
    {
        Default,
        None
    }
}
