using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DXP;

using VaultExplorer.Common.Interfaces;
using VaultExplorer.Common.Utils;
using VaultExplorer.Controls.Views;
using VaultExplorer.Example;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VaultExplorer.Controls.Tests
{
    /// <summary>
    /// A shown window holding the view with a frame, as a host sets it up, beside an in-memory
    /// vault and a folder of its own for image files.
    /// </summary>
    public sealed class ViewHost : IDisposable
    {
        public const string DeviceClass = "8E7A549E-ADFD-4E7C-A840-22A95816A5CC";

        public ViewHost()
        {
            Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(Folder, "DeviceTypeImages"));
            Helpers.AdsystemFolder = Folder;

            Vault.AddLifeCycleState(new MemoryLifeCycleState("S-REL", "Released", 2));
            Vault.AddLifeCycleState(new MemoryLifeCycleState("S-BAD", "Broken", 999));

            View = new RevisionDetailsView { Dock = DockStyle.Fill, DetailsFrame = Frame };
            View.PrepareForDynamicAdd();
            Form = new Form { Width = 900, Height = 500 };
            Form.Controls.Add(View);
            Form.Show();
            Application.DoEvents();
        }

        public string Folder { get; }

        public MemoryVault Vault { get; } = new MemoryVault();

        public RevisionDetailsFrame Frame { get; } = new RevisionDetailsFrame();

        public RevisionDetailsView View { get; }

        public Form Form { get; }

        public T Find<T>(string name) where T : Control
        {
            return (T)View.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Hands the view the revision and aspects, as the host does when a revision is chosen.
        /// </summary>
        public void Show(MemoryItemRevision revision, List<Tuple<IPluginDescriptor, IAspectView>> aspects = null)
        {
            View.UpdateUI(aspects ?? new List<Tuple<IPluginDescriptor, IAspectView>>(), revision.GetContentTypeGUID(), new ExampleNotification(Vault, revision));
        }

        public MemoryItemRevision Revision(string hrid, string comment = null, string description = null, string state = "S-REL", string contentType = "CT-A")
        {
            return new MemoryItemRevision(new MemoryItem("I-" + hrid), hrid, comment, description, state, contentType);
        }

        /// <summary>
        /// Writes a PNG file of that size, so that a test can tell which file an image came from.
        /// </summary>
        public string WriteImage(string fileName, int width)
        {
            var path = Path.Combine(Folder, fileName);

            using (var bitmap = new Bitmap(width, 5))
            {
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }

            return path;
        }

        public static void PumpUntil(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();

            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            Form.Dispose();
            GlobalVars.EDesignData = null;
        }
    }
}
