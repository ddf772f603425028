// Stand-in for DevExpress (a commercial WinForms suite that no registry here serves).
namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        /// <summary>
        /// When false, the owner draws its border in its default colour instead of BorderColor.
        /// </summary>
        public bool UseBorderColor { get; set; }
    }
}
