/*
 * Builds an in-memory vault, sample revisions and three aspects, then lets the user pick a
 * revision from a list. Startup draws image files into a temp folder, points
 * Helpers.AdsystemFolder at it and registers the board image with GlobalVars.EDesignData.
 * AddRevision fills the vault and the list box in the same order, so a list index is also a
 * vault.Revisions index. On each selection the handler passes the aspect list, the content type
 * and a fresh notification to RevisionDetailsView and then sets its state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

using DXP;

using VaultExplorer.Common.Interfaces;
using VaultExplorer.Common.Utils;
using VaultExplorer.Controls;
using VaultExplorer.Controls.Views;

namespace VaultExplorer.Example
{
    /// <summary>
    /// Does the host's part: a list of the revisions of an in-memory vault, and the view beside it
    /// showing the chosen one with three stand-in aspect plug-ins.
    /// </summary>
    public partial class ExampleForm : Form
    {
        /// <summary>
        /// Content type GUIDs of the sample revisions; only BoardType gets a registered image
        /// below.
        /// </summary>
        const string BoardType = "5B1C9A0E-3F7D-4C2A-9E61-7A0D2B4C8F13";
        const string DeviceClass = "8E7A549E-ADFD-4E7C-A840-22A95816A5CC";

        readonly MemoryVault vault = new MemoryVault();
        /// <summary>
        /// Each descriptor paired with its aspect instance; the same list goes to the view on every
        /// selection.
        /// </summary>
        readonly List<Tuple<IPluginDescriptor, IAspectView>> aspects = new List<Tuple<IPluginDescriptor, IAspectView>>();
        readonly RevisionDetailsView view = new RevisionDetailsView();

        public ExampleForm()
        {
            InitializeComponent();

            // Images are drawn at start into the folder of the host's system files.
            var folder = Path.Combine(Path.GetTempPath(), "RevisionDetailsViewExample");
            // Creates the folder and its DeviceTypeImages subfolder in one call; an existing
            // folder raises no error.
            Directory.CreateDirectory(Path.Combine(folder, "DeviceTypeImages"));
            Helpers.AdsystemFolder = folder;
            // GlobalVars.EDesignData is null until set here, so it must be assigned before
            // registering.
            GlobalVars.EDesignData = new EDesignData();
            GlobalVars.EDesignData.Register48x48ImageFile(BoardType, DrawImage(Path.Combine(folder, "Board-48.png"), Color.SeaGreen));
            // Named after the device types that the Resistor and Capacitor revisions get below.
            DrawImage(Path.Combine(folder, "DeviceTypeImages", "Resistor-32.png"), Color.Goldenrod);
            DrawImage(Path.Combine(folder, "DeviceTypeImages", "Capacitor-32.png"), Color.SteelBlue);

            vault.AddLifeCycleState(new MemoryLifeCycleState("LS-WIP", "In Work", 4));
            vault.AddLifeCycleState(new MemoryLifeCycleState("LS-REL", "Released", 2));
            // Order matters: the list index must match the vault index for the selection handler.
            AddRevision("PCB-001", "A.1", "Main controller board", "LS-REL", BoardType, null);
            AddRevision("PCB-001", "A.2", "", "LS-WIP", BoardType, null);
            AddRevision("RES-10K", "", "Resistor 10k 0603", "LS-REL", DeviceClass, "Resistor");
            AddRevision("CAP-100N", "B.1", "Capacitor 100n 0402", "LS-WIP", DeviceClass, "Capacitor");

            AddAspect("where-used", "Where Used", Path.Combine(folder, "where-used.png"), Color.Firebrick);
            AddAspect("origin", "Origin", Path.Combine(folder, "origin.png"), Color.DarkOrange);
            AddAspect("parameters", "Parameters", Path.Combine(folder, "parameters.png"), Color.MediumPurple);

            view.PrepareForDynamicAdd();
            view.DetailsFrame = new RevisionDetailsFrame();
            view.Dock = DockStyle.Fill;
            Controls.Add(view);
            // Puts the Fill-docked view on top of the z-order so it is docked last and fills the
            // space beside the left-docked list.
            view.BringToFront();
            view.ShowEmptyMessage();
        }

        /// <summary>
        /// Draws a 28-pixel circle with a 2-pixel margin in a 32x32 bitmap and overwrites the file
        /// at path; returning path lets callers pass the drawn file straight on.
        /// </summary>
        private static string DrawImage(string path, Color color)
        {
            using (var bitmap = new Bitmap(32, 32))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var brush = new SolidBrush(color))
            {
                graphics.FillEllipse(brush, 2, 2, 28, 28);
                bitmap.Save(path, ImageFormat.Png);
            }

            return path;
        }

        private void AddRevision(string hrid, string comment, string description, string lifeCycleStateGuid, string contentTypeGuid, string deviceTypeHrid)
        {
            // The same hrid serves as the item's and the revision's identifier.
            var revision = new MemoryItemRevision(new MemoryItem(hrid), hrid, comment, description, lifeCycleStateGuid, contentTypeGuid);

            // Only device-class revisions carry a device type parameter.
            if (deviceTypeHrid != null)
            {
                revision.SetParameter("Device-Type-HRID", deviceTypeHrid);
            }

            vault.AddRevision(revision);
            // "PCB-001" with "A.1" is listed as "PCB-001 A.1"; an empty comment lists just
            // "RES-10K".
            lstRevisions.Items.Add(string.IsNullOrEmpty(comment) ? hrid : hrid + " " + comment);
        }

        private void AddAspect(string aspectName, string displayName, string imagePath, Color color)
        {
            // A new GUID on every run; every example plug-in is marked as .NET.
            var plugin = new ExamplePlugin(Guid.NewGuid().ToString(), displayName, DrawImage(imagePath, color), true);
            aspects.Add(Tuple.Create<IPluginDescriptor, IAspectView>(plugin, new ExampleAspect(aspectName)));
        }

        private void LstRevisionsSelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected.
            if (lstRevisions.SelectedIndex < 0)
            {
                view.ShowEmptyMessage();
                return;
            }

            // Relies on AddRevision keeping list and vault indexes aligned.
            var revision = vault.Revisions[lstRevisions.SelectedIndex];

            view.ShowEmptyMessage(false);
            view.UpdateUI(aspects, revision.GetContentTypeGUID(), new ExampleNotification(vault, revision));
            view.SetState(vault, revision.Item, revision, null);
        }
    }
}
