/*
 * Checks the header of the revision details view: each test opens a ViewHost, hands it one or more
 * revisions through Show, then finds header controls by name and compares their text, tooltips,
 * colour, image and widths. Shows on one host run in order, so later asserts see what earlier
 * revisions left behind, such as the status colour or the image. Tooltips are read from a
 * non-public field of the view by reflection, and image files are told apart by the pixel width
 * WriteImage gives them.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using DXP;

using DevExpress.XtraEditors;

using VaultExplorer.Common.Utils;
using VaultExplorer.Controls.Views;

using Xunit;

namespace VaultExplorer.Controls.Tests
{
    public class HeaderTests
    {
        static string ToolTipOf(ViewHost host, string toolTipField, Control control)
        {
            // Reads the view's non-public instance field of that name as a ToolTip; if the field
            // is renamed, GetField returns null and the test fails with a null reference.
            var toolTip = (ToolTip)typeof(RevisionDetailsView).GetField(toolTipField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(host.View);
            return toolTip.GetToolTip(control);
        }

        static int TextWidth(Label label)
        {
            using (var graphics = label.CreateGraphics())
            {
                // Rounds the measured text width to whole pixels so it can be compared with label
                // widths that carry a fixed padding.
                return (int)Math.Round(graphics.MeasureString(label.Text, label.Font).Width);
            }
        }

        static MemoryItemRevision Resistor(ViewHost host, string hrid, string comment = null, string description = null)
        {
            // The device class content type, together with the Device-Type-HRID parameter, is what
            // the tests expect to pick the file DeviceTypeImages/Resistor-32.png.
            var revision = host.Revision(hrid, comment, description, contentType: ViewHost.DeviceClass);
            revision.SetParameter("Device-Type-HRID", "Resistor");
            return revision;
        }

        [Fact]
        public void ShowsNameDescriptionStateAndDeviceTypeImage()
        {
            using (var host = new ViewHost())
            {
                // The width of 7 marks this file, so the image assert can tell it from any other.
                host.WriteImage(Path.Combine("DeviceTypeImages", "Resistor-32.png"), 7);

                host.Show(Resistor(host, "PCB-001", "A.1", "Main board"));

                var name = host.Find<LabelControl>("lblAspectName");
                var description = host.Find<LabelControl>("lblAspectDescription");
                var status = host.Find<LabelControl>("lblStatus");
                // The comment is expected after the HRID in square brackets.
                Assert.Equal("PCB-001 [A.1]", name.Text);
                Assert.Equal("PCB-001 [A.1]", ToolTipOf(host, "tooltipName", name));
                Assert.Equal("Main board", description.Text);
                Assert.Equal("Main board", ToolTipOf(host, "tooltipDescription", description));
                Assert.Equal("Released", status.Text);
                // Masks off the alpha byte so only the RGB value is compared, here pure green.
                Assert.Equal(0x008000, status.ForeColor.ToArgb() & 0xFFFFFF);
                Assert.Equal(7, host.Find<PictureBox>("image").BackgroundImage.Width);
            }
        }

        [Fact]
        public void NoCommentAndNoDescription()
        {
            using (var host = new ViewHost())
            {
                // A comment of only a space is expected to add no brackets, and an empty
                // description shows a placeholder.
                host.Show(host.Revision("PCB-002", " ", ""));

                var name = host.Find<LabelControl>("lblAspectName");
                var description = host.Find<LabelControl>("lblAspectDescription");
                Assert.Equal("PCB-002", name.Text);
                Assert.Equal("PCB-002", ToolTipOf(host, "tooltipName", name));
                Assert.Equal("[No Description]", description.Text);
                Assert.Equal("[No Description]", ToolTipOf(host, "tooltipDescription", description));
            }
        }

        [Fact]
        public void StateErrors()
        {
            using (var host = new ViewHost())
            {
                var status = host.Find<LabelControl>("lblStatus");

                // S-NONE is not among the states the host registers, which are only S-REL and
                // S-BAD.
                host.Show(host.Revision("PCB-003", state: "S-NONE"));
                Assert.Equal("Error : Unknown State", status.Text);

                // A colour code that cannot be converted keeps the previous colour.
                host.Show(host.Revision("PCB-004"));
                // PCB-004 uses the default S-REL state, which sets the green that S-BAD must then
                // leave in place.
                host.Show(host.Revision("PCB-005", state: "S-BAD"));
                Assert.Equal("Broken", status.Text);
                Assert.Equal(0x008000, status.ForeColor.ToArgb() & 0xFFFFFF);
            }
        }

        [Fact]
        public void ContentTypeImageOrNone()
        {
            using (var host = new ViewHost())
            {
                var image = host.Find<PictureBox>("image");
                // ViewHost.Dispose sets this back to null, so later tests start without the
                // registered image.
                GlobalVars.EDesignData = new EDesignData();
                GlobalVars.EDesignData.Register48x48ImageFile("CT-A", host.WriteImage("a.png", 9));

                // The default content type CT-A picks the registered 9-pixel-wide image.
                host.Show(host.Revision("PCB-006"));
                Assert.Equal(9, image.BackgroundImage.Width);

                host.Show(host.Revision("PCB-007", contentType: "CT-B"));
                // CT-B has no registered image, so the earlier image must be cleared rather than
                // kept.
                Assert.Null(image.BackgroundImage);
            }
        }

        [Fact]
        public void ImageStaysForTheSameTypeAndClearsForATypeWithout()
        {
            using (var host = new ViewHost())
            {
                var image = host.Find<PictureBox>("image");
                host.WriteImage(Path.Combine("DeviceTypeImages", "Resistor-32.png"), 7);

                host.Show(Resistor(host, "R-1"));
                // A second revision of the same device type must keep the 7-pixel image.
                host.Show(Resistor(host, "R-2"));
                Assert.Equal(7, image.BackgroundImage.Width);

                host.Show(host.Revision("PCB-008", contentType: "CT-B"));
                Assert.Null(image.BackgroundImage);
            }
        }

        [Fact]
        public void NameLabelShrinksBesideTheStatus()
        {
            using (var host = new ViewHost())
            {
                var name = host.Find<LabelControl>("lblAspectName");
                var status = host.Find<LabelControl>("lblStatus");
                var panel = host.Find<PanelControl>("pnlHeader");

                host.Show(host.Revision("PCB-009"));
                // While the name is short, both labels are expected to be their text width plus 6
                // pixels.
                Assert.Equal(TextWidth(status) + 6, status.Width);
                Assert.Equal(TextWidth(name) + 6, name.Width);

                // A 150-character name no longer fits, so the name takes only the panel width left
                // beside the status.
                host.Show(host.Revision(new string('W', 150)));
                Assert.Equal(panel.Width - status.Width, name.Width);

                var oldWidth = name.Width;
                host.Form.Width = 2400;
                // Pumps messages so the resize and relayout run before the widths are read again.
                Application.DoEvents();
                Assert.Equal(panel.Width - status.Width, name.Width);
                Assert.True(name.Width > oldWidth);
            }
        }
    }
}
