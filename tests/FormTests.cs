using System.Linq;
using System.Windows.Forms;
using Elvelio.jControlsCF35;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Elvelio.jControlsCF35.Tests
{
    public class FormTests
    {
        [Fact]
        public void FormHoldingAButtonShowsAndCloses()
        {
            using (var form = new jForm())
            {
                var button = new jButton();
                form.Controls.Add(button);
                form.Show();
                Application.DoEvents();
                Assert.True(form.Visible);
                Assert.Contains(button, form.Controls.Cast<Control>());
                form.Close();
                Application.DoEvents();
                Assert.False(form.Visible);
            }
        }
    }
}
