// Stand-in for DevExpress (a commercial WinForms suite that no registry here serves): look
// settings, kept as plain values.
namespace DevExpress.Utils
{
    public class LookAndFeelSettings
    {
        public bool UseDefaultLookAndFeel { get; set; }

        public bool UseWindowsXPTheme { get; set; }
    }
}
