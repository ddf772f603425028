// Stand-in for DevExpress (a commercial WinForms suite that no registry here serves): the pages
// of an XtraTabControl, in order.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraTab
{
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        readonly List<XtraTabPage> pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Adds a page; it is selected when no page is.
        /// </summary>
        public void Add(XtraTabPage page)
        {
            pages.Add(page);
            owner.Controls.Add(page);

            if (owner.SelectedTabPage == null)
            {
                owner.SelectedTabPage = page;
            }
            else
            {
                owner.UpdatePages();
            }
        }

        public void AddRange(XtraTabPage[] newPages)
        {
            foreach (var page in newPages)
            {
                Add(page);
            }
        }

        /// <summary>
        /// Removes a page; when it was selected, the first page left is selected.
        /// </summary>
        public void Remove(XtraTabPage page)
        {
            pages.Remove(page);
            owner.Controls.Remove(page);

            if (owner.SelectedTabPage == page)
            {
                owner.SelectedTabPage = pages.FirstOrDefault();
            }
        }

        public IEnumerator<XtraTabPage> GetEnumerator()
        {
            return pages.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
