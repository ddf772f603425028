/*
 * Checks that ShowEmptyMessage swaps the view's only child between a MessagePanel and the main
 * table, and that calling it twice in a row still leaves exactly one child either way.
 */
using System.Linq;
using System.Windows.Forms;

using Xunit;

namespace VaultExplorer.Controls.Tests
{
    public class ShowEmptyMessageTests
    {
        [Fact]
        public void SwapsTheTableForTheMessageAndBack()
        {
            using (var host = new ViewHost())
            {
                var table = host.Find<TableLayoutPanel>("tableMain");

                host.View.ShowEmptyMessage();
                host.View.ShowEmptyMessage();
                Assert.IsType<MessagePanel>(host.View.Controls.Cast<Control>().Single());

                host.View.ShowEmptyMessage(false);
                host.View.ShowEmptyMessage(false);
                Assert.Same(table, host.View.Controls.Cast<Control>().Single());
            }
        }
    }
}
