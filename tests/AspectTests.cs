/*
 * xUnit tests that drive the revision view through a ViewHost holding three test aspects, checking
 * its summary rows, tab pages and dropdown, the aspect restored for each content type, and the
 * events sent through the frame. xUnit builds a new instance for each test and calls Dispose after
 * it, so every test starts from a fresh host. The helpers load a revision of a given content type,
 * click a dropdown menu entry and check the selected page, the dropdown text and the tab border
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

using DXP;

using VaultExplorer.Common.Enums;
using VaultExplorer.Common.Interfaces;
using VaultExplorer.Example;

using Xunit;

namespace VaultExplorer.Controls.Tests
{
    /// <summary>
    /// Three aspects on a shown view: a .NET "where-used" aspect with an image, an "Origin" one and
    /// a third.
    /// </summary>
    public sealed class AspectTests : IDisposable
    {
        readonly ViewHost host = new ViewHost();
        readonly TestAspect whereUsed = new TestAspect("where-used");
        readonly TestAspect origin = new TestAspect("origin");
        readonly TestAspect properties = new TestAspect("properties");
        /// <summary>
        /// The list order sets the order of the rows, the aspect pages and the menu entries, as the
        /// first test checks.
        /// </summary>
        readonly List<Tuple<IPluginDescriptor, IAspectView>> aspects;
        readonly XtraTabControl tabs;
        readonly DropDownImage dropDown;

        public AspectTests()
        {
            aspects = new List<Tuple<IPluginDescriptor, IAspectView>>
            {
                Tuple.Create<IPluginDescriptor, IAspectView>(new ExamplePlugin("GUID-Where Used", "Where Used", host.WriteImage("w.png", 3), true), whereUsed),
                Tuple.Create<IPluginDescriptor, IAspectView>(new ExamplePlugin("GUID-Origin Info", "Origin Info", null, false), origin),
                Tuple.Create<IPluginDescriptor, IAspectView>(new ExamplePlugin("GUID-Properties", "Properties", null, false), properties)
            };
            // The tests keep using these controls across repeated Show calls, so they rely on the
            // view keeping them in place.
            tabs = host.Find<XtraTabControl>("xtraTabControl");
            dropDown = host.Find<DropDownImage>("dropDownImage");
        }

        public void Dispose()
        {
            host.Dispose();
        }

        void Show(string contentType)
        {
            // For example, Show("CT-A") loads revision PCB-CT-A with content type CT-A; the
            // content type decides which aspect choice is restored.
            host.Show(host.Revision("PCB-" + contentType, contentType: contentType), aspects);
        }

        void Choose(string displayName)
        {
            // Single throws when no menu item, or more than one, has that text, so a missing or
            // doubled entry fails the test.
            dropDown.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == displayName).PerformClick();
        }

        AspectViewSummaryItem Row(string aspectName)
        {
            // Hyphens become underscores, so where-used gives SummaryItem_where_used.
            return host.Find<AspectViewSummaryItem>("SummaryItem_" + aspectName.Replace("-", "_"));
        }

        void AssertShown(string displayName)
        {
            // Aspect pages are named after the descriptor ids, so Origin Info gives GUID-Origin
            // Info; the border is Simple only on Summary.
            var pageName = displayName == "Summary" ? "Summary" : "GUID-" + displayName;
            Assert.Equal(pageName, tabs.SelectedTabPage.Name);
            Assert.Equal(displayName, dropDown.Text);
            Assert.Equal(displayName == "Summary" ? BorderStyles.Simple : BorderStyles.NoBorder, tabs.BorderStyle);
        }

        [Fact]
        public void UpdateUiBuildsRowsPagesAndDropdown()
        {
            Show("CT-A");

            var rows = new[] { "where-used", "origin", "properties" }.Select(Row).ToList();
            Assert.Equal(new[] { "Where Used", "Origin Info", "Properties" }, rows.Select(i => i.DisplayName));
            Assert.Equal(new[] { "where-used summary", "origin summary", "properties summary" }, rows.Select(i => i.TextLabel));
            Assert.Equal(new[] { 0, 49, 98 }, rows.Select(i => i.Top));
            Assert.Equal(3, rows[0].Image.BackgroundImage.Width);
            Assert.Null(rows[1].Image.BackgroundImage);

            Assert.Equal(new[] { "xtraTabPageSummary", "Summary", "GUID-Where Used", "GUID-Origin Info", "GUID-Properties" }, tabs.TabPages.Select(i => i.Name));
            // The first page, xtraTabPageSummary, holds no controls, and each aspect's control
            // sits two levels below its own page.
            Assert.Empty(tabs.TabPages.First().Controls);
            Assert.Same(tabs.TabPages.Last(), properties.Parent.Parent);
            // Each aspect's component is handed the host's frame and a ReleasedItemForm.
            Assert.Same(host.Frame, properties.Component.RevisionDetailsFrame);
            Assert.NotNull(properties.Component.ReleasedItemForm);

            Assert.Equal(new[] { "Summary", "Where Used", "Origin Info", "Properties" }, dropDown.ContextMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
            AssertShown("Summary");
        }

        [Fact]
        public void DropdownChoiceIsShownAndRememberedPerContentType()
        {
            Show("CT-A");
            // This caches Properties for CT-A.
            Choose("Properties");
            AssertShown("Properties");

            // A new content type takes the display name chosen last.
            Show("CT-B");
            AssertShown("Properties");
            // This caches Where Used for CT-B.
            Choose("Where Used");

            // Each content type takes the aspect cached for it.
            Show("CT-A");
            AssertShown("Properties");
            // This caches Summary for CT-A.
            Choose("Summary");
            AssertShown("Summary");
            Show("CT-B");
            AssertShown("Where Used");

            // With Summary cached, the aspect shown before stays.
            Show("CT-A");
            AssertShown("Where Used");
        }

        [Fact]
        public void SameContentTypeKeepsPagesAndRefreshesRows()
        {
            Show("CT-A");
            Choose("Origin Info");
            var page = tabs.SelectedTabPage;
            // With these emptied, the where-used row falls back to its retrieving text, and the
            // origin row, with both texts empty, falls back to a message built from its display
            // name.
            whereUsed.Summary = "";
            origin.Summary = "";
            origin.Retrieving = "";

            Show("CT-A");

            // Showing the same content type again keeps the very same page object selected.
            Assert.Same(page, tabs.SelectedTabPage);
            AssertShown("Origin Info");
            Assert.Equal("where-used retrieving", Row("where-used").TextLabel);
            Assert.Equal("Origin Info is not properly installed.", Row("origin").TextLabel);
        }

        [Fact]
        public void RowClickShowsItsAspect()
        {
            Show("CT-A");
            // Shown twice, so the click is checked after a refresh on an unchanged content type.
            Show("CT-A");
            var selections = 0;
            dropDown.OnSelectionChange += (sender, e) => selections++;

            var name = Row("properties").Controls.Find("lblDisplayName", false).Single();
            // OnClick is protected on Control, so reflection is used to raise the label's Click as
            // a user's click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(name, new object[] { EventArgs.Empty });

            AssertShown("Properties");
            Assert.Equal(1, selections);
        }

        [Fact]
        public void SetStateHandsOnTheSelectionAndWhereUsedGetsNoRevisionForItemOnly()
        {
            Show("CT-A");
            var revision = host.Revision("PCB-1");

            host.View.SetState(host.Vault, revision.Item, revision, "IsItemOnlySelected=1");
            Assert.Same(revision.Item, whereUsed.Item);
            Assert.Null(whereUsed.Revision);
            Assert.Same(revision, origin.Revision);
            Assert.Same(revision, properties.Revision);

            // A null last argument hands the revision to where-used as well.
            host.View.SetState(host.Vault, revision.Item, revision, null);
            Assert.Same(revision, whereUsed.Revision);

            // Choosing an "Origin" aspect applies the state to it again from a worker.
            Choose("Origin Info");
            // The count reaches 3, from the two SetState calls above plus one on choosing the
            // aspect; properties, which is never chosen, stays at 2.
            ViewHost.PumpUntil(() => origin.SetStateCount == 3);
            Assert.Equal(3, origin.SetStateCount);
            Assert.Equal(2, properties.SetStateCount);
        }

        [Fact]
        public void FrameUpdatesSummaryFromWorker()
        {
            Show("CT-A");
            var frame = origin.Component.RevisionDetailsFrame;

            // NoSummary gives the no-summary text, Retrieving the aspect's retrieving text and
            // Success its summary.
            foreach (var pair in new Dictionary<AspectProperty, string> { { AspectProperty.NoSummary, "no summary" }, { AspectProperty.Retrieving, "origin retrieving" }, { AspectProperty.Success, "origin summary" } })
            {
                // Clearing the label first shows that each pass writes it anew.
                Row("origin").TextLabel = "";
                // The call comes from a pool thread, and the label is read only after the task has
                // finished.
                var task = Task.Run(() => frame.UpdateSummary("origin", pair.Key));
                ViewHost.PumpUntil(() => task.IsCompleted);
                Assert.Equal(pair.Value, Row("origin").TextLabel);
            }
        }

        [Fact]
        public void FrameShowsAspectByNameAndIgnoresUnknownNames()
        {
            Show("CT-A");
            var frame = origin.Component.RevisionDetailsFrame;

            frame.ShowAspect("properties");
            AssertShown("Properties");

            frame.ShowAspect("");
            frame.ShowAspect("unknown");
            // Neither the empty name nor the unknown one changes the shown aspect.
            AssertShown("Properties");
        }

        [Fact]
        public void FrameTransmitsToTheShownAspectAndNoneOnSummary()
        {
            Show("CT-A");
            var frame = origin.Component.RevisionDetailsFrame;
            // This notification is kept so that the test can check by reference which aspect
            // received it.
            var first = new ExampleNotification(host.Vault, null);

            Choose("Properties");
            frame.TransmitToSubscribers(first);
            Choose("Summary");
            // Sent while Summary is shown, this second notification reaches no aspect, so
            // properties still holds the first one.
            frame.TransmitToSubscribers(new ExampleNotification(host.Vault, null));

            Assert.Same(first, properties.Notification);
            // origin owns the frame that sent both notifications but receives neither, since it
            // was never the shown aspect.
            Assert.Null(origin.Notification);
            Assert.Null(whereUsed.Notification);
        }
    }
}
