// Stand-in for DevExpress (a commercial WinForms suite that no registry here serves).
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        Default,
        True,
        False
    }
}
