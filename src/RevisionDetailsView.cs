/*
 * Shows the details of one vault revision: a header with its name, description, lifecycle state
 * and image, and a tab area with a Summary page plus one page per aspect view supplied by plugins.
 * UpdateUI is the entry point: it refreshes the header, rebuilds the tabs and summary rows when
 * the content type changes, restores a remembered selection, and then refreshes the summary texts
 * and icons. Every selection, whether from the drop-down, a summary row click or a frame request,
 * goes through DropDownImage_OnSelectionChange, which switches the tab and records the choice per
 * content type. Work may arrive from background threads, so UI changes are marshalled with Invoke
 * and guarded by locks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DXP;

using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;

using VaultExplorer.Common.EventArguments;
using VaultExplorer.Common.Enums;
using VaultExplorer.Common.Utils;
using VaultExplorer.Controls.Interfaces;
using VaultExplorer.Controls.EventArguments;
using VaultExplorer.Common.Interfaces;

namespace VaultExplorer.Controls.Views
{
    public partial class RevisionDetailsView : UserControl, IRevisionDetailsView
    {
        #region Fields
        /// <summary>
        /// Remembers the last chosen aspect name per content type GUID; an empty string is stored
        /// when the Summary entry was chosen, and a missing key means no choice was recorded.
        /// </summary>
        readonly Dictionary<string, string> cachedAspectsForContentType = new Dictionary<string, string>();
        /// <summary>
        /// Hosts one summary row per aspect; the same instance is re-parented into a new Summary
        /// tab on every rebuild, since a control has only one parent.
        /// </summary>
        readonly LayoutControl layoutSummary = new LayoutControl();
        readonly ReleasedItemForm releasedItemForm;
        readonly MessagePanel messagePanel;

        private readonly object lockerUpdateUi = new object();
        private readonly object summaryPageLocker = new object();
        private readonly object lockerTransmitNotification = new object();

        /// <summary>
        /// Holds only AspectViewSummaryItem rows, which other methods rely on when they Cast the
        /// list.
        /// </summary>
        private readonly List<object> controlList = new List<object>();

        List<Tuple<IPluginDescriptor, IAspectView>> aspects;
        RevisionDetailsFrame revisionDetailsFrame;
        /// <summary>
        /// Null while the Summary entry is selected, because that menu entry carries no tuple in
        /// its Tag.
        /// </summary>
        Tuple<IPluginDescriptor, IAspectView> selectedAspect;
        IEDMS_Vault vault;

        /// <summary>
        /// True while UpdateUI restores a selection, so that programmatic selection does not
        /// overwrite the per-content-type cache.
        /// </summary>
        private bool isLoading;
        IULB_Item item;
        IULB_ItemRevision revision;
        string lastSelectedDisplayName;

        /// <summary>
        /// Content type GUID compared with the revision's content type to decide whether a
        /// device-type image file is looked up.
        /// </summary>
        private static readonly string CContentTypeGuidDeviceClass = "8E7A549E-ADFD-4E7C-A840-22A95816A5CC";

        ToolTip tooltipName = new ToolTip();
        ToolTip tooltipDescription = new ToolTip();
        /// <summary>
        /// Content type for which the tabs were last built; starts empty so the first UpdateUI
        /// always builds them.
        /// </summary>
        private string lastContentType = string.Empty;
        /// <summary>
        /// Compared with the revision's Device-Type-HRID parameter to skip reloading the header
        /// image when nothing relevant changed.
        /// </summary>
        private string lastDeviceTypeHrid = string.Empty;
        #endregion

        public RevisionDetailsFrame DetailsFrame
        {
            get { return revisionDetailsFrame; }
            set
            {
                // Null assignments are ignored and keep the current frame; a non-null frame gets
                // its three events wired to this view.
                if (value != null)
                {
                    revisionDetailsFrame = value;
                    revisionDetailsFrame.OnShowAspect += RevisionDetailsFrame_OnShowAspect;
                    revisionDetailsFrame.OnSummaryUpdate += RevisionDetailsFrame_OnSummaryUpdate;
                    revisionDetailsFrame.OnTransmitToSubscribers += RevisionDetailsFrame_OnTransmitToSubscribers;
                }
            }
        }

        public string Id { get; set; }

        private string SelectedAspectName
        {
            // Returns the selected page's Tag, which holds the aspect name for aspect pages and
            // null for the Summary page, or empty when no page is selected.
            get
            {
                var selectedPage = xtraTabControl.SelectedTabPage;

                if (selectedPage != null)
                {
                    return selectedPage.Tag as string;
                }

                return string.Empty;
            }
        }

        public RevisionDetailsView()
        {
            // Order matters here: the designer controls must exist before the summary layout is
            // attached and the header heights are measured.
            InitializeComponent();

            DoubleBuffered = true;

            layoutSummary.BackColor = Color.White;
            layoutSummary.AllowCustomization = false;

            xtraTabPageSummary.Controls.Add(layoutSummary);
            layoutSummary.Dock = DockStyle.Fill;

            dropDownImage.OnSelectionChange += DropDownImage_OnSelectionChange;
            dropDownImage.ForeColor = PaintHelper.LabelLinkColor;
            dropDownImage.RecalculateWidthOnSelectionChange = true;

            releasedItemForm = new ReleasedItemForm();

            dropDownImage.MouseOverColor = PaintHelper.LinkMouseOverColor2;

            messagePanel = new MessagePanel();
            messagePanel.ShowOnlyText = true;
            messagePanel.SetDescriptionText("No revision details to display");
            messagePanel.Dock = DockStyle.Fill;

            Paint += RevisionDetailsView_Paint;

            // The description row gets its measured text height plus 6 pixels, and the header
            // panel takes that same height so both rows line up.
            lblAspectDescription.Height = GetTextHeight(lblAspectDescription) + 6;
            lblStatus.Height = lblAspectName.Height;
            pnlHeader.Height = lblAspectDescription.Height;
        }

        /// <summary>
        /// Switches the control to DPI scaling against a 96 DPI baseline, for instances created at
        /// run time rather than placed by the designer.
        /// </summary>
        public void PrepareForDynamicAdd()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ResumeLayout();
        }

        #region Painting
        private void RevisionDetailsView_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Swaps tableMain and the message panel; the Contains checks make repeated calls with the
        /// same argument leave the controls as they are.
        /// </summary>
        public void ShowEmptyMessage(bool show = true)
        {
            if (show == true)
            {
                if (!Controls.Contains(messagePanel))
                {
                    Controls.Remove(tableMain);
                    Controls.Add(messagePanel);
                }
            }
            else
            {
                if (Controls.Contains(messagePanel))
                {
                    Controls.Remove(messagePanel);
                    Controls.Add(tableMain);
                }
            }

            Invalidate();
        }

        private void RevisionDetailsFrame_OnTransmitToSubscribers(object sender, TransmitToSubscribersEventArg e)
        {
            // The lock serialises notifications from different threads, and Invoke runs the
            // delivery on the UI thread; only the currently selected aspect receives them.
            lock (lockerTransmitNotification)
            {
                if (IsHandleCreated == true)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        if (selectedAspect != null)
                        {
                            selectedAspect.Item2.ReceiveNotification(e.Notification);
                        }
                    }));
                }
            }
        }

        private void RevisionDetailsFrame_OnSummaryUpdate(object sender, AspectUpdateEventArgs e)
        {
            // Re-enters itself on the UI thread when called from another thread, so the lookups
            // below always run where the rows live.
            if (InvokeRequired)
            {
                Invoke(new Action<object, AspectUpdateEventArgs>(RevisionDetailsFrame_OnSummaryUpdate), new object[] { sender, e });
            }
            else if (IsHandleCreated)
            {
                // Both the summary row and the aspect are matched by aspect name; if either is
                // absent the update is dropped.
                var summaryItem = controlList.Cast<AspectViewSummaryItem>().FirstOrDefault(i => i.AspectName == e.AspectName);

                if (summaryItem == null)
                    return;

                var tupleAspectPlugin = aspects.FirstOrDefault(i => i.Item2.GetAspectName() == e.AspectName);

                if (tupleAspectPlugin == null)
                    return;

                var aspectView = tupleAspectPlugin.Item2;
                var summary = string.Empty;

                // Any property value other than these three leaves the row text empty.
                switch (e.Property)
                {
                    case AspectProperty.NoSummary:
                        summary = aspectView.GetNoSummaryString();
                        break;
                    case AspectProperty.Retrieving:
                        summary = aspectView.GetRetrievingSummaryString();
                        break;
                    case AspectProperty.Success:
                        summary = aspectView.GetSummaryString();
                        break;
                }

                summaryItem.TextLabel = summary;
            }
        }

        private void RevisionDetailsFrame_OnShowAspect(object sender, AspectUpdateEventArgs e)
        {
            // Turns an aspect name into its plugin GUID and drives the drop-down, so the tab
            // switch and cache update happen in the shared selection handler.
            if (string.IsNullOrWhiteSpace(e.AspectName))
            {
                return;
            }

            var tupleAspectPlugin = aspects.FirstOrDefault(i => i.Item2.GetAspectName() == e.AspectName);

            if (tupleAspectPlugin != null)
            {
                dropDownImage.TriggerSelectionChange(tupleAspectPlugin.Item1.GUID, null);
            }
        }
        #endregion

        /// <summary>
        /// Returns without doing anything until the window handle exists, since Invoke needs it;
        /// otherwise it may be called from a worker thread.
        /// </summary>
        public void UpdateUI(List<Tuple<IPluginDescriptor, IAspectView>> aspects, string contentTypeGuid, IVaultNotification vaultData)
        {
            if (!IsHandleCreated)
                return;

            lock (lockerUpdateUi)
            {
                tableMain.SuspendLayout();
                xtraTabControl.SuspendLayout();
                pnlHeader.SuspendLayout();
                SuspendLayout();

                // Set before any tab is selected below, so DropDownImage_OnSelectionChange skips
                // writing the cache during the restore.
                isLoading = true;

                this.aspects = aspects;

                // Must run before lastContentType is updated below, because UpdateHeader compares
                // against the previous content type to decide whether to reload the image.
                UpdateHeader(vaultData);

                // Tabs and summary rows are rebuilt only when the content type changes; otherwise
                // only the header and summary texts are refreshed.
                if (contentTypeGuid != lastContentType)
                {
                    Invoke(new MethodInvoker(delegate
                    {
                        // Read before ClearTabs so the previous aspect selection can be restored
                        // once the new tabs exist.
                        var oldSelectedAspectName = SelectedAspectName;

                        ClearTabs();

                        var summaryUserControl = new UserControl();
                        summaryUserControl.Margin = new Padding(0);
                        summaryUserControl.Controls.Add(layoutSummary);

                        UpdateSummaryTab(aspects);
                        AddTab("Summary", "Summary", null, summaryUserControl);

                        // Layout is resumed and pending messages processed so the Summary tab
                        // paints before the aspect placeholders are created, then layout is
                        // suspended again.
                        tableMain.ResumeLayout(false);
                        xtraTabControl.ResumeLayout(false);
                        pnlHeader.ResumeLayout(false);
                        ResumeLayout(false);

                        System.Windows.Forms.Application.DoEvents();

                        tableMain.SuspendLayout();
                        xtraTabControl.SuspendLayout();
                        pnlHeader.SuspendLayout();
                        SuspendLayout();

                        foreach (var tupleAspectPlugin in aspects)
                        {
                            var aspect = tupleAspectPlugin.Item2;
                            var plugin = tupleAspectPlugin.Item1;

                            var userControl = GetAspectPlaceholder(aspect);
                            AddTab(plugin.GUID, plugin.DisplayName, aspect.GetAspectName(), userControl);
                        }

                        lastContentType = contentTypeGuid;

                        // Selection priority: a cached aspect for this content type first; then,
                        // when the cache holds an empty string, the previously selected aspect if
                        // still offered; then an aspect with the last chosen display name. A
                        // missing cache entry returns null and skips the middle case.
                        var cachedAspectName = GetCachedAspectName(contentTypeGuid);

                        if (!string.IsNullOrWhiteSpace(cachedAspectName))
                        {
                            SelectTab(cachedAspectName);
                        }
                        else if (cachedAspectName == string.Empty &&
                                    !string.IsNullOrWhiteSpace(oldSelectedAspectName) && aspects.Any(i => i.Item2.GetAspectName() == oldSelectedAspectName))
                        {
                            SelectTab(oldSelectedAspectName);
                        }
                        else if (!string.IsNullOrWhiteSpace(lastSelectedDisplayName) && aspects.Any(i => i.Item1.DisplayName == lastSelectedDisplayName))
                        {
                            SelectTab(aspects.First(i => i.Item1.DisplayName == lastSelectedDisplayName).Item2.GetAspectName());
                        }
                    }));
                }

                // Summary texts and icons are refreshed on every call, whether or not the tabs
                // were rebuilt.
                Invoke(new MethodInvoker(delegate
                {
                    UpdateSummaryMainPage(aspects);
                }));

                isLoading = false;

                tableMain.ResumeLayout(false);
                xtraTabControl.ResumeLayout(false);
                pnlHeader.ResumeLayout(false);
                ResumeLayout(false);

                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Wraps the aspect view in a fresh UserControl through
        /// ExternalFormComponentRevisionDetails; the aspect view must implement IExternalForm, as
        /// the explicit cast throws otherwise.
        /// </summary>
        private UserControl GetAspectPlaceholder(IAspectView aspectView)
        {
            var userControl = new UserControl();
            userControl.Margin = new Padding(0);

            new ExternalFormComponentRevisionDetails(userControl)
            {
                RevisionDetailsFrame = revisionDetailsFrame,
                ReleasedItemForm = releasedItemForm
            }.SetExternalForm((IExternalForm)aspectView);

            return userControl;
        }

        /// <summary>
        /// Reuses the frame's show-aspect path, so a selection by name ends up as a drop-down
        /// selection by plugin GUID.
        /// </summary>
        private void SelectTab(string selectedAspectName)
        {
            RevisionDetailsFrame_OnShowAspect(this, new AspectUpdateEventArgs()
            {
                AspectName = selectedAspectName
            });
        }

        /// <summary>
        /// Expects UpdateUI to have run so that aspects is set; the vault, item and revision are
        /// kept for ApplySetState.
        /// </summary>
        public void SetState(IEDMS_Vault vault, IULB_Item item, IULB_ItemRevision revision, string parameters)
        {
            this.vault = vault;
            this.item = item;
            this.revision = revision;

            foreach (var tupleAspectPlugin in aspects)
            {
                var aspect = tupleAspectPlugin.Item2;

                // A .NET where-used aspect receives a null revision when the parameters contain
                // "isitemonlyselected" in any letter case, so it works on the item alone.
                if (Helpers.IsDotNetAspect(tupleAspectPlugin.Item1) == true &&
                    Helpers.IsWhereUsedPlugin(tupleAspectPlugin.Item2.GetAspectName()) == true &&
                    parameters != null && parameters.ToLower().Contains("isitemonlyselected"))
                {
                    aspect.SetState(vault, item, null);
                }
                else
                {
                    aspect.SetState(vault, item, revision);
                }
            }

            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Clears the previous rows and rebuilds both the summary layout and the drop-down menu,
        /// which always starts with a Summary entry whose ID is "Summary" and whose Tag is null.
        /// </summary>
        private void UpdateSummaryTab(List<Tuple<IPluginDescriptor, IAspectView>> aspects)
        {
            controlList.Clear();

            layoutSummary.Clear(true, true);

            tableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            tableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 49));
            tableMain.RowStyles.Add(new RowStyle());


            layoutSummary.Dock = DockStyle.Fill;

            var menuItems = new List<MenuItemWrapper>();

            var menuItem = new MenuItemWrapper();
            menuItem.Tag = null;
            menuItem.ID = "Summary";
            menuItem.DisplayName = "Summary";

            menuItems.Add(menuItem);

            var layoutControlGroup = new LayoutControlGroup();
            layoutControlGroup.TextVisible = false;
            layoutControlGroup.GroupBordersVisible = false;
            layoutControlGroup.EnableIndentsWithoutBorders = DefaultBoolean.True;

            foreach (var tupleAspectPlugin in aspects)
            {
                var plugin = tupleAspectPlugin.Item1;
                var aspect = tupleAspectPlugin.Item2;

                var aspectViewSummaryItem = new AspectViewSummaryItem();

                // Dashes become underscores in the control name; for an aspect named "where-used"
                // the name is "SummaryItem_where_used".
                aspectViewSummaryItem.Name = string.Format("SummaryItem_{0}", aspect.GetAspectName().Replace("-", "_"));
                aspectViewSummaryItem.AspectName = aspect.GetAspectName();
                aspectViewSummaryItem.Tag = tupleAspectPlugin;
                aspectViewSummaryItem.AspectDescriptiorGuid = plugin.GUID;

                aspectViewSummaryItem.DisplayName = plugin.DisplayName;

                // A row click passes the plugin GUID on to the drop-down, the same as picking the
                // menu entry.
                aspectViewSummaryItem.OnTabClick += Control_OnTabClick;

                aspectViewSummaryItem.Dock = DockStyle.None;

                var layoutCntrlItem = layoutControlGroup.AddItem();
                layoutCntrlItem.Control = aspectViewSummaryItem;
                layoutCntrlItem.TextVisible = false;

                layoutSummary.Controls.Add(aspectViewSummaryItem);

                controlList.Add(aspectViewSummaryItem);

                // Minimum and maximum heights pin each row at 49 pixels while its width may grow
                // up to 3000.
                aspectViewSummaryItem.MaximumSize = new Size(3000, 49);
                aspectViewSummaryItem.MinimumSize = new Size(0, 49);

                menuItem = new MenuItemWrapper();
                menuItem.Tag = tupleAspectPlugin;
                // The menu ID is the plugin GUID, which is also the Name of the aspect's tab page,
                // so the selection handler can find the page from it.
                menuItem.ID = plugin.GUID;
                menuItem.DisplayName = plugin.DisplayName;

                menuItems.Add(menuItem);
            }

            layoutSummary.Root.Add(layoutControlGroup);

            // Loading the menu items is what makes TriggerSelectionChange by GUID possible in the
            // other handlers.
            dropDownImage.LoadItems(menuItems, true, "", null);
        }

        /// <summary>
        /// The lock keeps concurrent refreshes from replacing the same row images at once.
        /// </summary>
        private void UpdateSummaryMainPage(IEnumerable<Tuple<IPluginDescriptor, IAspectView>> aspects)
        {
            lock (summaryPageLocker)
            {
                var summaryItems = controlList.Cast<AspectViewSummaryItem>();

                foreach (var tupleAspectPlugin in aspects)
                {
                    var aspectView = tupleAspectPlugin.Item2;
                    var plugin = tupleAspectPlugin.Item1;

                    var summaryItem = summaryItems.FirstOrDefault(i => i.AspectName.Equals(aspectView.GetAspectName()));

                    if (summaryItem != null)
                    {
                        // The old image is disposed before it is replaced, because Image.FromFile
                        // keeps its file open until the image is disposed.
                        if (summaryItem.Image.BackgroundImage != null)
                        {
                            summaryItem.Image.BackgroundImage.Dispose();
                            summaryItem.Image.BackgroundImage = null;
                        }

                        // A plugin whose image file does not exist gets no icon instead of an
                        // error.
                        if (System.IO.File.Exists(plugin.ImageFullPath))
                        {
                            summaryItem.Image.BackgroundImage = Image.FromFile(plugin.ImageFullPath);
                        }
                        else
                        {
                            summaryItem.Image.BackgroundImage = null;
                        }

                        var found = AssignSummaryText(aspectView, summaryItem);

                        if (found == false)
                        {
                            // The handler is attached when the row is created, so it is removed
                            // first to keep one click to one selection.
                            summaryItem.OnTabClick -= Control_OnTabClick;
                            summaryItem.OnTabClick += Control_OnTabClick;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the aspect's summary string, falling back to its retrieving string; if both are
        /// blank the row says the plugin is not properly installed, for example "Where Used is not
        /// properly installed.".
        /// </summary>
        private bool AssignSummaryText(DXP.IAspectView aspectView, AspectViewSummaryItem control)
        {
            var summary = !string.IsNullOrWhiteSpace(aspectView.GetSummaryString()) ? aspectView.GetSummaryString() : aspectView.GetRetrievingSummaryString();

            if (string.IsNullOrWhiteSpace(summary))
            {
                summary = string.Format("{0} is not properly installed.", control.DisplayName);
            }

            // The text is set through Invoke because this method is reached from code that may run
            // off the UI thread.
            Invoke(new MethodInvoker(delegate
            {
                control.TextLabel = summary;
            }));

            return false;
        }

        /// <summary>
        /// Routes the click through the drop-down so the tab switch and cache update happen in one
        /// place.
        /// </summary>
        private void Control_OnTabClick(object sender, TabClickEventArgs e)
        {
            dropDownImage.TriggerSelectionChange(e.DescriptorGuid, null);
        }

        /// <summary>
        /// Started as a task for aspects whose display name contains "Origin"; it re-applies the
        /// stored state on the UI thread to the aspect of the selected tab.
        /// </summary>
        public void ApplySetState()
        {
            Invoke(new MethodInvoker(delegate
            {
                // Any exception, for example when no tab is selected, is swallowed so the
                // background task ends quietly.
                try
                {
                    var aspectName = xtraTabControl.SelectedTabPage.Tag as string;

                    var tupleAspectPlugin = aspects.FirstOrDefault(i => i.Item2.GetAspectName() == aspectName);

                    if (tupleAspectPlugin != null)
                    {
                        tupleAspectPlugin.Item2.SetState(vault, item, revision);
                    }
                }
                catch (Exception) { }
            }));
        }

        private void DropDownImage_OnSelectionChange(object sender, MenuSelectionEventArgs e)
        {
            var menuItem = e.SelectedItem;
            if (!string.IsNullOrWhiteSpace(menuItem.ID))
            {
                // The Summary entry has a null Tag, so selectedAspect becomes null for it; aspect
                // entries carry their plugin and view tuple.
                selectedAspect = menuItem.Tag as Tuple<IPluginDescriptor, IAspectView>;
                // Tab pages are found by Name, which AddTab set to the plugin GUID or to
                // "Summary", matching the menu IDs.
                xtraTabControl.SelectedTabPage = xtraTabControl.TabPages.FirstOrDefault(i => i.Name.Equals(menuItem.ID));
                // Only the Summary page shows a border; aspect pages are drawn without one.
                xtraTabControl.BorderStyle = menuItem.ID.Equals("Summary") ? DevExpress.XtraEditors.Controls.BorderStyles.Simple : DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

                // The cache and last display name change only for selections made while not
                // loading, so restoring a tab during UpdateUI cannot replace the user's choice.
                if (isLoading == false)
                {
                    var cachedAspectName = selectedAspect != null ? selectedAspect.Item2.GetAspectName() : "";
                    UpdateCachedAspectName(lastContentType, cachedAspectName);

                    lastSelectedDisplayName = selectedAspect != null ? selectedAspect.Item1.DisplayName : "";
                }

                if (selectedAspect != null && selectedAspect.Item1.DisplayName.Contains("Origin"))
                {
                    Task.Factory.StartNew(ApplySetState);
                }
            }
        }

        /// <summary>
        /// Nothing happens for a null notification or one without a revision, leaving the header as
        /// it was.
        /// </summary>
        private void UpdateHeader(IVaultNotification vaultData)
        {
            if (vaultData != null)
            {
                if (vaultData.Revision == null)
                {
                    return;
                }

                var name = vaultData.Revision.GetHRID();

                // A comment is appended in brackets, so HRID "ABC-1" with comment "draft" shows as
                // "ABC-1 [draft]".
                if (!string.IsNullOrWhiteSpace(vaultData.Revision.GetComment()))
                {
                    name = string.Format("{0} [{1}]", name, vaultData.Revision.GetComment());
                }

                var description = vaultData.Revision.GetDescription();

                if (string.IsNullOrWhiteSpace(description))
                {
                    description = "[No Description]";
                }

                // The lifecycle state gives the status text and, through PaintHelper, a hex colour
                // prefixed with "#" for ColorTranslator; a bad colour string is ignored and the
                // previous colour kept.
                var state = IEDMS_VaultHelper.LifeCycleStateByGUID(vaultData.Vault, vaultData.Revision.GetLifeCycleStateGUID());
                string stateText;
                if (state != null)
                {
                    stateText = state.GetHRID();

                    try
                    {
                        lblStatus.ForeColor = ColorTranslator.FromHtml("#" + PaintHelper.GetRevisionStateTrueColor(state.GetTextColor()));
                    }
                    catch (Exception) { }
                }
                else
                {
                    stateText = "Error : Unknown State";
                }

                var deviceTypeHrid = vaultData.Revision.GetParameterByName("Device-Type-HRID");
                var filename = string.Empty;
                var resolved = false;

                // An image path is resolved only when the content type or device type differs from
                // the last call, or when the revision has no Device-Type-HRID parameter. Otherwise
                // the image stays as it is.
                if (string.IsNullOrWhiteSpace(lastContentType) || lastContentType != vaultData.Revision.GetContentTypeGUID() || lastDeviceTypeHrid != deviceTypeHrid || deviceTypeHrid == null)
                {
                    resolved = true;
                    lastDeviceTypeHrid = deviceTypeHrid;

                    // Device-class revisions with a device type look for "<hrid>-32.png" in the
                    // DeviceTypeImages folder; otherwise, or when no name was built, the 48x48
                    // image for the content type is asked for.
                    if (!string.IsNullOrWhiteSpace(deviceTypeHrid) && vaultData.Revision.GetContentTypeGUID().Equals(CContentTypeGuidDeviceClass))
                    {
                        filename = System.IO.Path.Combine(Helpers.AdsystemFolder, "DeviceTypeImages", deviceTypeHrid + "-32.png");
                    }

                    if (string.IsNullOrEmpty(filename) && GlobalVars.EDesignData != null)
                    {
                        filename = GlobalVars.EDesignData.Get48x48ImagefileNameFromContentTypeGUID(vaultData.Revision.GetContentTypeGUID());
                    }
                }

                // The labels are written on the UI thread because UpdateUI calls this method
                // before any Invoke of its own.
                this.Invoke(new MethodInvoker(() =>
                {
                    lblStatus.Text = stateText;
                    lblAspectDescription.Text = description;
                    tooltipDescription.SetToolTip(lblAspectDescription, description);

                    lblAspectName.Text = name;
                    tooltipName.SetToolTip(lblAspectName, name);

                    // A new file replaces the image; when the path was resolved but no file exists
                    // the image is cleared; when resolution was skipped the current image stays.
                    if (System.IO.File.Exists(filename))
                    {
                        image.BackgroundImage?.Dispose();
                        image.BackgroundImage = Image.FromFile(filename);
                    }
                    else if (resolved)
                    {
                        image.BackgroundImage?.Dispose();
                        image.BackgroundImage = null;
                    }
                }));
            }
        }

        /// <summary>
        /// The tab's Name is the lookup key used by the selection handler, its Tag holds the aspect
        /// name read by SelectedAspectName and ApplySetState.
        /// </summary>
        private void AddTab(string name, string text, object tag, UserControl userControl)
        {
            var xtraTabPage = new DevExpress.XtraTab.XtraTabPage
            {
                Name = name,
                Text = text,
                Tag = tag
            };

            xtraTabPage.Controls.Add(userControl);

            xtraTabControl.TabPages.Add(xtraTabPage);

            userControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Pages are gathered first and removed afterwards, because the collection cannot be
        /// changed while it is enumerated; the designer's summary page is kept.
        /// </summary>
        private void ClearTabs()
        {
            var xtraTabPages = new List<DevExpress.XtraTab.XtraTabPage>();

            foreach (DevExpress.XtraTab.XtraTabPage xtraTabPage in xtraTabControl.TabPages)
            {
                if (xtraTabPage != xtraTabPageSummary)
                {
                    xtraTabPages.Add(xtraTabPage);
                }
            }

            foreach (var xtraTabPage in xtraTabPages)
            {
                xtraTabControl.TabPages.Remove(xtraTabPage);
            }
        }

        public void SaveCurrentState(IEDM_AsyncContext context)
        {
        }

        /// <summary>
        /// MeasureString returns a float that Convert.ToInt32 rounds to the nearest integer, ties
        /// going to the even value.
        /// </summary>
        private int GetTextHeight(LabelControl label)
        {
            using (var graphics = label.CreateGraphics())
            {
                var bounds = graphics.MeasureString(label.Text, label.Font);

                return System.Convert.ToInt32(bounds.Height);
            }
        }

        private int GetTextWidth(LabelControl label)
        {
            using (var graphics = label.CreateGraphics())
            {
                var bounds = graphics.MeasureString(label.Text, label.Font);

                return System.Convert.ToInt32(bounds.Width);
            }
        }

        /// <summary>
        /// The status label is sized to its text plus 6 pixels, and its new width feeds into the
        /// name label sizing.
        /// </summary>
        private void LblStatusTextChanged(object sender, EventArgs e)
        {
            var label = sender as LabelControl;

            if(label!= null)
            label.Width = GetTextWidth(label) + 6;
        }

        private void PnlHeaderResize(object sender, EventArgs e)
        {
            ResizeAspectNameLabel();
        }

        private void LblAspectNameTextChanged(object sender, EventArgs e)
        {
            ResizeAspectNameLabel();
        }

        /// <summary>
        /// With the designer sizes, a panel of 1226 and a status of 213, a name measured at 1100
        /// plus 6 gives 1319, which exceeds 1226, so the name gets 1013 pixels and AutoEllipsis
        /// shortens its text.
        /// </summary>
        private void ResizeAspectNameLabel()
        {
            var nameWidth = GetTextWidth(lblAspectName) + 6;

            if((nameWidth + lblStatus.Width) > pnlHeader.Width)
            {
                lblAspectName.Width = pnlHeader.Width - lblStatus.Width;
            }
            else
            {
                lblAspectName.Width = nameWidth;
            }
        }

        /// <summary>
        /// Returns null when nothing is cached for the content type, which UpdateUI treats
        /// differently from a cached empty string.
        /// </summary>
        private string GetCachedAspectName(string contentType)
        {
            if (cachedAspectsForContentType.ContainsKey(contentType))
                return cachedAspectsForContentType[contentType];
            return null;
        }

        /// <summary>
        /// Adds the content type on first use and overwrites it afterwards, so only the latest
        /// choice per content type is kept.
        /// </summary>
        private void UpdateCachedAspectName(string contentType, string aspectName)
        {
            if (cachedAspectsForContentType.ContainsKey(contentType))
            {
                cachedAspectsForContentType[contentType] = aspectName;
            }
            else
            {
                cachedAspectsForContentType.Add(contentType, aspectName);
            }
        }
    }
}
