using System.Drawing;

namespace VaultExplorer.Common.Utils
{
    public static class PaintHelper
    {
        public static readonly Color LabelLinkColor = Color.FromArgb(0, 102, 204);

        public static readonly Color LinkMouseOverColor2 = Color.FromArgb(230, 115, 0);

        /// <summary>
        /// The lifecycle state text colours, as "RRGGBB", by colour index.
        /// </summary>
        static readonly string[] RevisionStateColors = { "000000", "C00000", "008000", "0000C0", "C08000", "800080", "008080", "808080" };

        /// <summary>
        /// Returns the "RRGGBB" text of the state colour with that index, or an empty string for an
        /// index outside the palette.
        /// </summary>
        public static string GetRevisionStateTrueColor(ushort color)
        {
            return color < RevisionStateColors.Length ? RevisionStateColors[color] : string.Empty;
        }
    }
}
