using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace App.RemoteGrid.Tests
{
    public class MainForm2Tests
    {
        [Fact]
        public void Start_ShowsMainWindowLoaded()
        {
            using (var form = new MainForm2())
            {
                Ui.Until(() => true, form.Show);

                var payment = Ui.Find<ListBox>(form, "cbPaymentMethod");
                Assert.Equal(new[] { "نقدی", "چک", "کارت خوان" }, payment.Items.Cast<string>());
                Assert.Equal(0, payment.SelectedIndex);
                Assert.EndsWith(" " + DateTime.Now.Year, form.Controls["label6"].Text);
                Assert.Equal(DateTime.Today.ToString("yyyy/MM/dd"), Ui.Find<TextBox>(form, "tbSellerName").Text);
                Assert.Equal(new[] { "cpu", "cpuprice", "motherboard", "gpu", "ram" },
                    Ui.Find<DataGridView>(form, "dgvItems").Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
            }
        }
    }
}
